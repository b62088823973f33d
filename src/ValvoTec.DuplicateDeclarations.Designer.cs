using System.Windows.Forms;
using System.Windows.Forms.Integration;
using HelixToolkit.Wpf;
using netDxf;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

using BCGSoft.ControlBars;
using BCGSoft.ControlBars.StatusBar;
using BCGSoft.BackstageView;
using BCGSoft.BackstageView.Page;
using BCGSoft.BackstageView.Page.Layout;
using BCGSoft.Controls;
using BCGSoft.Controls.Callout;
using BCGSoft.Controls.Grid;
using BCGSoft.Controls.Grid.MultiColumns;
using BCGSoft.Controls.OutlookBar;
using BCGSoft.Controls.PropertyGrid;
using BCGSoft.ControlBars.Ribbon;
using BCGSoft.Resources;
using BCGSoft.Shared;
using BCGSoft.ToolBarCustomizing;
using BCGSoft.Visualization;
using BCGSoft.Visualization.Design;
using System.Reflection.Emit;
using System.Security.Principal;

namespace ValvoTec
{
    public partial class ValvoTec : System.Windows.Forms.Form
    {
        private ArchTshapedBeamModel archTshapedBeam0 { get; set; }
        private Model curModel { get; set; }
        private Project curProject { get; set; }
        private string cellTextEditing { get; set; }
        private TreeNode tnodeSectionModify { get; set; }

        private BCGSoft.ControlBars.StatusBarPaneInfo stabpInfo0;
        private System.Windows.Forms.TreeView tvLeftSections;
        private System.Windows.Forms.Panel panMidMain;
        private GridData gdataMain;
        private System.Windows.Forms.Panel panRightTopGraph;

        private System.Windows.Forms.TextBox txbTshapedBeamSection_h;
        private System.Windows.Forms.TextBox txbTshapedBeamSection_b;
        private System.Windows.Forms.TextBox txbTshapedBeamSectionMaskant;
        private System.Windows.Forms.CheckBox ckbTshapedBeamSectionCheck;
        private System.Windows.Forms.TextBox txbTshapedBeamSection_fh;
        private System.Windows.Forms.TextBox txbTshapedBeamSection_fw;
        private System.Windows.Forms.GroupBox gpbTshapedBeamSectionManualSteel;
        private GridControl grdTshapedBeamSectionRebar;
        private System.Windows.Forms.NumericUpDown nudQuickAddTshapedBeamSectionRebar_LrSteelNumber;
        private System.Windows.Forms.ComboBox cobQuickAddTshapedBeamSectionRebar_LrDiameter;
        private System.Windows.Forms.Button btnAddTshapedBeamSectionRebar;
        private System.Windows.Forms.GroupBox gpbTshapedBeamSectionRebarNew;
        private System.Windows.Forms.NumericUpDown nudQuickAddTshapedBeamSectionRebar_MidSteelNumber;
        private System.Windows.Forms.ComboBox cobQuickAddTshapedBeamSectionRebar_MidDiameter;
        private System.Windows.Forms.ComboBox cobQuickAddTshapedBeamSectionRebar_Position;
        private GridControl grdRectangleBeamSectionRebar;
        private System.Windows.Forms.Button btnAddRectangleBeamSectionRebar;
        private System.Windows.Forms.GroupBox gpbRectangleBeamSectionRebarNew;
        private System.Windows.Forms.ComboBox cobAddRectangleBeamSectionRebar_Diameter;
        private System.Windows.Forms.ComboBox cobAddRectangleBeamSectionRebar_Material;
        private System.Windows.Forms.TextBox txbAddRectangleBeamSectionRebar_y;
        private System.Windows.Forms.TextBox txbAddRectangleBeamSectionRebar_x;
    }
}
