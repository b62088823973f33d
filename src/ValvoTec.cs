/*
 * Declares the private per-instance state of the ValvoTec window, a Form subclass. It starts with
 * flags, counters, indices, zoom factors and drawing bounds, then lists references to the window's
 * controls from System.Windows.Forms and the BCGSoft ribbon, grid and backstage libraries. Nothing
 * here computes a value. The three explicit initializers only restate C# defaults, so every field
 * starts as false, 0, 0.0 or null until another method of the class assigns it. Every method of
 * one window object shares these fields, and no other window object can see them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ValvoTec
{

    public partial class ValvoTec : Form
    {
        /// <summary>
        /// The explicit false is also the default for a bool, so this gate is already closed when
        /// field initializers run, before the constructor body and before any control event can be
        /// raised.
        /// </summary>
        private Boolean bolPMMGraphLineStyle = false; // 该标志未设置为true之前，不接受“应变开始值”和“应变中止值”页面更新信号
        /// <summary>
        /// Both flags start false as bool defaults, so code that reads them before any assignment
        /// sees the unset state rather than an error.
        /// </summary>
        bool isDrawAnglePm, isLoadDetailed;
        /// <summary>
        /// 正截面计算线与pm图交点处角度
        /// </summary>
        double currentDrawAngle;
        /// <summary>
        /// Defaults to 0, which is also a real count, so this field alone cannot tell "never set"
        /// apart from "set to zero".
        /// </summary>
        int currentEsCount;
        /// <summary>
        /// 当前计算线序号
        /// </summary>
        int currentCount = 0;
        /// <summary>
        /// Defaults to 0, the first valid index of any non-empty list, so reading it before
        /// assignment selects the first entry instead of failing. On a List&lt;T&gt;, an index at
        /// or past Count throws ArgumentOutOfRangeException.
        /// </summary>
        int curLoadIndex;
        /// <summary>
        /// The explicit null is the same as the default. Until a panel is stored, any member access
        /// through this reference throws NullReferenceException, so callers need a null check
        /// first.
        /// </summary>
        private Panel lastMidMainChildPan = null;
        /// <summary>
        /// 获取切割出后的x坐标平移量
        /// </summary>
        double offset;
        /// <summary>
        /// Starts at 0, so used as an index before assignment it addresses the first element rather
        /// than signalling that no choice was made.
        /// </summary>
        int EsIndexByFai;
        /// <summary>
        /// Null until a list is assigned, so Count, foreach or indexing before then throws
        /// NullReferenceException. Once assigned but empty, any index, including 0, throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        List<ES> esList;
        /// <summary>
        /// 截面各图的x、y放大倍数
        /// </summary>
        double secXZoom, secYZoom, pmXZoom, pmYZoom, mmZoom;
        /// <summary>
        /// 绘制坐标轴的最高坐标
        /// </summary>
        double minX, minY, maxX, maxY;
        /// <summary>
        /// These lowercase names are distinct from the inherited Form.Width and Height properties
        /// because C# is case-sensitive, so they do not follow the window's size unless code copies
        /// it in. All four start at 0, and integer division by one of them then throws
        /// DivideByZeroException. The double zoom and bound fields above behave differently:
        /// dividing by 0.0 yields Infinity or NaN without an exception, for example 5.0 / 0.0 gives
        /// Infinity and 0.0 / 0.0 gives NaN.
        /// </summary>
        int width, height, sceneWidth, sceneHeight;
        /// <summary>
        /// 设置x轴和y轴可达到的最高点
        /// </summary>
        double limitWidth, limitHeight;
        /// <summary>
        /// Pm图fai角度等于90度时，真实的坐标点
        /// </summary>
        double faiLeft;
        /// <summary>
        /// Starts false, and nothing in the declaration resets it, so once set true it stays true
        /// until code clears it explicitly.
        /// </summary>
        bool isClick;
        /// <summary>
        /// Defaults to 0.0, which cannot be told apart from a stored coordinate of zero.
        /// </summary>
        double startFaiX;
        /// <summary>
        /// 当前3D视景
        /// </summary>
        int cur3DType;
        /// <summary>
        /// Starts false by default, like the other bool state fields.
        /// </summary>
        bool savePicture;
        /// <summary>
        /// Defaults to 0.0. Math.Sin and Math.Cos take radians, so a value held in degrees would
        /// need a factor of Math.PI / 180 before use; for example, 90 becomes about 1.5708.
        /// </summary>
        double sectionAngle;

        /// <summary>
        /// Typed as the IContainer interface that WinForms uses to group non-visual components. It
        /// stays null until a container is created and assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Like every control field below, it is null until the form's initialization creates it.
        /// Touching it from a field initializer or before that point throws NullReferenceException.
        /// </summary>
        private BCGSoft.ControlBars.Ribbon.RibbonControl ribbonControlMainMenu;
        private BCGSoft.ControlBars.Ribbon.RibbonGroupManager ribbonGroupManager1;
        private BCGSoft.ControlBars.Ribbon.MainRibbonButton mainRibbonButton1;
        /// <summary>
        /// panRectangleSteel is declared right after this panel, but the rectangle grid and buttons
        /// come much later. Declaration order therefore does not mark where one editing page ends
        /// and the next begins.
        /// </summary>
        private System.Windows.Forms.Panel panIsectionSteel;
        private System.Windows.Forms.Panel panRectangleSteel;
        private System.Windows.Forms.GroupBox gpbIshapedNew;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// TextBox.Text is always a string, so numeric entry boxes like the ones that follow must
        /// be parsed. double.Parse throws FormatException on text that is not a number, while
        /// double.TryParse returns false and leaves the out value at 0.
        /// </summary>
        private System.Windows.Forms.TextBox txbIshapedAdd_name;
        /// <summary>
        /// The grid control is a separate object from the GridData fields such as gdataMain.
        /// </summary>
        private BCGSoft.Controls.Grid.GridControl grdIsectionSteel;
        /// <summary>
        /// gridColumn1 to gridColumn8 are declared as one run of eight fields.
        /// </summary>
        private BCGSoft.Controls.Grid.GridColumn gridColumn1;
        private BCGSoft.Controls.Grid.GridColumn gridColumn2;
        private BCGSoft.Controls.Grid.GridColumn gridColumn3;
        private BCGSoft.Controls.Grid.GridColumn gridColumn4;
        private BCGSoft.Controls.Grid.GridColumn gridColumn5;
        private BCGSoft.Controls.Grid.GridColumn gridColumn6;
        private BCGSoft.Controls.Grid.GridColumn gridColumn7;
        private BCGSoft.Controls.Grid.GridColumn gridColumn8;
        private System.Windows.Forms.GroupBox gpbIshapedButtonsGroup;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txbIshapedAdd_h;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txbIshapedAdd_b;
        /// <summary>
        /// Checked is true both for CheckState.Checked and for CheckState.Indeterminate when
        /// ThreeState is enabled. Code that must tell those apart has to read CheckState instead.
        /// </summary>
        private System.Windows.Forms.CheckBox ckbIshapedAdd_fsame;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txbIshapedAdd_l2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txbIshapedAdd_f2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txbIshapedAdd_l1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txbIshapedAdd_f1;
        /// <summary>
        /// This page has two save buttons: this one, declared among the new-entry inputs, and
        /// btnSaveIsectionSteel, declared after the grid data field.
        /// </summary>
        private System.Windows.Forms.Button btnSaveAddIsectionSteel;
        /// <summary>
        /// The first of eight GridData fields, alongside gdataLeft, gdataRight, gdataColumnLoad and
        /// the four gdataPolygon fields. None of them is declared next to a particular GridControl.
        /// </summary>
        private BCGSoft.Controls.Grid.GridData gdataMain;
        private System.Windows.Forms.Button btnSaveIsectionSteel;
        private System.Windows.Forms.Button btnAddIsectionSteel;
        /// <summary>
        /// Declared in the middle of the I-section buttons, which again shows that field order is
        /// not grouped by page.
        /// </summary>
        private System.Windows.Forms.Panel panRightTopGraph;
        private System.Windows.Forms.Button btnDelIsectionSteel;
        private System.Windows.Forms.Button btnCancelAddIsectionSteel;
        private System.Windows.Forms.GroupBox gpbRectangleButtonsGroup;
        private System.Windows.Forms.Button btnDelRectangleSteel;
        private System.Windows.Forms.Button btnSaveRectangleSteel;
        private System.Windows.Forms.Button btnAddRectangleSteel;
        private System.Windows.Forms.GroupBox gpbRectangleNew;
        private System.Windows.Forms.Button btnCancelAddRectangleSteel;
        private System.Windows.Forms.Button btnSaveAddRectangleSteel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txbRectangleAdd_t1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txbRectangleAdd_t2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txbRectangleAdd_h;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txbRectangleAdd_w;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txbRectangleAdd_name;
        private BCGSoft.Controls.Grid.GridControl grdRectangleSteel;
        /// <summary>
        /// Declared before gridColumn9 to gridColumn13, so those five column fields sit between the
        /// ring panel and the ring grid.
        /// </summary>
        private System.Windows.Forms.Panel panRingSteel;
        private BCGSoft.Controls.Grid.GridColumn gridColumn9;
        private BCGSoft.Controls.Grid.GridColumn gridColumn10;
        private BCGSoft.Controls.Grid.GridColumn gridColumn11;
        private BCGSoft.Controls.Grid.GridColumn gridColumn12;
        private BCGSoft.Controls.Grid.GridColumn gridColumn13;
        /// <summary>
        /// Like the other grids here, it is declared as a GridControl with no columns attached in
        /// its declaration.
        /// </summary>
        private BCGSoft.Controls.Grid.GridControl grdRingSteel;
        private System.Windows.Forms.GroupBox gpbRingButtonsGroup;
        private System.Windows.Forms.Button btnDelRingSteel;
        private System.Windows.Forms.Button btnSaveRingSteel;
        private System.Windows.Forms.Button btnAddRingSteel;
        private System.Windows.Forms.GroupBox gpbRingNew;
        private System.Windows.Forms.Button btnCancelAddRingSteel;
        private System.Windows.Forms.Button btnSaveAddRingSteel;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txbRingAdd_t;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txbRingAdd_d;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txbRingAdd_name;
        private BCGSoft.Controls.Grid.GridColumn gridColumn14;
        private BCGSoft.Controls.Grid.GridColumn gridColumn15;
        private BCGSoft.Controls.Grid.GridColumn gridColumn16;
        private System.Windows.Forms.Panel panRebar;
        private BCGSoft.Controls.Grid.GridControl grdRebar;
        private System.Windows.Forms.GroupBox gpbRebarButtonsGroup;
        private System.Windows.Forms.Button btnDelRebar;
        private System.Windows.Forms.Button btnSaveRebar;
        private System.Windows.Forms.Button btnAddRebar;
        private System.Windows.Forms.GroupBox gpbRebarNew;
        private System.Windows.Forms.Button btnCancelAddRebar;
        private System.Windows.Forms.Button btnSaveAddRebar;
        private System.Windows.Forms.Label label27;
        /// <summary>
        /// As with the other entry boxes, the value arrives as text and has to be converted before
        /// any arithmetic.
        /// </summary>
        private System.Windows.Forms.TextBox txbRebarAdd_A;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txbRebarAdd_d;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txbRebarAdd_name;
        private BCGSoft.Controls.Grid.GridColumn gridColumn27;
        private BCGSoft.Controls.Grid.GridColumn gridColumn28;
        private BCGSoft.Controls.Grid.GridColumn gridColumn29;
        private System.Windows.Forms.Panel panConcreteMaterial;
        private BCGSoft.Controls.Grid.GridControl grdConcreteMaterial;
        private System.Windows.Forms.GroupBox gpbConcreteMaterialButtonsGroup;
        private System.Windows.Forms.Button btnDelConcreteMaterial;
        private System.Windows.Forms.Button btnSaveConcreteMaterial;
        private System.Windows.Forms.Button btnAddConcreteMaterial;
        private System.Windows.Forms.GroupBox gpbConcreteMaterialNew;
        private System.Windows.Forms.Button btnCancelAddConcreteMaterial;
        private System.Windows.Forms.Button btnSaveAddConcreteMaterial;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txbConcreteMaterialAdd_fck;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txbConcreteMaterialAdd_ftk;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txbConcreteMaterialAdd_name;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txbConcreteMaterialAdd_Ec;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txbConcreteMaterialAdd_ft;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txbConcreteMaterialAdd_fc;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txbConcreteMaterialAdd_fcuk;
        private BCGSoft.Controls.Grid.GridColumn gridColumn30;
        private BCGSoft.Controls.Grid.GridColumn gridColumn31;
        private BCGSoft.Controls.Grid.GridColumn gridColumn32;
        private BCGSoft.Controls.Grid.GridColumn gridColumn33;
        private BCGSoft.Controls.Grid.GridColumn gridColumn34;
        private BCGSoft.Controls.Grid.GridColumn gridColumn35;
        private BCGSoft.Controls.Grid.GridColumn gridColumn36;
        private System.Windows.Forms.Panel panSteelMaterial;
        private System.Windows.Forms.GroupBox gpbSteelMaterialButtonsGroup;
        private System.Windows.Forms.Button btnDelSteelMaterial;
        private System.Windows.Forms.Button btnSaveSteelMaterial;
        private System.Windows.Forms.Button btnAddSteelMaterial;
        private System.Windows.Forms.GroupBox gpbSteelMaterialNew;
        /// <summary>
        /// Uses the prefix lab, where the other labels use label or lbl, so a search by prefix
        /// misses it.
        /// </summary>
        private System.Windows.Forms.Label labSteelMaterialAdd_Es;
        private System.Windows.Forms.TextBox txbSteelMaterialAdd_Es;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txbSteelMaterialAdd_fy;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txbSteelMaterialAdd_fy1;
        private System.Windows.Forms.Button btnCancelAddSteelMaterial;
        private System.Windows.Forms.Button btnSaveAddSteelMaterial;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txbSteelMaterialAdd_fyk;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txbSteelMaterialAdd_fstk;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txbSteelMaterialAdd_name;
        private BCGSoft.Controls.Grid.GridControl grdSteelMaterial;
        private BCGSoft.Controls.Grid.GridColumn gridColumn37;
        private BCGSoft.Controls.Grid.GridColumn gridColumn38;
        private BCGSoft.Controls.Grid.GridColumn gridColumn39;
        private BCGSoft.Controls.Grid.GridColumn gridColumn40;
        private BCGSoft.Controls.Grid.GridColumn gridColumn41;
        private BCGSoft.Controls.Grid.GridColumn gridColumn42;
        private System.Windows.Forms.Panel panSectionSteelMaterial;
        private BCGSoft.Controls.Grid.GridControl grdSectionSteelMaterial;
        private System.Windows.Forms.GroupBox gpbSectionSteelMaterialButtonsGroup;
        private System.Windows.Forms.Button btnDelSectionSteelMaterial;
        private System.Windows.Forms.Button btnSaveSectionSteelMaterial;
        private System.Windows.Forms.Button btnAddSectionSteelMaterial;
        private System.Windows.Forms.GroupBox gpbSectionSteelMaterialNew;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txbSectionSteelMaterialAdd_fce;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txbSectionSteelMaterialAdd_fvk;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txbSectionSteelMaterialAdd_fk;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txbSectionSteelMaterialAdd_fv;
        private System.Windows.Forms.Button btnCancelAddSectionSteelMaterial;
        private System.Windows.Forms.Button btnSaveAddSectionSteelMaterial;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txbSectionSteelMaterialAdd_f;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txbSectionSteelMaterialAdd_radius;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txbSectionSteelMaterialAdd_name;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txbSectionSteelMaterialAdd_Es;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txbSectionSteelMaterialAdd_type;
        /// <summary>
        /// While nothing is chosen, ComboBox.SelectedIndex is -1 and SelectedItem is null, so
        /// reading the choice needs a check for that case first.
        /// </summary>
        private System.Windows.Forms.ComboBox cobSteelCode;
        /// <summary>
        /// gridColumn43 to gridColumn60 are declared as one run of eighteen fields.
        /// </summary>
        private BCGSoft.Controls.Grid.GridColumn gridColumn43;
        private BCGSoft.Controls.Grid.GridColumn gridColumn44;
        private BCGSoft.Controls.Grid.GridColumn gridColumn45;
        private BCGSoft.Controls.Grid.GridColumn gridColumn46;
        private BCGSoft.Controls.Grid.GridColumn gridColumn47;
        private BCGSoft.Controls.Grid.GridColumn gridColumn48;
        private BCGSoft.Controls.Grid.GridColumn gridColumn49;
        private BCGSoft.Controls.Grid.GridColumn gridColumn50;
        private BCGSoft.Controls.Grid.GridColumn gridColumn51;
        private BCGSoft.Controls.Grid.GridColumn gridColumn52;
        private BCGSoft.Controls.Grid.GridColumn gridColumn53;
        private BCGSoft.Controls.Grid.GridColumn gridColumn54;
        private BCGSoft.Controls.Grid.GridColumn gridColumn55;
        private BCGSoft.Controls.Grid.GridColumn gridColumn56;
        private BCGSoft.Controls.Grid.GridColumn gridColumn57;
        private BCGSoft.Controls.Grid.GridColumn gridColumn58;
        private BCGSoft.Controls.Grid.GridColumn gridColumn59;
        private BCGSoft.Controls.Grid.GridColumn gridColumn60;
        private System.Windows.Forms.Panel panMidSection;
        /// <summary>
        /// The split cells are declared in the order 2, 5, 6, 4, so their numbers do not follow
        /// declaration order.
        /// </summary>
        private BCGSoft.Controls.Shared.SplitContainerCell splitContainerCell2;
        private BCGSoft.Controls.Shared.SplitContainerCell splitContainerCell5;
        private BCGSoft.Controls.Shared.SplitContainerCell splitContainerCell6;
        private BCGSoft.Controls.Shared.SplitContainerCell splitContainerCell4;
        private BCGSoft.Controls.Grid.GridData gdataLeft;
        private BCGSoft.Controls.Grid.GridData gdataRight;
        private BCGSoft.Controls.Grid.GridData gdataColumnLoad;
        private System.Windows.Forms.Panel panMidLoad;
        /// <summary>
        /// Ribbon category panel. It is a BCGSoft ribbon type, not a WinForms Panel, even though
        /// the lower fields use the pan prefix for Panel.
        /// </summary>
        private BCGSoft.ControlBars.Ribbon.CategoryPanel cpCalc;
        private BCGSoft.ControlBars.Ribbon.CategoryItem categoryItem3;
        private BCGSoft.ControlBars.Ribbon.CategoryItemGroup categoryItemGroup3;
        private BCGSoft.ControlBars.ToolbarButton tbbRunMain;
        /// <summary>
        /// These three run options are ToolbarCheckBoxButton objects, each with its own state, so
        /// nothing in the declarations makes them mutually exclusive.
        /// </summary>
        private BCGSoft.ControlBars.ToolbarCheckBoxButton tbcbbColumnRun;
        private BCGSoft.ControlBars.ToolbarCheckBoxButton tbcbbBeamRun;
        private BCGSoft.ControlBars.ToolbarCheckBoxButton tbcbbWallRun;
        private BCGSoft.ControlBars.ToolbarButton tbbRunInfo;
        private System.Windows.Forms.Panel panTshapedColumnSection;
        private System.Windows.Forms.GroupBox gpbTshapedColumnSectionMain;
        private System.Windows.Forms.GroupBox gpbTshapedAdvancedOption;
        /// <summary>
        /// The L-shaped group has a matching LrSame box and, in addition, a CenterSame box declared
        /// further down.
        /// </summary>
        private System.Windows.Forms.CheckBox ckbTshapedColumnSectionLrSame;
        /// <summary>
        /// NumericUpDown.Value is a decimal kept between Minimum and Maximum, and setting it
        /// outside that range throws ArgumentOutOfRangeException. Copying a stored number into
        /// these start and end boxes therefore needs clamping first, and reading one as an int
        /// needs an explicit cast such as (int)control.Value.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudTshapedColumnSectionEndNumber_B;
        private System.Windows.Forms.NumericUpDown nudTshapedColumnSectionStartNumber_B;
        private System.Windows.Forms.Label lblTshapedColumnSectionEndNumber_B;
        private System.Windows.Forms.Label lblTshapedColumnSectionEndNumber_A;
        private System.Windows.Forms.NumericUpDown nudTshapedColumnSectionEndNumber_A;
        private System.Windows.Forms.NumericUpDown nudTshapedColumnSectionStartNumber_A;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.GroupBox gpbTshapedColumnSection;
        private System.Windows.Forms.Button btnSaveTshapedColumnSection;
        private System.Windows.Forms.Button btnTshapedAdvancedOption;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.TextBox txbTshapedColumnSection_h;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.TextBox txbTshapedColumnSection_b;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.TextBox txbTshapedColumnSectionMaskant;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.ComboBox cobTshapedColumnSectionStirrup;
        private System.Windows.Forms.CheckBox ckbTshapedColumnSectionCheck;
        private System.Windows.Forms.Label label116;
        /// <summary>
        /// Material choices arrive through combo boxes, so the same SelectedIndex -1 case applies
        /// when no material is picked.
        /// </summary>
        private System.Windows.Forms.ComboBox cobTshapedColumnSectionSteelMaterial;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.TextBox txbTshapedColumnSectionName;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.ComboBox cobTshapedColumnSectionConcreteMaterial;
        private System.Windows.Forms.NumericUpDown nudTshapedColumnSectionEndNumber_D;
        private System.Windows.Forms.NumericUpDown nudTshapedColumnSectionStartNumber_D;
        private System.Windows.Forms.Label lblTshapedColumnSectionEndNumber_D;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.NumericUpDown nudTshapedColumnSectionEndNumber_C1;
        private System.Windows.Forms.NumericUpDown nudTshapedColumnSectionStartNumber_C1;
        private System.Windows.Forms.Label lblTshapedColumnSectionEndNumber_C1;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.NumericUpDown nudTshapedColumnSectionEndNumber_C0;
        private System.Windows.Forms.NumericUpDown nudTshapedColumnSectionStartNumber_C0;
        private System.Windows.Forms.Label lblTshapedColumnSectionEndNumber_C0;
        private System.Windows.Forms.Label label90;
        /// <summary>
        /// The maximum and minimum choices are independent combo boxes, so nothing in these
        /// declarations keeps the minimum at or below the maximum.
        /// </summary>
        private System.Windows.Forms.ComboBox cobTshapedColumnSectionMaxDiameter;
        private System.Windows.Forms.ComboBox cobTshapedColumnSectionMinDiameter;
        private System.Windows.Forms.Label lblTshapedColumnSectionMaxDiameter;
        private System.Windows.Forms.TextBox txbTshapedColumnSection_f;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.TextBox txbTshapedColumnSection_l2;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.TextBox txbTshapedColumnSection_l1;
        private System.Windows.Forms.Label label109;
        /// <summary>
        /// The T-shaped angle combo, cobTshapedColumnSectionAngle, is declared after this L-shaped
        /// panel, so the T-shaped controls do not form one contiguous block.
        /// </summary>
        private System.Windows.Forms.Panel panLshapedColumnSection;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.ComboBox cobTshapedColumnSectionAngle;
        private System.Windows.Forms.GroupBox gpbLshapedColumnSectionMain;
        private System.Windows.Forms.GroupBox gpbLshapedAdvancedOption;
        /// <summary>
        /// The L-shaped group declares start and end boxes for A, B, C0 and C1, which is one pair
        /// fewer than the T-shaped group, where D also exists. Code written for both shapes cannot
        /// assume a D pair on the L-shaped side.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudLshapedColumnSectionEndNumber_C1;
        private System.Windows.Forms.NumericUpDown nudLshapedColumnSectionStartNumber_C1;
        private System.Windows.Forms.Label lblLshapedColumnSectionEndNumber_C1;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.NumericUpDown nudLshapedColumnSectionEndNumber_C0;
        private System.Windows.Forms.NumericUpDown nudLshapedColumnSectionStartNumber_C0;
        private System.Windows.Forms.Label lblLshapedColumnSectionEndNumber_C0;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.NumericUpDown nudLshapedColumnSectionEndNumber_B;
        private System.Windows.Forms.NumericUpDown nudLshapedColumnSectionStartNumber_B;
        private System.Windows.Forms.Label lblLshapedColumnSectionEndNumber_B;
        private System.Windows.Forms.Label lblLshapedColumnSectionEndNumber_A;
        private System.Windows.Forms.NumericUpDown nudLshapedColumnSectionEndNumber_A;
        private System.Windows.Forms.NumericUpDown nudLshapedColumnSectionStartNumber_A;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.GroupBox gpbLshapedColumnSection;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.ComboBox cobLshapedColumnSectionAngle;
        private System.Windows.Forms.Label lblLshapedColumnSectionMaxDiameter;
        private System.Windows.Forms.TextBox txbLshapedColumnSection_b2;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.TextBox txbLshapedColumnSection_l2;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.ComboBox cobLshapedColumnSectionMaxDiameter;
        private System.Windows.Forms.Button btnSaveLshapedColumnSection;
        private System.Windows.Forms.Button btnLshapedAdvancedOption;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.ComboBox cobLshapedColumnSectionMinDiameter;
        private System.Windows.Forms.CheckBox ckbLshapedColumnSectionLrSame;
        private System.Windows.Forms.TextBox txbLshapedColumnSection_b1;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.TextBox txbLshapedColumnSection_l1;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.TextBox txbLshapedColumnSectionMaskant;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.ComboBox cobLshapedColumnSectionStirrup;
        private System.Windows.Forms.CheckBox ckbLshapedColumnSectionCheck;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.ComboBox cobLshapedColumnSectionSteelMaterial;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.TextBox txbLshapedColumnSectionName;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.ComboBox cobLshapedColumnSectionConcreteMaterial;
        private System.Windows.Forms.CheckBox ckbLshapedColumnSectionCenterSame;
        /// <summary>
        /// Apart from the ribbon button btnNewCrossColumnSection, this is the only field whose name
        /// refers to a cross-shaped section.
        /// </summary>
        private System.Windows.Forms.ComboBox cobCrossColumnSectionConcreteMaterial;
        private BCGSoft.Controls.Grid.GridData gdataPolygonVertex;
        private BCGSoft.Controls.Grid.GridData gdataPolygonRebar;
        private BCGSoft.Controls.OutlookBar.OutlookBarItem outlookBarItem1;
        /// <summary>
        /// Backstage file view; the five tab items declared after it cover new, open, close, save
        /// and save as.
        /// </summary>
        private BCGSoft.Controls.BackstageView.BackstageViewControl FileView;
        private BCGSoft.Controls.BackstageView.BackstageTabItem btiNew;
        private BCGSoft.Controls.BackstageView.BackstageTabItem btiOpen;
        private BCGSoft.Controls.BackstageView.BackstageTabItem btiClose;
        private BCGSoft.Controls.BackstageView.BackstageTabItem btiSave;
        private BCGSoft.Controls.BackstageView.BackstageTabItem btiSaveAs;
        private BCGSoft.ControlBars.Ribbon.CategoryItem categoryItem1;
        private BCGSoft.ControlBars.Ribbon.CategoryItemGroup categoryItemGroup1;
        private BCGSoft.ControlBars.Ribbon.CategoryPanel cpHelp;
        /// <summary>
        /// A ribbon spin button rather than a NumericUpDown, so the decimal Value range rules above
        /// do not carry over to it.
        /// </summary>
        private BCGSoft.ControlBars.ToolbarSpinButton tbsbSteelSchemeNumber;
        /// <summary>
        /// Despite the cob prefix, this is a ribbon SmartComboBoxButton, not a WinForms ComboBox,
        /// so ComboBox members cannot be assumed on it. The same mismatch holds for the ckb fields
        /// typed ToolbarCheckBoxButton and the txb fields typed SmartEditBoxButton below.
        /// </summary>
        private BCGSoft.ControlBars.SmartComboBoxButton cobPmNumber;
        private BCGSoft.ControlBars.SmartComboBoxButton cobSteelLevelDelta;
        private BCGSoft.ControlBars.ToolbarCheckBoxButton ckbMaterialUseDesignValue;
        private BCGSoft.ControlBars.ToolbarCheckBoxButton ckbMaxPuToStableDesignValue;
        private BCGSoft.ControlBars.ToolbarCheckBoxButton ckbConcreteAreaMinusSteelArea;
        private BCGSoft.ControlBars.ToolbarButton toolbarButton3;
        /// <summary>
        /// A ribbon edit box rather than a TextBox, like txbMaxLoadRatio and txbMaxUnitDivideLength
        /// further down.
        /// </summary>
        private BCGSoft.ControlBars.SmartEditBoxButton txbMaxSteelTensileStrain;
        private BCGSoft.ControlBars.GalleryGroup ggpPmNumber;
        private BCGSoft.ControlBars.Ribbon.CategoryItem categoryItem2;
        private BCGSoft.ControlBars.Ribbon.CategoryItemGroup categoryItemGroup2;
        private BCGSoft.ControlBars.SmartComboBoxButton cobUnregularColumnSteelType;
        /// <summary>
        /// The only GalleryGroup here without the ggp prefix, so it is easy to miss when searching
        /// for galleries by name.
        /// </summary>
        private BCGSoft.ControlBars.GalleryGroup unregularColumnSteelType;
        private BCGSoft.ControlBars.SmartComboBoxButton cobUnregularColumnExtraRebar;
        private BCGSoft.ControlBars.SmartEditBoxButton txbMaxLoadRatio;
        private BCGSoft.ControlBars.SmartComboBoxButton cobLoadRatioMethod;
        private BCGSoft.ControlBars.GalleryGroup ggpLoadRation;
        private BCGSoft.ControlBars.GalleryGroup ggpSteelLevel;
        /// <summary>
        /// Each CategoryItem field declared here is immediately followed by the CategoryItemGroup
        /// with the same number.
        /// </summary>
        private BCGSoft.ControlBars.Ribbon.CategoryItem categoryItem4;
        private BCGSoft.ControlBars.Ribbon.CategoryItemGroup categoryItemGroup4;
        private BCGSoft.ControlBars.SmartComboBoxButton cobUnitDivideMethod;
        private BCGSoft.ControlBars.GalleryGroup ggpUnitDivideMethod;
        private BCGSoft.ControlBars.SmartEditBoxButton txbMaxUnitDivideLength;
        private BCGSoft.ControlBars.GalleryGroup ggpUnregularColumnExtraRebar;
        /// <summary>
        /// The third category panel, alongside cpCalc and cpHelp.
        /// </summary>
        private BCGSoft.ControlBars.Ribbon.CategoryPanel cpDefine;
        private BCGSoft.ControlBars.Ribbon.RibbonCustomizeGroup ribbonCustomizeGroup1;
        private BCGSoft.ControlBars.Ribbon.CategoryItem categoryItem5;
        private BCGSoft.ControlBars.Ribbon.CategoryItemGroup categoryItemGroup5;
        /// <summary>
        /// The btn prefix here marks a ribbon ToolbarButton, which shares only its prefix with the
        /// WinForms Button fields declared earlier.
        /// </summary>
        private BCGSoft.ControlBars.ToolbarButton btnNewRectangleColumnSection;
        private BCGSoft.ControlBars.Ribbon.CategoryItem categoryItem6;
        private BCGSoft.ControlBars.Ribbon.CategoryItemGroup categoryItemGroup6;
        private BCGSoft.ControlBars.ToolbarButton btnNewNormalColumnUnit;
        private BCGSoft.ControlBars.ToolbarButton btnNewPolygonColumnUnit;
        private BCGSoft.ControlBars.ToolbarButton btnNewUnregularColumnUnit;
        /// <summary>
        /// Several ribbon buttons, toolbarButton1 through toolbarButton32 with gaps, keep generic
        /// numbered names, so their role can only be read from where they are created and handled.
        /// </summary>
        private BCGSoft.ControlBars.ToolbarButton toolbarButton7;
        private BCGSoft.ControlBars.ToolbarButton btnNewSectionSteelColumnUnit;
        private BCGSoft.ControlBars.ToolbarButton btnNewReinfoceColumnUnit;
        private BCGSoft.ControlBars.ToolbarButton btnNewWallUnit;
        private BCGSoft.ControlBars.ToolbarButton toolbarButton11;
        private BCGSoft.ControlBars.ToolbarButton btnNewBeamUnit;
        private BCGSoft.ControlBars.ToolbarButton btnNewSectionSteelBeamUnit;
        private BCGSoft.ControlBars.ToolbarButton btnNewCircleColumnSection;
        private BCGSoft.ControlBars.ToolbarButton btnNewIshapedColumnSection;
        private BCGSoft.ControlBars.ToolbarButton toolbarButton16;
        private BCGSoft.ControlBars.ToolbarButton btnNewTshapedColumnSection;
        private BCGSoft.ControlBars.Ribbon.CategoryItem categoryItem7;
        private BCGSoft.ControlBars.Ribbon.CategoryItemGroup categoryItemGroup7;
        private BCGSoft.ControlBars.ToolbarButton btnNewPolygonColumnSection;
        private BCGSoft.ControlBars.ToolbarButton btnNewLshapedColumnSection;
        private BCGSoft.ControlBars.ToolbarButton toolbarButton20;
        private BCGSoft.ControlBars.ToolbarButton btnNewZshapedColumnSection;
        private BCGSoft.ControlBars.ToolbarButton btnNewCrossColumnSection;
        private BCGSoft.ControlBars.ToolbarButton btnNewRectangleSectionSteelColumnSection;
        /// <summary>
        /// Three independent check buttons for import filtering. Their declarations do not stop
        /// more than one from being checked at the same time.
        /// </summary>
        private BCGSoft.ControlBars.ToolbarCheckBoxButton ckbImportSelectedUnitOnly;
        private BCGSoft.ControlBars.ToolbarCheckBoxButton ckbImportBeamUnitOnly;
        private BCGSoft.ControlBars.ToolbarCheckBoxButton ckbImportColumnUnitOnly;
        private BCGSoft.ControlBars.ToolbarButton toolbarButton24;
        private BCGSoft.ControlBars.ToolbarButton tbbImportSap2000Model;
        private BCGSoft.ControlBars.ToolbarButton toolbarButton28;
        private BCGSoft.ControlBars.ToolbarButton btnNewCircleSectionSteelColumnSection;
        private BCGSoft.ControlBars.Ribbon.CategoryItem categoryItem9;
        private BCGSoft.ControlBars.Ribbon.CategoryItemGroup categoryItemGroup9;
        private BCGSoft.ControlBars.ToolbarButton btnNewRectangleBeamSection;
        private BCGSoft.ControlBars.ToolbarButton btnNewTshapedBeamSection;
        private BCGSoft.ControlBars.ToolbarButton toolbarButton32;
        private BCGSoft.ControlBars.ToolbarButton btnNewRectangleSectionSteelBeamSection;
        private BCGSoft.ControlBars.ToolbarButton btnNewTshapedSectionSteelBeamSection;
        private BCGSoft.ControlBars.Ribbon.CategoryItem categoryItem10;
        private BCGSoft.ControlBars.Ribbon.CategoryItemGroup categoryItemGroup10;
        private BCGSoft.ControlBars.ToolbarButton btnNewRectangleWallSection;
        private BCGSoft.ControlBars.ToolbarButton btnNewPolygonSectionSteelColumnSection;
        private BCGSoft.ControlBars.ToolbarButton tbbImportEtabsModel;
        private BCGSoft.ControlBars.ToolbarButton toolbarButton25;
        private BCGSoft.ControlBars.ToolbarButton toolbarButton1;
        private BCGSoft.ControlBars.ToolbarButton btnNewRectangleReinforceColumnSection;
        private BCGSoft.ControlBars.ToolbarButton btnNewCircleReinforceColumnSection;
        /// <summary>
        /// categoryItem8 is declared after categoryItem10, so the numbering is not declaration
        /// order here either.
        /// </summary>
        private BCGSoft.ControlBars.Ribbon.CategoryItem categoryItem8;
        private BCGSoft.ControlBars.Ribbon.CategoryItemGroup categoryItemGroup8;
        private BCGSoft.ControlBars.Ribbon.CategoryItem categoryItem11;
        private BCGSoft.ControlBars.Ribbon.CategoryItemGroup categoryItemGroup11;
        /// <summary>
        /// Help-area ribbon buttons. Like the other ToolbarButton fields, they are not WinForms
        /// Buttons.
        /// </summary>
        private BCGSoft.ControlBars.ToolbarButton btnVersion;
        private BCGSoft.ControlBars.ToolbarButton btnBuildNo;
        private BCGSoft.ControlBars.ToolbarButton btnCopyright;
        private BCGSoft.ControlBars.Ribbon.CategoryItem categoryItem12;
        private BCGSoft.ControlBars.Ribbon.CategoryItemGroup categoryItemGroup12;
        private BCGSoft.ControlBars.ToolbarButton btnLicenseType;
        private BCGSoft.ControlBars.ToolbarButton btnLicenseServer;
        private BCGSoft.ControlBars.Ribbon.CategoryItem categoryItem13;
        private BCGSoft.ControlBars.Ribbon.CategoryItemGroup categoryItemGroup13;
        private BCGSoft.ControlBars.ToolbarButton toolbarButton10;
        private BCGSoft.ControlBars.ToolbarButton toolbarButton12;
        private BCGSoft.ControlBars.ToolbarButton toolbarButton13;
        /// <summary>
        /// A ribbon link label; its target is whatever the form's setup code assigns.
        /// </summary>
        private BCGSoft.ControlBars.ToolbarLinkLabel toolbarLinkLabel1;
        private BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton1;
        private BCGSoft.ControlBars.ToolbarLinkLabel toolbarLinkLabel2;
        private BCGSoft.ControlBars.ToolbarButton btnUserManual;
        private BCGSoft.ControlBars.ToolbarButton btnTechnicalManual;
        private BCGSoft.ControlBars.ToolbarButton btnSampleBook;
        private BCGSoft.ControlBars.ToolbarButton btnLicenseCode;
        /// <summary>
        /// The second ribbon customize group, paired by name with ribbonCustomizeGroup1.
        /// </summary>
        private BCGSoft.ControlBars.Ribbon.RibbonCustomizeGroup ribbonCustomizeGroup2;
        private BCGSoft.ControlBars.Ribbon.CategoryItem categoryItem14;
        private BCGSoft.ControlBars.Ribbon.CategoryItemGroup categoryItemGroup14;
        /// <summary>
        /// A ribbon check button whose checked state can be read directly wherever error output is
        /// chosen.
        /// </summary>
        private BCGSoft.ControlBars.ToolbarCheckBoxButton ckbShowErrorMessageInPopupWindow;
        private BCGSoft.ControlBars.ToolbarButton btnDxfImportColumnSection;
        /// <summary>
        /// The last two GridData fields complete the set of four polygon grid data objects.
        /// </summary>
        private BCGSoft.Controls.Grid.GridData gdataPolygonSteelVertex;
        private BCGSoft.Controls.Grid.GridData gdataPolygonColumnSectionSectionSteelList;
    }
}
