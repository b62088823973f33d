using System.Windows;
using System.Windows.Forms;
using BCGSoft.Controls.Shared;
using BCGSoft.Controls.Grid;
using BCGSoft.Controls.OutlookBar;
using BCGSoft.ControlBars;
using BCGSoft.Visualization;


namespace ValvoTec
{
    public partial class ValvoTec : Form
    {
        #region 组件变量定义
        /// <summary>
        /// Every field in this region is null until InitializeComponent assigns it. Code must not
        /// read, wire up or show any of these controls before that call has run, or it throws a
        /// NullReferenceException.
        /// </summary>
        private BCGSoft.ControlBars.StatusBarControl statusBarControl1;
        private BCGSoft.ControlBars.StatusBarPaneInfo stabpInfo0;
        private BCGSoft.ControlBars.StatusBarPaneInfo stabpProgress;
        private BCGSoft.ControlBars.CommandBarManager commandBarManager1;
        /// <summary>
        /// sceMain is declared and created with its full BCGSoft.Controls.Shared name, so it does
        /// not depend on which namespaces the using directives import.
        /// </summary>
        private BCGSoft.Controls.Shared.SplitContainerEx sceMain;
        private BCGSoft.Controls.OutlookBar.OutlookBarControl outlookBarControlMain;
        private BCGSoft.Controls.OutlookBar.OutlookBarPane obpUnit;
        /// <summary>
        /// The System.Windows.Forms prefix on this and the other control fields is required. This
        /// file also imports System.Windows.Controls, which has its own Panel, TreeView, Label,
        /// TextBox, Button, ComboBox, CheckBox and GroupBox. A bare type name here would be
        /// ambiguous and would not compile, so new fields of these types need the full prefix too.
        /// </summary>
        private System.Windows.Forms.Panel panLeftUnits;
        private System.Windows.Forms.TreeView tvLeftUnits;
        private BCGSoft.Controls.OutlookBar.OutlookBarPane obpSection;
        private System.Windows.Forms.Panel panLeftSections;
        private System.Windows.Forms.TreeView tvLeftSections;
        private BCGSoft.Controls.OutlookBar.OutlookBarPane obpMaterial;
        private BCGSoft.Controls.OutlookBar.OutlookBarItem obiConcreteMaterial;
        private BCGSoft.Controls.OutlookBar.OutlookBarItem obiSectionSteelMaterial;
        private BCGSoft.Controls.OutlookBar.OutlookBarItem obiRebarMaterial;
        private BCGSoft.Controls.OutlookBar.OutlookBarItem obiRebarAreaList;
        private BCGSoft.Controls.OutlookBar.OutlookBarPane obpSectionSteel;
        private BCGSoft.Controls.OutlookBar.OutlookBarItem obiIsectionSteel;
        private BCGSoft.Controls.OutlookBar.OutlookBarItem obiRectangleSteel;
        private BCGSoft.Controls.OutlookBar.OutlookBarItem obiRingSteel;
        private BCGSoft.Controls.OutlookBar.OutlookBarItem obiCrossSteel;
        private BCGSoft.Controls.OutlookBar.OutlookBarItem obiPolygonSteel;
        private System.Windows.Forms.Panel panMidMain;//创建一个面板
        //创建一个柱单元面板
        private System.Windows.Forms.Panel panMidColumnUnit;
        private System.Windows.Forms.GroupBox gpbColumnUnitMain;
        private System.Windows.Forms.GroupBox gpbColumnUnitOldUnitLoad;
        private System.Windows.Forms.GroupBox gpbColumnUnit;
        private System.Windows.Forms.Label lblColumnUnitOldUnitLoad_SectionAngle;
        /// <summary>
        /// The section angle, Esds, Estc, P, M2 and M3 in this group are free-text boxes as well.
        /// Each needs parsing, with the same empty-text and culture rules as the other numeric
        /// TextBoxes.
        /// </summary>
        private System.Windows.Forms.TextBox txbColumnUnitOldUnitLoad_SectionAngle;
        private System.Windows.Forms.Label lblColumnUnitOldUnitLoad_Esds;
        private System.Windows.Forms.TextBox txbColumnUnitOldUnitLoad_Esds;
        private System.Windows.Forms.Label lblColumnUnitOldUnitLoad_Estc;
        private System.Windows.Forms.TextBox txbColumnUnitOldUnitLoad_Estc;
        private System.Windows.Forms.CheckBox ckbColumnUnitOldUnitLoad_Type;
        private System.Windows.Forms.Label lblColumnUnitOldUnitLoad_M2;
        private System.Windows.Forms.TextBox txbColumnUnitOldUnitLoad_M2;
        private System.Windows.Forms.Label lblColumnUnitOldUnitLoad_M3;
        private System.Windows.Forms.TextBox txbColumnUnitOldUnitLoad_M3;
        private System.Windows.Forms.Label lblColumnUnitOldUnitLoad_P;
        private System.Windows.Forms.TextBox txbColumnUnitOldUnitLoad_P;
        private System.Windows.Forms.CheckBox ckbColumnUnit_pdelta3;
        /// <summary>
        /// When no section is chosen, SelectedIndex is -1 and SelectedItem is null. Code reading
        /// this combo box has to handle that state.
        /// </summary>
        private System.Windows.Forms.ComboBox cobColumnUnit_section;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TextBox txbColumnUnit_name;
        private System.Windows.Forms.ComboBox cobColumnUnit_l0;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.CheckBox ckbColumnUnit_pdeltaOnAppendixB04;
        private System.Windows.Forms.Label label51;
        /// <summary>
        /// These unit TextBoxes only hold strings. Values such as h, lc2, lc3 and gama0 must be
        /// parsed. Empty text fails to parse, and double.Parse follows the current culture, so the
        /// accepted decimal separator depends on the machine's regional settings.
        /// </summary>
        private System.Windows.Forms.TextBox txbColumnUnit_lc3;
        private System.Windows.Forms.TextBox txbColumnUnit_h;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Button btnColumnUnit_save;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox txbColumnUnit_lc2;
        private System.Windows.Forms.TextBox txbColumnUnit_gama0;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.CheckBox ckbColumnUnit_minAntiseismic;
        private System.Windows.Forms.CheckBox ckbColumnUnit_pdelta2;
        private System.Windows.Forms.TextBox txbColumnUnit_minAntiseismic;
        private System.Windows.Forms.Panel panMidRunResult;
        private System.Windows.Forms.Panel panMidUnitMain;
        //结果右侧工具带部分
        private System.Windows.Forms.Panel panRightTopMain;
        private System.Windows.Forms.Panel panRightTopSectionAndPm;
        private System.Windows.Forms.Panel panRightTopResultSectionGraph;
        private System.Windows.Forms.Panel panRightTopResultPmGraph;
        private System.Windows.Forms.Panel panRightBottomMain;
        private System.Windows.Forms.Panel panRightBottomMmAndES;
        private System.Windows.Forms.GroupBox gpbRightBottomEsGraph;
        private System.Windows.Forms.Panel panRightBottomEsGraph;
        private System.Windows.Forms.GroupBox gpbRightBottomMmGraph;
        private System.Windows.Forms.Panel panRightBottomMmGraph;
        /// <summary>
        /// These cells are declared with the short type name SplitContainerCell.
        /// InitializeComponent creates them as BCGSoft.Controls.Shared.SplitContainerCell, so both
        /// spellings must keep resolving to the same type.
        /// </summary>
        private SplitContainerCell sccLeftMain;
        private SplitContainerCell sccMiddleRight;
        private SplitContainerCell sccMiddleMain;
        private SplitContainerCell sccRightMain;
        private SplitContainerCell sccRightTop;
        private SplitContainerCell sccRightBottom;
        //计算结果面板
        private System.Windows.Forms.Panel panMidUnitSteelResult;
        //计算结果主面板
        private System.Windows.Forms.GroupBox gpbMidUnitSteelResult;
        private System.Windows.Forms.GroupBox gbpSteelResult;//计算结果
        /// <summary>
        /// GridControl and GridColumn are declared by short name through the BCGSoft.Controls.Grid
        /// using. Where they are created, the full name is used.
        /// </summary>
        private GridControl grdRunResult;
        private GridColumn gridColumn64;
        private GridColumn gridColumn65;
        private GridColumn gridColumn66;
        private GridColumn gridColumn67;
        private GridColumn gridColumn68;
        private System.Windows.Forms.GroupBox groupBox5;//导出的Excel文件
        private System.Windows.Forms.Button btnSteelResultShowDataSheet;//显示计算结果
        private System.Windows.Forms.Button btnSteelResultMakeDataSheet;//导出Excel
        private System.Windows.Forms.GroupBox gpbSteelResultDetail;//计算结果详细
        private GridControl grdRunResultDetail;
        private GridColumn gridColumn61;
        private GridColumn gridColumn62;
        private GridColumn gridColumn63;
        private System.Windows.Forms.GroupBox gpbRunResultDetailButtons;//方案配筋下部的按钮组
        private System.Windows.Forms.TextBox txbSchemeSparaByAngle;//角度文本框
        private System.Windows.Forms.Button btnSchemeSparaByAngle;//角度按钮
        private System.Windows.Forms.Button btnSchemeSparaByLoad;//选择按钮
        private System.Windows.Forms.ComboBox cobSchemeSparaByLoad;//选择下拉菜单
        /// <summary>
        /// Setting Value on a NumericUpDown outside Minimum..Maximum throws
        /// ArgumentOutOfRangeException. Typing in the box, by contrast, is clamped to that range.
        /// When the number of schemes changes, Maximum has to be adjusted before Value is set.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudSchemeSparaIndex;//方案号调节钮
        private System.Windows.Forms.Button btnSchemeSparaIndexEnd;//相应方案号按钮
        private System.Windows.Forms.Button btnSchemeSparaIndexFirst;//首方案号按钮
        //右上PMM图形展示部分
        private System.Windows.Forms.Panel panRightPmmGraph;
        //PMM关系曲线图
        private System.Windows.Forms.CheckBox ckbPMMGraphStyle;
#if WPF
        /// <summary>
        /// A Windows Forms container cannot hold a WPF element directly. ElementHost is the Windows
        /// Forms control that carries one, and it needs the WindowsFormsIntegration assembly
        /// referenced. Its WPF content runs on the form's UI thread, which must be STA.
        /// </summary>
        private System.Windows.Forms.Integration.ElementHost elementHostPMM;
        /// <summary>
        /// View3D is written unqualified, both here and where it is created, so it resolves through
        /// the using directives at the top of the file. Adding another using that also exposes a
        /// type named View3D would make this ambiguous and break the build.
        /// </summary>
        private View3D view3DPMM;
#endif

        //圆形截面
        private System.Windows.Forms.Panel panCircleColumnSection;
        private System.Windows.Forms.GroupBox gpbCircleColumnSectionMain;
        /// <summary>
        /// The steel option group for the circular section repeats the same field set as the
        /// rectangular, polygon, rectangle-beam and T-beam groups: type, name, material, X, Y and
        /// angle.
        /// </summary>
        private System.Windows.Forms.GroupBox gpbCircleSectionSteelOption;//钢筋选项
        /// <summary>
        /// The angle is a ComboBox, so its value comes from the selected or typed item text, not
        /// from a numeric control.
        /// </summary>
        private System.Windows.Forms.ComboBox cobCircleColumnSectionSectionSteelAngle;//角度编辑框
        private System.Windows.Forms.Label label83;
        /// <summary>
        /// X and Y for the section steel are plain TextBoxes, so coordinates must be parsed before
        /// use.
        /// </summary>
        private System.Windows.Forms.TextBox txbCircleColumnSectionSectionSteelY;//Y坐标文本框
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.TextBox txbCircleColumnSectionSectionSteelX;//X坐标文本框
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.ComboBox cobCircleColumnSectionSectionSteelMaterial;//材料文本框
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.ComboBox cobCircleColumnSectionSectionSteelName;//名称文本框
        private System.Windows.Forms.ComboBox cobCircleColumnSectionSectionSteelType;//类型文本框
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.GroupBox gpbCircleColumnSection;//圆形柱断面
        private System.Windows.Forms.GroupBox gpbCircleAdvancedOption;//高级选项
        private System.Windows.Forms.Label lblCircleColumnSectionNumber;//部分按配筋类型选择后会修改文字
        /// <summary>
        /// NumericUpDown.Value is a decimal kept within Minimum..Maximum. The start and end counts
        /// are separate controls, so nothing in the control itself keeps start at or below end.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudCircleColumnSectionEndNumber;//外部纵筋
        private System.Windows.Forms.NumericUpDown nudCircleColumnSectionStartNumber;//内部纵筋
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.TextBox txbCircleColumnSectionDiameter;//直径
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.ComboBox cobCircleColumnSectionStirrupMaterial;//箍筋材料
        private System.Windows.Forms.CheckBox ckbCircleColumnSectionStirrup;//是否设置“添加箍筋”
        private System.Windows.Forms.Label lblCircleColumnSectionOldSection;//早期成功截面
        private System.Windows.Forms.ComboBox cobCircleColumnSectionOldSection;//选择早期成功截面
        private System.Windows.Forms.Button btnSaveCircleColumnSection;//保存截面
        private System.Windows.Forms.Button btnCircleAdvancedOption;//高级选项按钮
        private System.Windows.Forms.Label lblCircleColumnSectionMaxDiameter;//纵筋变化：=最大选项，+最大直径
        private System.Windows.Forms.ComboBox cobCircleColumnSectionMaxDiameter;//最大直径
        private System.Windows.Forms.Label lblCircleColumnSectionMinDiameter;//纵筋变化：=最小选项，+最小直径
        private System.Windows.Forms.ComboBox cobCircleColumnSectionMinDiameter;//最小直径
        /// <summary>
        /// The start angle, stirrup length and cover are free-text fields in this panel. Each must
        /// be parsed and may be empty.
        /// </summary>
        private System.Windows.Forms.TextBox txbCircleColumnSectionStartAngle;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.TextBox txbCircleColumnSectionStirrupLength;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.TextBox txbCircleColumnSectionMaskant;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.ComboBox cobCircleColumnSectionStirrup;//箍筋直径
        private System.Windows.Forms.CheckBox ckbCircleColumnSectionCheck;//选中计算所有所有配例
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.ComboBox cobCircleColumnSectionSteelMaterial;//纵筋材料
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.TextBox txbCircleColumnSectionName;//截面名称
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.ComboBox cobCircleColumnSectionConcreteMaterial;//混凝土材料
        //多边形截面
        private System.Windows.Forms.Panel panPolygonSteel;
        /// <summary>
        /// This grid lists the polygon steel shapes, and grdPolygonSteelVertex further down lists
        /// the vertices of the one being added.
        /// </summary>
        private GridControl grdPolygonSteel;
        private GridColumn gridColumn83;
        private GridColumn gridColumn84;
        private GridColumn gridColumn85;
        private GridColumn gridColumn89;
        private GridColumn gridColumn90;
        private GridColumn gridColumn91;
        private GridColumn gridColumn92;
        private GridControl gridControl1;
        private System.Windows.Forms.GroupBox gpbPolygonButtonsGroup;
        private System.Windows.Forms.Button deletePolygonSteel;
        private System.Windows.Forms.Button savePolygonSteel;
        private System.Windows.Forms.Button btnModifyPolygonSteel;
        private System.Windows.Forms.Button btnAddPolygonSteel;
        private System.Windows.Forms.GroupBox gpbPolygonSteelNew;
        private System.Windows.Forms.GroupBox gpbPolygonNewInput;
        private System.Windows.Forms.GroupBox gpbPolygonSteelNewName;
        private System.Windows.Forms.Button saveAddPolygonSteel;
        private System.Windows.Forms.Button cacelSaveAddPolygonSteel;
        private System.Windows.Forms.TextBox txbPolygonSteelAdd_name;
        private System.Windows.Forms.Label label257;
        private System.Windows.Forms.GroupBox gpbPolygonSteelAddVertex;
        private System.Windows.Forms.Button btnSavePolygonSteelAddRectangleVertex;
        private System.Windows.Forms.Button btnCancelPolygonSteelAddVertex;
        private System.Windows.Forms.Button btnSavePolygonSteelAddVertex;
        /// <summary>
        /// New vertex X and Y are typed as text. Each must be parsed before a vertex row can be
        /// added.
        /// </summary>
        private System.Windows.Forms.TextBox txtPolygonSteelAddVertexX;
        private System.Windows.Forms.Label label256;
        private System.Windows.Forms.TextBox txtPolygonSteelAddVertexY;
        private System.Windows.Forms.Label label255;
        private System.Windows.Forms.GroupBox gpbPolygonNewGrid;
        private System.Windows.Forms.GroupBox gpbPolygonNewGridButton;
        private System.Windows.Forms.Button btnPolygonSteelClearVertex;
        private System.Windows.Forms.Button btnPolygonSteelDelVertex;
        private System.Windows.Forms.Button btnPolygonSteelAddVertex;
        private GridControl grdPolygonSteelVertex;
        private GridColumn gridColumn86;
        private GridColumn gridColumn87;
        private GridControl gridControl2;
        private System.Windows.Forms.Panel panPolygonColumnSection;
        private System.Windows.Forms.GroupBox gpbPolygonColumnSectionMain;
        private System.Windows.Forms.GroupBox gpbPolygonColumnSectionRebar;
        /// <summary>
        /// Rebar rows for the polygon column section are listed here, while
        /// grdPolygonColumnSectionVertex lists the outline vertices. The two grids are separate
        /// controls.
        /// </summary>
        private GridControl grdPolygonColumnSectionRebar;
        private GridColumn gridColumn73;
        private GridColumn gridColumn74;
        private GridColumn gridColumn75;
        private GridColumn gridColumn76;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Button btnGetPolygonColumnSectionRebarFromVertexs;
        private System.Windows.Forms.Button btnDelPolygonColumnSectionRebar;
        private System.Windows.Forms.Button btnAddPolygonColumnSectionRebar;
        private System.Windows.Forms.GroupBox gpbPolygonColumnSectionRebarNew;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.ComboBox cobAddPolygonColumnSectionRebar_Diameter;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.ComboBox cobAddPolygonColumnSectionRebar_Material;
        private System.Windows.Forms.Button btnCancelPolygonColumnSectionRebar;
        private System.Windows.Forms.Button btnSaveAddPolygonColumnSectionRebar;
        private System.Windows.Forms.Label label123;
        /// <summary>
        /// The position of a manually added bar is entered as text and must be parsed.
        /// </summary>
        private System.Windows.Forms.TextBox txbAddPolygonColumnSectionRebar_y;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.TextBox txbAddPolygonColumnSectionRebar_x;
        private System.Windows.Forms.GroupBox gpbPolygonVertices;
        private GridControl grdPolygonColumnSectionVertex;
        private GridColumn gridColumn69;
        private GridColumn gridColumn70;
        /// <summary>
        /// Unlike the numbered gridColumn fields, these polygon vertex columns have descriptive
        /// names. They hold the minimum and maximum bar counts and the arch angle per vertex.
        /// </summary>
        private GridColumn grdColPolygonMinSteelNumber;
        private GridColumn grdColPolygonMaxSteelNumber;
        private GridColumn grdColPolygonArchAngle;
        private System.Windows.Forms.GroupBox gpbPolygonColumnSectionVertexButtonsGroup;
        private System.Windows.Forms.Button btnDelPolygonColumnSectionVertex;
        private System.Windows.Forms.Button btnAddPolygonColumnSectionVertex;
        private System.Windows.Forms.GroupBox gpbPolygonColumnSectionVertexNew;
        private System.Windows.Forms.Label label258;
        private System.Windows.Forms.TextBox txbAddPolygonColumnSectionVertex_angle;
        /// <summary>
        /// Despite the cob prefix, this is a NumericUpDown, not a ComboBox. Its number is in Value
        /// as a decimal, and it has no selected item or item list.
        /// </summary>
        private System.Windows.Forms.NumericUpDown cobAddPolygonColumnSectionVertex_MinSteelNumber;
        private System.Windows.Forms.Label lblAddPolygonColumnSectionVertex_MinSteelNumber;
        /// <summary>
        /// Despite the cob prefix, this is a NumericUpDown, not a ComboBox. Read Value and convert
        /// it from decimal where an int count is needed.
        /// </summary>
        private System.Windows.Forms.NumericUpDown cobAddPolygonColumnSectionVertex_MaxSteelNumber;
        private System.Windows.Forms.Button btnCancelPolygonColumnSectionVertex;
        private System.Windows.Forms.Button btnSaveAddPolygonColumnSectionVertex;
        private System.Windows.Forms.Label lblAddPolygonColumnSectionVertex_MaxSteelNumber;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.TextBox txbAddPolygonColumnSectionVertex_y;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.TextBox txbAddPolygonColumnSectionVertex_x;
        private System.Windows.Forms.GroupBox gpbPolygonColumnSectionNull;
        private System.Windows.Forms.GroupBox gpbPolygonSectionSteelOption;
        private System.Windows.Forms.Button btnAddPolygonColumnSectionSteel;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// This grid lists section steel items for the polygon column, with six columns.
        /// </summary>
        private GridControl grdPolygonColumnSectionSectionSteelList;
        private GridColumn gridColumn88;
        private GridColumn gridColumn93;
        private GridColumn gridColumn94;
        private GridColumn gridColumn95;
        private GridColumn gridColumn96;
        private GridColumn gridColumn97;
        private System.Windows.Forms.ComboBox cobPolygonColumnSectionSectionSteelAngle;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.TextBox txbPolygonColumnSectionSectionSteelY;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.TextBox txbPolygonColumnSectionSectionSteelX;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.ComboBox cobPolygonColumnSectionSectionSteelMaterial;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.ComboBox cobPolygonColumnSectionSectionSteelName;
        private System.Windows.Forms.ComboBox cobPolygonColumnSectionSectionSteelType;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.GroupBox gpbPolygonColumnSection;
        private System.Windows.Forms.CheckBox ckbPolygonColumnSectionSameDistance;
        /// <summary>
        /// Despite the nud prefix, this is a Button. It has no Value, and its action comes from a
        /// Click handler.
        /// </summary>
        private System.Windows.Forms.Button nudPolygonColumnSectionGernateVertices;
        /// <summary>
        /// Despite the nud prefix, this is a TextBox, not a NumericUpDown. The edge length arrives
        /// as free text and has to be parsed. An empty box or non-numeric text does not parse as a
        /// number.
        /// </summary>
        private System.Windows.Forms.TextBox nudPolygonColumnSectionEdgeLength;
        private System.Windows.Forms.Label label172;
        private System.Windows.Forms.Button btnSavePolygonColumnSection;
        /// <summary>
        /// Edge count and bars per edge are NumericUpDown values, held as decimal. Convert them
        /// before using them as loop counts or array sizes.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudPolygonColumnSectionEdgeSteelNumber;
        private System.Windows.Forms.NumericUpDown nudPolygonColumnSectionEdgeNumber;
        private System.Windows.Forms.Label lblPolygonColumnSectionMaxDiameter;
        private System.Windows.Forms.Label label171;
        private System.Windows.Forms.ComboBox cobPolygonColumnSectionMaxDiameter;
        private System.Windows.Forms.Label label169;
        private System.Windows.Forms.Label lblPolygonColumnSectionMinDiameter;
        private System.Windows.Forms.ComboBox cobPolygonColumnSectionMinDiameter;
        private System.Windows.Forms.TextBox txbPolygonColumnSectionMaskant;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.ComboBox cobPolygonColumnSectionStirrup;
        private System.Windows.Forms.CheckBox ckbPolygonColumnSectionCheck;
        private System.Windows.Forms.Label label153;
        private System.Windows.Forms.ComboBox cobPolygonColumnSectionSteelMaterial;
        private System.Windows.Forms.Label label165;
        private System.Windows.Forms.TextBox txbPolygonColumnSectionName;
        private System.Windows.Forms.Label label167;
        private System.Windows.Forms.ComboBox cobPolygonColumnSectionConcreteMaterial;
        // 异形柱截面
        private System.Windows.Forms.Panel panIshapedColumnSection;
        private System.Windows.Forms.GroupBox gpbIshapedColumnSectionMain;
        private System.Windows.Forms.GroupBox gpbIshapedAdvancedOption;
        private System.Windows.Forms.Label lblIshapedColumnSectionMidSteelHeight;
        private System.Windows.Forms.CheckBox ckbIshapedColumnSectionMidSteel;
        /// <summary>
        /// Despite the extra l in its name, this is the mid steel height control for the I-shaped
        /// column, a NumericUpDown whose Value is a decimal.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudlIshapedColumnSectionMidSteelHeight;
        private System.Windows.Forms.NumericUpDown nudIshapedColumnSectionMidEndNumber;
        private System.Windows.Forms.NumericUpDown nudIshapedColumnSectionMidStartNumber;
        private System.Windows.Forms.Label lblIshapedColumnSectionMidEndNumber;
        private System.Windows.Forms.Label lblIshapedColumnSectionMidSteel;
        private System.Windows.Forms.CheckBox ckbIshapedColumnSectionTdSame;
        private System.Windows.Forms.NumericUpDown nudIshapedColumnSectionBottomEndNumber;
        private System.Windows.Forms.NumericUpDown nudIshapedColumnSectionBottomStartNumber;
        private System.Windows.Forms.Label lblIshapedColumnSectionBottomEndNumber;
        private System.Windows.Forms.Label lblIshapedColumnSectionTopEndNumber;
        private System.Windows.Forms.NumericUpDown nudIshapedColumnSectionTopEndNumber;
        private System.Windows.Forms.NumericUpDown nudIshapedColumnSectionTopStartNumber;
        private System.Windows.Forms.Label label259;
        private System.Windows.Forms.Label label260;
        private System.Windows.Forms.GroupBox gpbIshapedlColumnSection;
        /// <summary>
        /// The flange and leg sizes here, f1, l1, f2 and l2, are typed as text alongside b and h.
        /// </summary>
        private System.Windows.Forms.TextBox txbIshapedColumnSection_f2;
        private System.Windows.Forms.Label label253;
        private System.Windows.Forms.TextBox txbIshapedColumnSection_l2;
        private System.Windows.Forms.Label label254;
        private System.Windows.Forms.TextBox txbIshapedColumnSection_f1;
        private System.Windows.Forms.Label label242;
        private System.Windows.Forms.TextBox txbIshapedColumnSection_l1;
        private System.Windows.Forms.Label label243;
        private System.Windows.Forms.Button btnSaveIshapedColumnSection;
        private System.Windows.Forms.Button btnIshapedAdvancedOption;
        private System.Windows.Forms.Label lblIshapedColumnSectionMaxDiameter;
        private System.Windows.Forms.ComboBox cobIshapedColumnSectionMaxDiameter;
        private System.Windows.Forms.Label lblIshapedColumnSectionMinDiameter;
        private System.Windows.Forms.ComboBox cobIshapedColumnSectionMinDiameter;
        private System.Windows.Forms.TextBox txbIshapedColumnSection_h;
        private System.Windows.Forms.Label label264;
        private System.Windows.Forms.TextBox txbIshapedColumnSection_b;
        private System.Windows.Forms.Label label265;
        private System.Windows.Forms.TextBox txbIshapedColumnSectionMaskant;
        private System.Windows.Forms.Label label266;
        private System.Windows.Forms.Label label267;
        private System.Windows.Forms.ComboBox cobIshapedColumnSectionStirrup;
        private System.Windows.Forms.CheckBox ckbIshapedColumnSectionCheck;
        private System.Windows.Forms.Label label268;
        private System.Windows.Forms.ComboBox cobIshapedColumnSectionSteelMaterial;
        private System.Windows.Forms.Label label269;
        private System.Windows.Forms.TextBox txbIshapedColumnSectionName;
        private System.Windows.Forms.Label label270;
        private System.Windows.Forms.ComboBox cobIshapedColumnSectionConcreteMaterial;
        //矩形柱钢筋断面
        private System.Windows.Forms.Panel panRectangleColumnSection;
        private System.Windows.Forms.GroupBox gpbRectangleColumnSectionMain;
        private System.Windows.Forms.GroupBox gpbRectangleSectionSteelOption;//钢筋选项
        private System.Windows.Forms.ComboBox cobRectangleColumnSectionSectionSteelAngle;//角度编辑框
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox txbRectangleColumnSectionSectionSteelY;//Y坐标文本框
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox txbRectangleColumnSectionSectionSteelX;//X坐标文本框
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.ComboBox cobRectangleColumnSectionSectionSteelMaterial;//材料文本框
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.ComboBox cobRectangleColumnSectionSectionSteelName;//名称文本框
        private System.Windows.Forms.ComboBox cobRectangleColumnSectionSectionSteelType;//类型文本框
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.GroupBox gpbRectangleAdvancedOption;//高级选项
        private System.Windows.Forms.CheckBox ckbRectangleColumnSectionTdLrAllSame;
        /// <summary>
        /// The left-right and top-bottom bar counts each have a start and an end NumericUpDown. The
        /// same-for-all check box sits beside them.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudRectangleColumnSectionLrEndNumber;
        private System.Windows.Forms.NumericUpDown nudRectangleColumnSectionLrStartNumber;
        private System.Windows.Forms.Label lblRectangleColumnSectionLrNumber;//部分按配筋类型选择后会修改文字
        private System.Windows.Forms.Label lblRectangleColumnSectionTdNumber;//部分按配筋类型选择后会修改文字
        private System.Windows.Forms.NumericUpDown nudRectangleColumnSectionTdEndNumber;//外部纵筋
        private System.Windows.Forms.NumericUpDown nudRectangleColumnSectionTdStartNumber;//内部纵筋
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.GroupBox gpbRectangelColumnSection;//矩形柱断面
        private System.Windows.Forms.Label lblRectangleColumnSectionOldSection;//早期成功截面
        private System.Windows.Forms.ComboBox cobRectangleColumnSectionOldSection;//选择早期成功截面
        private System.Windows.Forms.Button btnSaveRectangleColumnSection;//保存截面
        private System.Windows.Forms.Button btnRectangleAdvancedOption;//高级选项按钮
        private System.Windows.Forms.Label lblRectangleColumnSectionMax;//纵筋变化：=最大选项，+最大直径
        private System.Windows.Forms.ComboBox cobRectangleColumnSectionMaxDiameter;//最大直径
        private System.Windows.Forms.Label lblRectangleColumnSectionMin;//纵筋变化：=最小选项，+最小直径
        private System.Windows.Forms.ComboBox cobRectangleColumnSectionMinDiameter;//最小直径
        private System.Windows.Forms.TextBox txbRectangleColumnSectionHeight;//高度
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox txbRectangleColumnSectionWidth;//宽度
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txbRectangleColumnSectionMaskant;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.ComboBox cobRectangleColumnSectionStirrup;//箍筋直径
        private System.Windows.Forms.CheckBox ckbRectangleColumnSectionCheck;//选中计算所有所有配例
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.ComboBox cobRectangleColumnSectionSteelMaterial;//纵筋材料
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txbRectangleColumnSectionName;//截面名称
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.ComboBox cobRectangleColumnSectionConcreteMaterial;//混凝土材料
        //单元荷载面板
        private System.Windows.Forms.Panel panMidUnitLoad;
        private System.Windows.Forms.GroupBox gpbMidUnitLoad;
        private System.Windows.Forms.Label lblShowUnitLoad;
        /// <summary>
        /// The columns below cover the load name, P, M3T, M3B, M2T, M2B and the antiseismic flag.
        /// The txbColumnLoadAdd_ inputs and ckbColumnLoadAdd_AntiSeismic in the add group name the
        /// same quantities. When a quantity is added or removed, keep the grid columns and the add
        /// inputs in step.
        /// </summary>
        private GridControl grdColumnLoad;
        private GridColumn colColumnLoadName;
        private GridColumn colColumnLoadP;
        private GridColumn colColumnLoadM3T;
        private GridColumn colColumnLoadM3B;
        private GridColumn colColumnLoadM2T;
        private GridColumn colColumnLoadM2B;
        private GridColumn colColumnLoadAntiseismic;
        private System.Windows.Forms.GroupBox gpbColumnLoadButtonsGroup;
        private System.Windows.Forms.Button btnDelColumnLoad;
        private System.Windows.Forms.Button btnSaveColumnLoad;
        private System.Windows.Forms.Button btnAddColumnLoad;
        private System.Windows.Forms.GroupBox gpbColumnLoadNew;
        private System.Windows.Forms.Button btnCancelAddColumnLoad;
        private System.Windows.Forms.Button btnSaveAddColumnLoad;
        private System.Windows.Forms.CheckBox ckbColumnLoadAdd_AntiSeismic;
        private System.Windows.Forms.Label lblColumnLoadAdd_M2B;
        private System.Windows.Forms.TextBox txbColumnLoadAdd_M2B;
        private System.Windows.Forms.Label lblColumnLoadAdd_M3B;
        private System.Windows.Forms.TextBox txbColumnLoadAdd_M3B;
        private System.Windows.Forms.Label lblColumnLoadAdd_M2T;
        private System.Windows.Forms.TextBox txbColumnLoadAdd_M2T;
        private System.Windows.Forms.Label lblColumnLoadAdd_M3T;
        private System.Windows.Forms.TextBox txbColumnLoadAdd_M3T;
        private System.Windows.Forms.Label lblColumnLoadAdd_P;
        /// <summary>
        /// Axial force typed for a new load row is text, like the four moment boxes around it. An
        /// empty entry does not parse as zero.
        /// </summary>
        private System.Windows.Forms.TextBox txbColumnLoadAdd_P;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox txbColumnLoadAdd_name;
        //单元面板
        private System.Windows.Forms.Panel panMidUnit;
        //dxf断面文件导入
        private System.Windows.Forms.Panel panLoadDxfFile;
        /// <summary>
        /// This is a TextBox rather than a Label, so the import messages can run past the visible
        /// area and still be scrolled or copied.
        /// </summary>
        private System.Windows.Forms.TextBox txbLoadDxfFileMessage;
        private System.Windows.Forms.GroupBox gpbLoadDxfFile;
        /// <summary>
        /// This is the concrete material picker for DXF import. Its name is used as it stands
        /// wherever it is referenced.
        /// </summary>
        private System.Windows.Forms.ComboBox cobLoadDxfFileConcteteMaterial;
        private System.Windows.Forms.ComboBox cobLoadDxfFileSteelMaterial;
        private System.Windows.Forms.ComboBox cobLoadDxfFileRebarMaterial;
        /// <summary>
        /// The layer combo boxes pick which drawing layer supplies the section steel, the rebar and
        /// the border. Each choice is independent of the others.
        /// </summary>
        private System.Windows.Forms.ComboBox cobLoadDxfFileSectionSteelLayer;
        private System.Windows.Forms.ComboBox cobLoadDxfFilePathList;
        private System.Windows.Forms.ComboBox cobLoadDxfFileRebarLayer;
        private System.Windows.Forms.ComboBox cobLoadDxfFileBorderLayer;
        private System.Windows.Forms.Label label273;
        private System.Windows.Forms.Label label272;
        private System.Windows.Forms.Label label261;
        private System.Windows.Forms.Label label271;
        private System.Windows.Forms.Label label263;
        private System.Windows.Forms.Label label262;
        private System.Windows.Forms.Label lblLoadDxfFilePath;
        private System.Windows.Forms.Button btnLoadDxfFileClose;
        private System.Windows.Forms.Button btnLoadDxfFileImport;
        private System.Windows.Forms.Button btnLoadDxfFileBrowsePath;
        //计算单元
        private System.Windows.Forms.Panel panUnitsRunResult;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnUnitsRunResultCancel;
        private System.Windows.Forms.Button btnUnitsRunResultClose;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Run progress and result text go into this TextBox. Like the DXF message box, it can hold
        /// more lines than fit on screen.
        /// </summary>
        private System.Windows.Forms.TextBox txbUnitsRunResultInfo;
        //十字形钢板
        private System.Windows.Forms.Panel panCrossSteel;
        private GridControl grdCrossSteel;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private System.Windows.Forms.GroupBox gpbCrossButtonsGroup;
        private System.Windows.Forms.Button btnDelCrossSteel;
        private System.Windows.Forms.Button btnSaveCrossSteel;
        private System.Windows.Forms.Button btnAddCrossSteel;
        private System.Windows.Forms.GroupBox gpbCrossNew;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txbCrossAdd_l2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txbCrossAdd_f2;
        private System.Windows.Forms.Button btnCancelAddCrossSteel;
        private System.Windows.Forms.Button btnSaveAddCrossSteel;
        private System.Windows.Forms.CheckBox ckbCrossAdd_allSame;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txbCrossAdd_w2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txbCrossAdd_h2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txbCrossAdd_l1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txbCrossAdd_f1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txbCrossAdd_h1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txbCrossAdd_w1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txbCrossAdd_name;
        
        //矩形梁钢筋截面
        private System.Windows.Forms.Panel panRectangleBeamSection;
        private System.Windows.Forms.GroupBox gpbRectangleBeamSectionMain;
        private System.Windows.Forms.GroupBox gpbRectangleBeamSectionManualSteel;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label206;
        /// <summary>
        /// The quick-add inputs set bar counts through NumericUpDowns and spacing through a
        /// TextBox. The count is bounded by the control's range, but the spacing text has no bounds
        /// until it is parsed.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudQuickAddRectangleBeamSectionRebar_MidSteelNumber;
        private System.Windows.Forms.Label label207;
        private System.Windows.Forms.ComboBox cobQuickAddRectangleBeamSectionRebar_MidDiameter;
        private System.Windows.Forms.Label label208;
        private System.Windows.Forms.ComboBox cobQuickAddRectangleBeamSectionRebar_Position;
        private System.Windows.Forms.Button btnQuickAddRectangleBeamSectionRebar;
        private System.Windows.Forms.Label label209;
        private System.Windows.Forms.NumericUpDown nudQuickAddRectangleBeamSectionRebar_LrSteelNumber;
        private System.Windows.Forms.Label label214;
        /// <summary>
        /// Spacing for quick-added beam bars is free text, so an empty or non-numeric entry does
        /// not parse.
        /// </summary>
        private System.Windows.Forms.TextBox txbQuickAddRectangleBeamSectionRebar_Distance;
        private System.Windows.Forms.Label label215;
        private System.Windows.Forms.ComboBox cobQuickAddRectangleBeamSectionRebar_LrDiameter;
        private System.Windows.Forms.Button btnDelRectangleBeamSectionRebar;
        private System.Windows.Forms.Button btnAddRectangleBeamSectionRebar;
        private System.Windows.Forms.GroupBox gpbRectangleBeamSectionRebarNew;
        private System.Windows.Forms.Label label216;
        private System.Windows.Forms.ComboBox cobAddRectangleBeamSectionRebar_Diameter;
        private System.Windows.Forms.Label label223;
        private System.Windows.Forms.ComboBox cobAddRectangleBeamSectionRebar_Material;
        private System.Windows.Forms.Button btnCancelAddRectangleBeamSectionRebar;
        private System.Windows.Forms.Button btnSaveAddRectangleBeamSectionRebar;
        private System.Windows.Forms.Label label226;
        private System.Windows.Forms.TextBox txbAddRectangleBeamSectionRebar_y;
        private System.Windows.Forms.Label label227;
        private System.Windows.Forms.TextBox txbAddRectangleBeamSectionRebar_x;
        private GridControl grdRectangleBeamSectionRebar;
        private GridColumn gridColumn71;
        private GridColumn gridColumn72;
        private GridColumn gridColumn77;
        private GridColumn gridColumn78;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox gpbRectangleBeamSectionSteelOption;
        private System.Windows.Forms.ComboBox cobRectangleBeamSectionSectionSteelAngle;
        private System.Windows.Forms.Label label236;
        private System.Windows.Forms.TextBox txbRectangleBeamSectionSectionSteelY;
        private System.Windows.Forms.Label label237;
        private System.Windows.Forms.TextBox txbRectangleBeamSectionSectionSteelX;
        private System.Windows.Forms.Label label238;
        private System.Windows.Forms.ComboBox cobRectangleBeamSectionSectionSteelMaterial;
        private System.Windows.Forms.Label label239;
        private System.Windows.Forms.ComboBox cobRectangleBeamSectionSectionSteelName;
        private System.Windows.Forms.ComboBox cobRectangleBeamSectionSectionSteelType;
        private System.Windows.Forms.Label label240;
        private System.Windows.Forms.Label label241;
        private System.Windows.Forms.GroupBox gpbRectangleBeamSection;
        private System.Windows.Forms.Button btnSaveRectangleBeamSection;
        private System.Windows.Forms.Label label244;
        private System.Windows.Forms.ComboBox cobRectangleBeamSectionMaxDiameter;
        private System.Windows.Forms.Label label245;
        private System.Windows.Forms.ComboBox cobRectangleBeamSectionMinDiameter;
        private System.Windows.Forms.TextBox txbRectangleBeamSection_h;
        private System.Windows.Forms.Label label246;
        private System.Windows.Forms.TextBox txbRectangleBeamSection_b;
        private System.Windows.Forms.Label label247;
        private System.Windows.Forms.TextBox txbRectangleBeamSectionMaskant;
        private System.Windows.Forms.Label label248;
        private System.Windows.Forms.Label label249;
        private System.Windows.Forms.ComboBox cobRectangleBeamSectionStirrup;
        private System.Windows.Forms.CheckBox ckbRectangleBeamSectionCheck;
        private System.Windows.Forms.Label label250;
        private System.Windows.Forms.ComboBox cobRectangleBeamSectionSteelMaterial;
        private System.Windows.Forms.Label label251;
        private System.Windows.Forms.TextBox txbRectangleBeamSectionName;
        private System.Windows.Forms.Label label252;
        private System.Windows.Forms.ComboBox cobRectangleBeamSectionConcreteMaterial;
        //简报面板
        private System.Windows.Forms.Panel panMidBriefReport;
        /// <summary>
        /// WPF also has a WebBrowser class in System.Windows.Controls, which this file imports. The
        /// Windows Forms type has to stay fully qualified, both here and where it is created.
        /// </summary>
        private System.Windows.Forms.WebBrowser wbMidBriefReport;
        //T形梁截面
        private System.Windows.Forms.Panel panTshapedBeamSection;
        private System.Windows.Forms.GroupBox gpbTshapedBeamSectionMain;
        private System.Windows.Forms.GroupBox gpbTshapedBeamSectionManualSteel;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label label193;
        /// <summary>
        /// These quick-add controls for the T-shaped beam repeat the rectangular beam's set: mid
        /// count and diameter, position, left-right count and diameter, and spacing.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudQuickAddTshapedBeamSectionRebar_MidSteelNumber;
        private System.Windows.Forms.Label label194;
        private System.Windows.Forms.ComboBox cobQuickAddTshapedBeamSectionRebar_MidDiameter;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.ComboBox cobQuickAddTshapedBeamSectionRebar_Position;
        private System.Windows.Forms.Button btnQuickAddTshapedBeamSectionRebar;
        private System.Windows.Forms.Label label210;
        private System.Windows.Forms.NumericUpDown nudQuickAddTshapedBeamSectionRebar_LrSteelNumber;
        private System.Windows.Forms.Label label211;
        private System.Windows.Forms.TextBox txbQuickAddTshapedBeamSectionRebar_Distance;
        private System.Windows.Forms.Label label212;
        private System.Windows.Forms.ComboBox cobQuickAddTshapedBeamSectionRebar_LrDiameter;
        private System.Windows.Forms.Button btnDelTshapedBeamSectionRebar;
        private System.Windows.Forms.Button btnAddTshapedBeamSectionRebar;
        private GridControl grdTshapedBeamSectionRebar;
        private GridColumn gridColumn79;
        private GridColumn gridColumn80;
        private GridColumn gridColumn81;
        private GridColumn gridColumn82;
        private System.Windows.Forms.GroupBox gpbTshapedBeamSectionRebarNew;
        private System.Windows.Forms.Label label213;
        private System.Windows.Forms.ComboBox cobAddTshapedBeamSectionRebar_Diameter;
        private System.Windows.Forms.Label label217;
        private System.Windows.Forms.ComboBox cobAddTshapedBeamSectionRebar_Material;
        private System.Windows.Forms.Button btnCancelAddTshapedBeamSectionRebar;
        private System.Windows.Forms.Button btnSaveAddTshapedBeamSectionRebar;
        private System.Windows.Forms.Label label218;
        private System.Windows.Forms.TextBox txbAddTshapedBeamSectionRebar_y;
        private System.Windows.Forms.Label label219;
        private System.Windows.Forms.TextBox txbAddTshapedBeamSectionRebar_x;
        private System.Windows.Forms.GroupBox gpbTshapedBeamSectionSplit;
        private System.Windows.Forms.GroupBox gpbTshapedBeamSectionSteelOption;
        private System.Windows.Forms.ComboBox cobTshapedBeamSectionSectionSteelAngle;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.TextBox txbTshapedBeamSectionSectionSteelY;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.TextBox txbTshapedBeamSectionSectionSteelX;
        private System.Windows.Forms.Label label175;
        private System.Windows.Forms.ComboBox cobTshapedBeamSectionSectionSteelMaterial;
        private System.Windows.Forms.Label label176;
        private System.Windows.Forms.ComboBox cobTshapedBeamSectionSectionSteelName;
        private System.Windows.Forms.ComboBox cobTshapedBeamSectionSectionSteelType;
        private System.Windows.Forms.Label label189;
        private System.Windows.Forms.Label label190;
        private System.Windows.Forms.GroupBox gpbTshapedBeamSection;
        /// <summary>
        /// Flange height and width of the T-shaped beam are typed as text, alongside b and h.
        /// </summary>
        private System.Windows.Forms.TextBox txbTshapedBeamSection_fh;
        private System.Windows.Forms.Label label195;
        private System.Windows.Forms.TextBox txbTshapedBeamSection_fw;
        private System.Windows.Forms.Label label205;
        private System.Windows.Forms.Button btnSaveTshapedBeamSection;
        private System.Windows.Forms.Label lblTshapedBeamSectionMaxDiameter;
        private System.Windows.Forms.ComboBox cobTshapedBeamSectionMaxDiameter;
        private System.Windows.Forms.Label lblTshapedBeamSectionMinDiameter;
        private System.Windows.Forms.ComboBox cobTshapedBeamSectionMinDiameter;
        private System.Windows.Forms.TextBox txbTshapedBeamSection_h;
        private System.Windows.Forms.Label label198;
        private System.Windows.Forms.TextBox txbTshapedBeamSection_b;
        private System.Windows.Forms.Label label199;
        private System.Windows.Forms.TextBox txbTshapedBeamSectionMaskant;
        private System.Windows.Forms.Label label200;
        private System.Windows.Forms.Label label201;
        private System.Windows.Forms.ComboBox cobTshapedBeamSectionStirrup;
        private System.Windows.Forms.CheckBox ckbTshapedBeamSectionCheck;
        private System.Windows.Forms.Label label202;
        private System.Windows.Forms.ComboBox cobTshapedBeamSectionSteelMaterial;
        private System.Windows.Forms.Label label203;
        private System.Windows.Forms.TextBox txbTshapedBeamSectionName;
        private System.Windows.Forms.Label label204;
        private System.Windows.Forms.ComboBox cobTshapedBeamSectionConcreteMaterial;
        
        //单元中的梁设计区域
        private System.Windows.Forms.Panel panMidBeamUnit;
        private System.Windows.Forms.GroupBox gpbBeamUnit;
        /// <summary>
        /// The position flag and antiseismic choice belong to the beam unit only; the wall unit
        /// below has its own antiseismic combo box.
        /// </summary>
        private System.Windows.Forms.CheckBox ckbBeamUnit_position;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.ComboBox cobBeamUnit_antiseismic;
        private System.Windows.Forms.TextBox txbBeamUnit_gama0;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Button btnBeamUnit_save;
        private System.Windows.Forms.TextBox txbBeamUnit_h;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox txbBeamUnit_name;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.ComboBox cobBeamUnit_section;
        //墙单元设计区域
        private System.Windows.Forms.Panel panMidWallUnit;
        private System.Windows.Forms.GroupBox gpbWallUnit;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.ComboBox cobWallUnit_antiseismic;
        private System.Windows.Forms.TextBox txbWallUnit_gama0;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Button btnWallUnit_save;
        private System.Windows.Forms.TextBox txbWallUnit_h;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.TextBox txbWallUnit_name;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.ComboBox cobWallUnit_section;
        //右上PM与PMM图形展示部分
        private System.Windows.Forms.Panel panRightTopPmAndFai;
        //PM与PMM图形展示部分
        private System.Windows.Forms.GroupBox gpbRightTopPmGraph;
        private System.Windows.Forms.Panel panRightTopPmGraph;
        /// <summary>
        /// The axial force for the PM graph is typed here as text and must be parsed.
        /// </summary>
        private System.Windows.Forms.TextBox txbRightTopPm_P;
        private System.Windows.Forms.Label lblRightTopPm_P;
        private System.Windows.Forms.Button btnRightTopPm_P;
        //FAI与MM图形展示部分
        private System.Windows.Forms.GroupBox gpbRightTopFaiGraph;
        private System.Windows.Forms.Panel panRightTopFaiGraph;
        private System.Windows.Forms.Panel panRightBottomGraph;
        //矩形剪力墙截面
        private System.Windows.Forms.Panel panRectangleWallSection;
        private System.Windows.Forms.GroupBox gpbRectangleWallSectionMain;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.CheckBox ckbRectangleWallSectionLrSame;
        private System.Windows.Forms.Label label220;
        private System.Windows.Forms.Label label196;
        private System.Windows.Forms.Label label222;
        /// <summary>
        /// The longitudinal bar spacing of the wall section is free text, while the bar counts
        /// around it are NumericUpDowns.
        /// </summary>
        private System.Windows.Forms.TextBox txbRectangleWallSectionLongitudinalBarDistance;
        private System.Windows.Forms.ComboBox cobRectangleWallSectionLeftRebar;
        private System.Windows.Forms.ComboBox cobRectangleWallSectionLongitudinalBar;
        private System.Windows.Forms.Label label197;
        private System.Windows.Forms.Label label221;
        private System.Windows.Forms.Label label228;
        private System.Windows.Forms.CheckBox ckbRectangleWallSectionBottomReinforceArea;
        private System.Windows.Forms.NumericUpDown nudRectangleWallSectionLeftLrRebarNumber;
        private System.Windows.Forms.CheckBox ckbRectangleWallSectionBoundaryRestraintUnit;
        /// <summary>
        /// The axial compression ratio is typed as text and must be parsed before use.
        /// </summary>
        private System.Windows.Forms.TextBox txbRectangleWallSection_axialCompressionRatio;
        private System.Windows.Forms.NumericUpDown nudRectangleWallSectionLeftTdRebarNumber;
        private System.Windows.Forms.Label label191;
        private System.Windows.Forms.NumericUpDown nudRectangleWallSectionRightLrRebarNumber;
        private System.Windows.Forms.TextBox txbRectangleWallSection_ly;
        private System.Windows.Forms.Label label225;
        private System.Windows.Forms.Label label192;
        private System.Windows.Forms.ComboBox cobRectangleWallSectionRightRebar;
        private System.Windows.Forms.Button btnSaveRectangleWallSection;
        private System.Windows.Forms.Label label224;
        private System.Windows.Forms.TextBox txbRectangleWallSection_bw;
        private System.Windows.Forms.NumericUpDown nudRectangleWallSectionRightTdRebarNumber;
        private System.Windows.Forms.Label label229;
        private System.Windows.Forms.TextBox txbRectangleWallSection_hw;
        private System.Windows.Forms.Label label230;
        private System.Windows.Forms.TextBox txbRectangleWallSectionMaskant;
        private System.Windows.Forms.Label label231;
        private System.Windows.Forms.Label label232;
        private System.Windows.Forms.ComboBox cobRectangleWallSectionStirrup;
        private System.Windows.Forms.CheckBox ckbRectangleWallSectionCheck;
        private System.Windows.Forms.Label label233;
        private System.Windows.Forms.ComboBox cobRectangleWallSectionSteelMaterial;
        private System.Windows.Forms.Label label234;
        private System.Windows.Forms.TextBox txbRectangleWallSectionName;
        private System.Windows.Forms.Label label235;
        private System.Windows.Forms.ComboBox cobRectangleWallSectionConcreteMaterial;
        //Z形柱钢筋断面
        private System.Windows.Forms.Panel panZshapedColumnSection;
        private System.Windows.Forms.GroupBox gpbZshapedColumnSectionMain;
        private System.Windows.Forms.GroupBox gpbZshapedAdvancedOption;
        /// <summary>
        /// Each side of the Z-shaped section, A to D, has its own start and end count pair.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudZshapedColumnSectionEndNumber_D;
        private System.Windows.Forms.NumericUpDown nudZshapedColumnSectionStartNumber_D;
        private System.Windows.Forms.Label lblZshapedColumnSectionEndNumber_D;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.NumericUpDown nudZshapedColumnSectionEndNumber_C;
        private System.Windows.Forms.NumericUpDown nudZshapedColumnSectionStartNumber_C;
        private System.Windows.Forms.Label lblZshapedColumnSectionEndNumber_C;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.NumericUpDown nudZshapedColumnSectionEndNumber_B;
        private System.Windows.Forms.NumericUpDown nudZshapedColumnSectionStartNumber_B;
        private System.Windows.Forms.Label lblZshapedColumnSectionEndNumber_B;
        private System.Windows.Forms.Label lblZshapedColumnSectionEndNumber_A;
        private System.Windows.Forms.NumericUpDown nudZshapedColumnSectionEndNumber_A;
        private System.Windows.Forms.NumericUpDown nudZshapedColumnSectionStartNumber_A;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.GroupBox gpbZshapedColumnSection;
        private System.Windows.Forms.TextBox txbZshapedColumnSection_dh;
        private System.Windows.Forms.Label label188;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.ComboBox cobZshapedColumnSectionAngle;
        private System.Windows.Forms.Label lblZshapedColumnSectionMaxDiameter;
        private System.Windows.Forms.TextBox txbZshapedColumnSection_dw;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.TextBox txbZshapedColumnSection_th;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.TextBox txbZshapedColumnSection_tw;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.ComboBox cobZshapedColumnSectionMaxDiameter;
        private System.Windows.Forms.Button btnSaveZshapedColumnSection;
        private System.Windows.Forms.Button btnZshapedAdvancedOption;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.ComboBox cobZshapedColumnSectionMinDiameter;
        private System.Windows.Forms.CheckBox ckbZshapedColumnSectionTdSame;
        private System.Windows.Forms.TextBox txbZshapedColumnSection_bh;
        private System.Windows.Forms.Label label158;
        private System.Windows.Forms.TextBox txbZshapedColumnSection_bw;
        private System.Windows.Forms.Label label159;
        private System.Windows.Forms.TextBox txbZshapedColumnSectionMaskant;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.ComboBox cobZshapedColumnSectionStirrup;
        private System.Windows.Forms.CheckBox ckbZshapedColumnSectionCheck;
        private System.Windows.Forms.Label label162;
        private System.Windows.Forms.ComboBox cobZshapedColumnSectionSteelMaterial;
        private System.Windows.Forms.Label label163;
        private System.Windows.Forms.TextBox txbZshapedColumnSectionName;
        private System.Windows.Forms.Label label164;
        private System.Windows.Forms.ComboBox cobZshapedColumnSectionConcreteMaterial;
        //十字形钢筋断面
        private System.Windows.Forms.Panel panCrossColumnSection;
        private System.Windows.Forms.GroupBox gpbCrossColumnSectionMain;
        private System.Windows.Forms.GroupBox gpbCrossAdvancedOption;
        /// <summary>
        /// Each arm of the cross section, A to E, has its own start and end count pair.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudCrossColumnSectionEndNumber_E;
        private System.Windows.Forms.NumericUpDown nudCrossColumnSectionStartNumber_E;
        private System.Windows.Forms.Label lblCrossColumnSectionEndNumber_E;
        private System.Windows.Forms.Label label166;
        private System.Windows.Forms.NumericUpDown nudCrossColumnSectionEndNumber_D;
        private System.Windows.Forms.NumericUpDown nudCrossColumnSectionStartNumber_D;
        private System.Windows.Forms.Label lblCrossColumnSectionEndNumber_D;
        private System.Windows.Forms.Label label168;
        private System.Windows.Forms.NumericUpDown nudCrossColumnSectionEndNumber_C;
        private System.Windows.Forms.NumericUpDown nudCrossColumnSectionStartNumber_C;
        private System.Windows.Forms.Label lblCrossColumnSectionEndNumber_C;
        private System.Windows.Forms.Label label170;
        private System.Windows.Forms.NumericUpDown nudCrossColumnSectionEndNumber_B;
        private System.Windows.Forms.NumericUpDown nudCrossColumnSectionStartNumber_B;
        private System.Windows.Forms.Label lblCrossColumnSectionEndNumber_B;
        private System.Windows.Forms.Label lblCrossColumnSectionEndNumber_A;
        private System.Windows.Forms.NumericUpDown nudCrossColumnSectionEndNumber_A;
        private System.Windows.Forms.NumericUpDown nudCrossColumnSectionStartNumber_A;
        private System.Windows.Forms.Label label173;
        private System.Windows.Forms.Label label174;
        private System.Windows.Forms.GroupBox gpbCrossColumnSection;
        /// <summary>
        /// l4 has its own label field, unlike l1 to l3, so its caption can be changed separately.
        /// </summary>
        private System.Windows.Forms.TextBox txbCrossColumnSection_l4;
        private System.Windows.Forms.Label lblCrossColumnSection_l4;
        private System.Windows.Forms.CheckBox ckbCrossColumnSectionAllSame;
        private System.Windows.Forms.CheckBox ckbCrossColumnSectionLrSame;
        private System.Windows.Forms.Label lblCrossColumnSectionMaxDiameter;
        private System.Windows.Forms.TextBox txbCrossColumnSection_l3;
        private System.Windows.Forms.Label label177;
        private System.Windows.Forms.TextBox txbCrossColumnSection_l2;
        private System.Windows.Forms.Label label178;
        private System.Windows.Forms.TextBox txbCrossColumnSection_l1;
        private System.Windows.Forms.Label label179;
        private System.Windows.Forms.ComboBox cobCrossColumnSectionMaxDiameter;
        private System.Windows.Forms.Button btnSaveCrossColumnSection;
        private System.Windows.Forms.Button btnCrossAdvancedOption;
        private System.Windows.Forms.Label label180;
        private System.Windows.Forms.ComboBox cobCrossColumnSectionMinDiameter;
        private System.Windows.Forms.CheckBox ckbCrossColumnSectionTdSame;
        private System.Windows.Forms.TextBox txbCrossColumnSection_h;
        private System.Windows.Forms.Label label181;
        private System.Windows.Forms.TextBox txbCrossColumnSection_b;
        private System.Windows.Forms.Label label182;
        private System.Windows.Forms.TextBox txbCrossColumnSectionMaskant;
        private System.Windows.Forms.Label label183;
        private System.Windows.Forms.Label label184;
        private System.Windows.Forms.ComboBox cobCrossColumnSectionStirrup;
        private System.Windows.Forms.CheckBox ckbCrossColumnSectionCheck;
        private System.Windows.Forms.Label label185;
        private System.Windows.Forms.ComboBox cobCrossColumnSectionSteelMaterial;
        private System.Windows.Forms.Label label186;
        private System.Windows.Forms.TextBox txbCrossColumnSectionName;
        private System.Windows.Forms.Label label187;

        #endregion

        /// <summary>
        /// This method only creates the control instances. Nothing is sized, nested, named or given
        /// properties here. Every new statement comes before the InitializeComponentPart2 to
        /// InitializeComponentPart23 calls, which run in that fixed order. So when those methods
        /// run, each field they read already refers to a live control. A new control field needs
        /// its new statement above those calls, or it is still null when they run.
        /// </summary>
        private void InitializeComponent()
        {
            this.statusBarControl1 = new BCGSoft.ControlBars.StatusBarControl();
            this.stabpInfo0 = new BCGSoft.ControlBars.StatusBarPaneInfo();
            this.stabpProgress = new BCGSoft.ControlBars.StatusBarPaneInfo();
            this.commandBarManager1 = new BCGSoft.ControlBars.CommandBarManager();
            this.sceMain = new BCGSoft.Controls.Shared.SplitContainerEx();
            this.outlookBarControlMain = new BCGSoft.Controls.OutlookBar.OutlookBarControl();
            this.obpUnit = new BCGSoft.Controls.OutlookBar.OutlookBarPane();
            this.panLeftUnits = new System.Windows.Forms.Panel();
            this.tvLeftUnits = new System.Windows.Forms.TreeView();
            this.obpSection = new BCGSoft.Controls.OutlookBar.OutlookBarPane();
            this.panLeftSections = new System.Windows.Forms.Panel();
            this.tvLeftSections = new System.Windows.Forms.TreeView();
            this.obpMaterial = new BCGSoft.Controls.OutlookBar.OutlookBarPane();
            this.obiConcreteMaterial = new BCGSoft.Controls.OutlookBar.OutlookBarItem();
            this.obiSectionSteelMaterial = new BCGSoft.Controls.OutlookBar.OutlookBarItem();
            this.obiRebarMaterial = new BCGSoft.Controls.OutlookBar.OutlookBarItem();
            this.obiRebarAreaList = new BCGSoft.Controls.OutlookBar.OutlookBarItem();
            this.obpSectionSteel = new BCGSoft.Controls.OutlookBar.OutlookBarPane();
            this.obiIsectionSteel = new BCGSoft.Controls.OutlookBar.OutlookBarItem();
            this.obiRectangleSteel = new BCGSoft.Controls.OutlookBar.OutlookBarItem();
            this.obiRingSteel = new BCGSoft.Controls.OutlookBar.OutlookBarItem();
            this.obiCrossSteel = new BCGSoft.Controls.OutlookBar.OutlookBarItem();
            this.obiPolygonSteel = new BCGSoft.Controls.OutlookBar.OutlookBarItem();
            this.panMidMain = new System.Windows.Forms.Panel();
            this.panMidColumnUnit = new System.Windows.Forms.Panel();
            this.gpbColumnUnitMain = new System.Windows.Forms.GroupBox();
            this.gpbColumnUnitOldUnitLoad = new System.Windows.Forms.GroupBox();
            this.lblColumnUnitOldUnitLoad_SectionAngle = new System.Windows.Forms.Label();
            this.txbColumnUnitOldUnitLoad_SectionAngle = new System.Windows.Forms.TextBox();
            this.lblColumnUnitOldUnitLoad_Esds = new System.Windows.Forms.Label();
            this.txbColumnUnitOldUnitLoad_Esds = new System.Windows.Forms.TextBox();
            this.lblColumnUnitOldUnitLoad_Estc = new System.Windows.Forms.Label();
            this.txbColumnUnitOldUnitLoad_Estc = new System.Windows.Forms.TextBox();
            this.ckbColumnUnitOldUnitLoad_Type = new System.Windows.Forms.CheckBox();
            this.lblColumnUnitOldUnitLoad_M2 = new System.Windows.Forms.Label();
            this.txbColumnUnitOldUnitLoad_M2 = new System.Windows.Forms.TextBox();
            this.lblColumnUnitOldUnitLoad_M3 = new System.Windows.Forms.Label();
            this.txbColumnUnitOldUnitLoad_M3 = new System.Windows.Forms.TextBox();
            this.lblColumnUnitOldUnitLoad_P = new System.Windows.Forms.Label();
            this.txbColumnUnitOldUnitLoad_P = new System.Windows.Forms.TextBox();
            this.gpbColumnUnit = new System.Windows.Forms.GroupBox();
            this.ckbColumnUnit_pdelta3 = new System.Windows.Forms.CheckBox();
            this.cobColumnUnit_section = new System.Windows.Forms.ComboBox();
            this.label82 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.txbColumnUnit_name = new System.Windows.Forms.TextBox();
            this.cobColumnUnit_l0 = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.ckbColumnUnit_pdeltaOnAppendixB04 = new System.Windows.Forms.CheckBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txbColumnUnit_lc3 = new System.Windows.Forms.TextBox();
            this.txbColumnUnit_h = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.btnColumnUnit_save = new System.Windows.Forms.Button();
            this.label67 = new System.Windows.Forms.Label();
            this.txbColumnUnit_lc2 = new System.Windows.Forms.TextBox();
            this.txbColumnUnit_gama0 = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.ckbColumnUnit_minAntiseismic = new System.Windows.Forms.CheckBox();
            this.ckbColumnUnit_pdelta2 = new System.Windows.Forms.CheckBox();
            this.txbColumnUnit_minAntiseismic = new System.Windows.Forms.TextBox();
            this.panRightTopMain = new System.Windows.Forms.Panel();
            this.panRightTopSectionAndPm = new System.Windows.Forms.Panel();
            this.panRightTopResultSectionGraph = new System.Windows.Forms.Panel();
            this.panRightTopResultPmGraph = new System.Windows.Forms.Panel();
            this.panRightBottomMain = new System.Windows.Forms.Panel();
            this.panRightBottomMmAndES = new System.Windows.Forms.Panel();
            this.gpbRightBottomEsGraph = new System.Windows.Forms.GroupBox();
            this.panRightBottomEsGraph = new System.Windows.Forms.Panel();
            this.gpbRightBottomMmGraph = new System.Windows.Forms.GroupBox();
            this.panRightBottomMmGraph = new System.Windows.Forms.Panel();
            this.sccLeftMain = new BCGSoft.Controls.Shared.SplitContainerCell();
            this.sccMiddleRight = new BCGSoft.Controls.Shared.SplitContainerCell();
            this.sccMiddleMain = new BCGSoft.Controls.Shared.SplitContainerCell();
            this.sccRightMain = new BCGSoft.Controls.Shared.SplitContainerCell();
            this.sccRightTop = new BCGSoft.Controls.Shared.SplitContainerCell();
            this.sccRightBottom = new BCGSoft.Controls.Shared.SplitContainerCell();
            this.panMidUnitSteelResult = new System.Windows.Forms.Panel();
            this.gpbMidUnitSteelResult = new System.Windows.Forms.GroupBox();
            this.gbpSteelResult = new System.Windows.Forms.GroupBox();
            this.grdRunResult = new BCGSoft.Controls.Grid.GridControl();
            this.gridColumn64 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn65 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn66 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn67 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn68 = new BCGSoft.Controls.Grid.GridColumn();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnSteelResultShowDataSheet = new System.Windows.Forms.Button();
            this.btnSteelResultMakeDataSheet = new System.Windows.Forms.Button();
            this.gpbSteelResultDetail = new System.Windows.Forms.GroupBox();
            this.grdRunResultDetail = new BCGSoft.Controls.Grid.GridControl();
            this.gridColumn61 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn62 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn63 = new BCGSoft.Controls.Grid.GridColumn();
            this.gpbRunResultDetailButtons = new System.Windows.Forms.GroupBox();
            this.txbSchemeSparaByAngle = new System.Windows.Forms.TextBox();
            this.btnSchemeSparaByAngle = new System.Windows.Forms.Button();
            this.btnSchemeSparaByLoad = new System.Windows.Forms.Button();
            this.cobSchemeSparaByLoad = new System.Windows.Forms.ComboBox();
            this.nudSchemeSparaIndex = new System.Windows.Forms.NumericUpDown();
            this.btnSchemeSparaIndexEnd = new System.Windows.Forms.Button();
            this.btnSchemeSparaIndexFirst = new System.Windows.Forms.Button();
            this.panRightPmmGraph = new System.Windows.Forms.Panel();
            this.ckbPMMGraphStyle = new System.Windows.Forms.CheckBox();
#if WPF
            this.elementHostPMM = new System.Windows.Forms.Integration.ElementHost();
            this.view3DPMM = new View3D();
#endif
            this.panMidRunResult = new System.Windows.Forms.Panel();
            this.panMidUnitMain = new System.Windows.Forms.Panel();
            this.panCircleColumnSection = new System.Windows.Forms.Panel();
            this.gpbCircleColumnSectionMain = new System.Windows.Forms.GroupBox();
            this.gpbCircleSectionSteelOption = new System.Windows.Forms.GroupBox();
            this.cobCircleColumnSectionSectionSteelAngle = new System.Windows.Forms.ComboBox();
            this.label83 = new System.Windows.Forms.Label();
            this.txbCircleColumnSectionSectionSteelY = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.txbCircleColumnSectionSectionSteelX = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.cobCircleColumnSectionSectionSteelMaterial = new System.Windows.Forms.ComboBox();
            this.label86 = new System.Windows.Forms.Label();
            this.cobCircleColumnSectionSectionSteelName = new System.Windows.Forms.ComboBox();
            this.cobCircleColumnSectionSectionSteelType = new System.Windows.Forms.ComboBox();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.gpbCircleColumnSection = new System.Windows.Forms.GroupBox();
            this.gpbCircleAdvancedOption = new System.Windows.Forms.GroupBox();
            this.lblCircleColumnSectionNumber = new System.Windows.Forms.Label();
            this.nudCircleColumnSectionEndNumber = new System.Windows.Forms.NumericUpDown();
            this.nudCircleColumnSectionStartNumber = new System.Windows.Forms.NumericUpDown();
            this.label91 = new System.Windows.Forms.Label();
            this.txbCircleColumnSectionDiameter = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.cobCircleColumnSectionStirrupMaterial = new System.Windows.Forms.ComboBox();
            this.ckbCircleColumnSectionStirrup = new System.Windows.Forms.CheckBox();
            this.lblCircleColumnSectionOldSection = new System.Windows.Forms.Label();
            this.cobCircleColumnSectionOldSection = new System.Windows.Forms.ComboBox();
            this.btnSaveCircleColumnSection = new System.Windows.Forms.Button();
            this.btnCircleAdvancedOption = new System.Windows.Forms.Button();
            this.lblCircleColumnSectionMaxDiameter = new System.Windows.Forms.Label();
            this.cobCircleColumnSectionMaxDiameter = new System.Windows.Forms.ComboBox();
            this.lblCircleColumnSectionMinDiameter = new System.Windows.Forms.Label();
            this.cobCircleColumnSectionMinDiameter = new System.Windows.Forms.ComboBox();
            this.txbCircleColumnSectionStartAngle = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.txbCircleColumnSectionStirrupLength = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.txbCircleColumnSectionMaskant = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.cobCircleColumnSectionStirrup = new System.Windows.Forms.ComboBox();
            this.ckbCircleColumnSectionCheck = new System.Windows.Forms.CheckBox();
            this.label100 = new System.Windows.Forms.Label();
            this.cobCircleColumnSectionSteelMaterial = new System.Windows.Forms.ComboBox();
            this.label101 = new System.Windows.Forms.Label();
            this.txbCircleColumnSectionName = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.cobCircleColumnSectionConcreteMaterial = new System.Windows.Forms.ComboBox();
            this.panPolygonSteel = new System.Windows.Forms.Panel();
            this.grdPolygonSteel = new BCGSoft.Controls.Grid.GridControl();
            this.gridColumn83 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn84 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn85 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn89 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn90 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn91 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn92 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridControl1 = new BCGSoft.Controls.Grid.GridControl();
            this.gpbPolygonButtonsGroup = new System.Windows.Forms.GroupBox();
            this.deletePolygonSteel = new System.Windows.Forms.Button();
            this.savePolygonSteel = new System.Windows.Forms.Button();
            this.btnModifyPolygonSteel = new System.Windows.Forms.Button();
            this.btnAddPolygonSteel = new System.Windows.Forms.Button();
            this.gpbPolygonSteelNew = new System.Windows.Forms.GroupBox();
            this.gpbPolygonNewInput = new System.Windows.Forms.GroupBox();
            this.gpbPolygonSteelNewName = new System.Windows.Forms.GroupBox();
            this.saveAddPolygonSteel = new System.Windows.Forms.Button();
            this.cacelSaveAddPolygonSteel = new System.Windows.Forms.Button();
            this.txbPolygonSteelAdd_name = new System.Windows.Forms.TextBox();
            this.label257 = new System.Windows.Forms.Label();
            this.gpbPolygonSteelAddVertex = new System.Windows.Forms.GroupBox();
            this.btnSavePolygonSteelAddRectangleVertex = new System.Windows.Forms.Button();
            this.btnCancelPolygonSteelAddVertex = new System.Windows.Forms.Button();
            this.btnSavePolygonSteelAddVertex = new System.Windows.Forms.Button();
            this.txtPolygonSteelAddVertexX = new System.Windows.Forms.TextBox();
            this.label256 = new System.Windows.Forms.Label();
            this.txtPolygonSteelAddVertexY = new System.Windows.Forms.TextBox();
            this.label255 = new System.Windows.Forms.Label();
            this.gpbPolygonNewGrid = new System.Windows.Forms.GroupBox();
            this.gpbPolygonNewGridButton = new System.Windows.Forms.GroupBox();
            this.btnPolygonSteelClearVertex = new System.Windows.Forms.Button();
            this.btnPolygonSteelDelVertex = new System.Windows.Forms.Button();
            this.btnPolygonSteelAddVertex = new System.Windows.Forms.Button();
            this.grdPolygonSteelVertex = new BCGSoft.Controls.Grid.GridControl();
            this.gridColumn86 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn87 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridControl2 = new BCGSoft.Controls.Grid.GridControl();
            this.panPolygonColumnSection = new System.Windows.Forms.Panel();
            this.gpbPolygonColumnSectionMain = new System.Windows.Forms.GroupBox();
            this.gpbPolygonColumnSectionRebar = new System.Windows.Forms.GroupBox();
            this.grdPolygonColumnSectionRebar = new BCGSoft.Controls.Grid.GridControl();
            this.gridColumn73 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn74 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn75 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn76 = new BCGSoft.Controls.Grid.GridColumn();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.btnGetPolygonColumnSectionRebarFromVertexs = new System.Windows.Forms.Button();
            this.btnDelPolygonColumnSectionRebar = new System.Windows.Forms.Button();
            this.btnAddPolygonColumnSectionRebar = new System.Windows.Forms.Button();
            this.gpbPolygonColumnSectionRebarNew = new System.Windows.Forms.GroupBox();
            this.label146 = new System.Windows.Forms.Label();
            this.cobAddPolygonColumnSectionRebar_Diameter = new System.Windows.Forms.ComboBox();
            this.label122 = new System.Windows.Forms.Label();
            this.cobAddPolygonColumnSectionRebar_Material = new System.Windows.Forms.ComboBox();
            this.btnCancelPolygonColumnSectionRebar = new System.Windows.Forms.Button();
            this.btnSaveAddPolygonColumnSectionRebar = new System.Windows.Forms.Button();
            this.label123 = new System.Windows.Forms.Label();
            this.txbAddPolygonColumnSectionRebar_y = new System.Windows.Forms.TextBox();
            this.label124 = new System.Windows.Forms.Label();
            this.txbAddPolygonColumnSectionRebar_x = new System.Windows.Forms.TextBox();
            this.gpbPolygonVertices = new System.Windows.Forms.GroupBox();
            this.grdPolygonColumnSectionVertex = new BCGSoft.Controls.Grid.GridControl();
            this.gridColumn69 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn70 = new BCGSoft.Controls.Grid.GridColumn();
            this.grdColPolygonMinSteelNumber = new BCGSoft.Controls.Grid.GridColumn();
            this.grdColPolygonMaxSteelNumber = new BCGSoft.Controls.Grid.GridColumn();
            this.grdColPolygonArchAngle = new BCGSoft.Controls.Grid.GridColumn();
            this.gpbPolygonColumnSectionVertexButtonsGroup = new System.Windows.Forms.GroupBox();
            this.btnDelPolygonColumnSectionVertex = new System.Windows.Forms.Button();
            this.btnAddPolygonColumnSectionVertex = new System.Windows.Forms.Button();
            this.gpbPolygonColumnSectionVertexNew = new System.Windows.Forms.GroupBox();
            this.label258 = new System.Windows.Forms.Label();
            this.txbAddPolygonColumnSectionVertex_angle = new System.Windows.Forms.TextBox();
            this.cobAddPolygonColumnSectionVertex_MinSteelNumber = new System.Windows.Forms.NumericUpDown();
            this.lblAddPolygonColumnSectionVertex_MinSteelNumber = new System.Windows.Forms.Label();
            this.cobAddPolygonColumnSectionVertex_MaxSteelNumber = new System.Windows.Forms.NumericUpDown();
            this.btnCancelPolygonColumnSectionVertex = new System.Windows.Forms.Button();
            this.btnSaveAddPolygonColumnSectionVertex = new System.Windows.Forms.Button();
            this.lblAddPolygonColumnSectionVertex_MaxSteelNumber = new System.Windows.Forms.Label();
            this.label128 = new System.Windows.Forms.Label();
            this.txbAddPolygonColumnSectionVertex_y = new System.Windows.Forms.TextBox();
            this.label134 = new System.Windows.Forms.Label();
            this.txbAddPolygonColumnSectionVertex_x = new System.Windows.Forms.TextBox();
            this.gpbPolygonColumnSectionNull = new System.Windows.Forms.GroupBox();
            this.gpbPolygonSectionSteelOption = new System.Windows.Forms.GroupBox();
            this.btnAddPolygonColumnSectionSteel = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.grdPolygonColumnSectionSectionSteelList = new BCGSoft.Controls.Grid.GridControl();
            this.gridColumn88 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn93 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn94 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn95 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn96 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn97 = new BCGSoft.Controls.Grid.GridColumn();
            this.cobPolygonColumnSectionSectionSteelAngle = new System.Windows.Forms.ComboBox();
            this.label89 = new System.Windows.Forms.Label();
            this.txbPolygonColumnSectionSectionSteelY = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.txbPolygonColumnSectionSectionSteelX = new System.Windows.Forms.TextBox();
            this.label94 = new System.Windows.Forms.Label();
            this.cobPolygonColumnSectionSectionSteelMaterial = new System.Windows.Forms.ComboBox();
            this.label105 = new System.Windows.Forms.Label();
            this.cobPolygonColumnSectionSectionSteelName = new System.Windows.Forms.ComboBox();
            this.cobPolygonColumnSectionSectionSteelType = new System.Windows.Forms.ComboBox();
            this.label106 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.gpbPolygonColumnSection = new System.Windows.Forms.GroupBox();
            this.ckbPolygonColumnSectionSameDistance = new System.Windows.Forms.CheckBox();
            this.nudPolygonColumnSectionGernateVertices = new System.Windows.Forms.Button();
            this.nudPolygonColumnSectionEdgeLength = new System.Windows.Forms.TextBox();
            this.label172 = new System.Windows.Forms.Label();
            this.btnSavePolygonColumnSection = new System.Windows.Forms.Button();
            this.nudPolygonColumnSectionEdgeSteelNumber = new System.Windows.Forms.NumericUpDown();
            this.nudPolygonColumnSectionEdgeNumber = new System.Windows.Forms.NumericUpDown();
            this.lblPolygonColumnSectionMaxDiameter = new System.Windows.Forms.Label();
            this.label171 = new System.Windows.Forms.Label();
            this.cobPolygonColumnSectionMaxDiameter = new System.Windows.Forms.ComboBox();
            this.label169 = new System.Windows.Forms.Label();
            this.lblPolygonColumnSectionMinDiameter = new System.Windows.Forms.Label();
            this.cobPolygonColumnSectionMinDiameter = new System.Windows.Forms.ComboBox();
            this.txbPolygonColumnSectionMaskant = new System.Windows.Forms.TextBox();
            this.label148 = new System.Windows.Forms.Label();
            this.label149 = new System.Windows.Forms.Label();
            this.cobPolygonColumnSectionStirrup = new System.Windows.Forms.ComboBox();
            this.ckbPolygonColumnSectionCheck = new System.Windows.Forms.CheckBox();
            this.label153 = new System.Windows.Forms.Label();
            this.cobPolygonColumnSectionSteelMaterial = new System.Windows.Forms.ComboBox();
            this.label165 = new System.Windows.Forms.Label();
            this.txbPolygonColumnSectionName = new System.Windows.Forms.TextBox();
            this.label167 = new System.Windows.Forms.Label();
            this.cobPolygonColumnSectionConcreteMaterial = new System.Windows.Forms.ComboBox();
            this.panIshapedColumnSection = new System.Windows.Forms.Panel();
            this.gpbIshapedColumnSectionMain = new System.Windows.Forms.GroupBox();
            this.gpbIshapedAdvancedOption = new System.Windows.Forms.GroupBox();
            this.lblIshapedColumnSectionMidSteelHeight = new System.Windows.Forms.Label();
            this.ckbIshapedColumnSectionMidSteel = new System.Windows.Forms.CheckBox();
            this.nudlIshapedColumnSectionMidSteelHeight = new System.Windows.Forms.NumericUpDown();
            this.nudIshapedColumnSectionMidEndNumber = new System.Windows.Forms.NumericUpDown();
            this.nudIshapedColumnSectionMidStartNumber = new System.Windows.Forms.NumericUpDown();
            this.lblIshapedColumnSectionMidEndNumber = new System.Windows.Forms.Label();
            this.lblIshapedColumnSectionMidSteel = new System.Windows.Forms.Label();
            this.ckbIshapedColumnSectionTdSame = new System.Windows.Forms.CheckBox();
            this.nudIshapedColumnSectionBottomEndNumber = new System.Windows.Forms.NumericUpDown();
            this.nudIshapedColumnSectionBottomStartNumber = new System.Windows.Forms.NumericUpDown();
            this.lblIshapedColumnSectionBottomEndNumber = new System.Windows.Forms.Label();
            this.lblIshapedColumnSectionTopEndNumber = new System.Windows.Forms.Label();
            this.nudIshapedColumnSectionTopEndNumber = new System.Windows.Forms.NumericUpDown();
            this.nudIshapedColumnSectionTopStartNumber = new System.Windows.Forms.NumericUpDown();
            this.label259 = new System.Windows.Forms.Label();
            this.label260 = new System.Windows.Forms.Label();
            this.gpbIshapedlColumnSection = new System.Windows.Forms.GroupBox();
            this.txbIshapedColumnSection_f2 = new System.Windows.Forms.TextBox();
            this.label253 = new System.Windows.Forms.Label();
            this.txbIshapedColumnSection_l2 = new System.Windows.Forms.TextBox();
            this.label254 = new System.Windows.Forms.Label();
            this.txbIshapedColumnSection_f1 = new System.Windows.Forms.TextBox();
            this.label242 = new System.Windows.Forms.Label();
            this.txbIshapedColumnSection_l1 = new System.Windows.Forms.TextBox();
            this.label243 = new System.Windows.Forms.Label();
            this.btnSaveIshapedColumnSection = new System.Windows.Forms.Button();
            this.btnIshapedAdvancedOption = new System.Windows.Forms.Button();
            this.lblIshapedColumnSectionMaxDiameter = new System.Windows.Forms.Label();
            this.cobIshapedColumnSectionMaxDiameter = new System.Windows.Forms.ComboBox();
            this.lblIshapedColumnSectionMinDiameter = new System.Windows.Forms.Label();
            this.cobIshapedColumnSectionMinDiameter = new System.Windows.Forms.ComboBox();
            this.txbIshapedColumnSection_h = new System.Windows.Forms.TextBox();
            this.label264 = new System.Windows.Forms.Label();
            this.txbIshapedColumnSection_b = new System.Windows.Forms.TextBox();
            this.label265 = new System.Windows.Forms.Label();
            this.txbIshapedColumnSectionMaskant = new System.Windows.Forms.TextBox();
            this.label266 = new System.Windows.Forms.Label();
            this.label267 = new System.Windows.Forms.Label();
            this.cobIshapedColumnSectionStirrup = new System.Windows.Forms.ComboBox();
            this.ckbIshapedColumnSectionCheck = new System.Windows.Forms.CheckBox();
            this.label268 = new System.Windows.Forms.Label();
            this.cobIshapedColumnSectionSteelMaterial = new System.Windows.Forms.ComboBox();
            this.label269 = new System.Windows.Forms.Label();
            this.txbIshapedColumnSectionName = new System.Windows.Forms.TextBox();
            this.label270 = new System.Windows.Forms.Label();
            this.cobIshapedColumnSectionConcreteMaterial = new System.Windows.Forms.ComboBox();
            this.panRectangleColumnSection = new System.Windows.Forms.Panel();
            this.gpbRectangleColumnSectionMain = new System.Windows.Forms.GroupBox();
            this.gpbRectangleSectionSteelOption = new System.Windows.Forms.GroupBox();
            this.cobRectangleColumnSectionSectionSteelAngle = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.txbRectangleColumnSectionSectionSteelY = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.txbRectangleColumnSectionSectionSteelX = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.cobRectangleColumnSectionSectionSteelMaterial = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.cobRectangleColumnSectionSectionSteelName = new System.Windows.Forms.ComboBox();
            this.cobRectangleColumnSectionSectionSteelType = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.gpbRectangleAdvancedOption = new System.Windows.Forms.GroupBox();
            this.ckbRectangleColumnSectionTdLrAllSame = new System.Windows.Forms.CheckBox();
            this.nudRectangleColumnSectionLrEndNumber = new System.Windows.Forms.NumericUpDown();
            this.nudRectangleColumnSectionLrStartNumber = new System.Windows.Forms.NumericUpDown();
            this.lblRectangleColumnSectionLrNumber = new System.Windows.Forms.Label();
            this.lblRectangleColumnSectionTdNumber = new System.Windows.Forms.Label();
            this.nudRectangleColumnSectionTdEndNumber = new System.Windows.Forms.NumericUpDown();
            this.nudRectangleColumnSectionTdStartNumber = new System.Windows.Forms.NumericUpDown();
            this.label62 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.gpbRectangelColumnSection = new System.Windows.Forms.GroupBox();
            this.lblRectangleColumnSectionOldSection = new System.Windows.Forms.Label();
            this.cobRectangleColumnSectionOldSection = new System.Windows.Forms.ComboBox();
            this.btnSaveRectangleColumnSection = new System.Windows.Forms.Button();
            this.btnRectangleAdvancedOption = new System.Windows.Forms.Button();
            this.lblRectangleColumnSectionMax = new System.Windows.Forms.Label();
            this.cobRectangleColumnSectionMaxDiameter = new System.Windows.Forms.ComboBox();
            this.lblRectangleColumnSectionMin = new System.Windows.Forms.Label();
            this.cobRectangleColumnSectionMinDiameter = new System.Windows.Forms.ComboBox();
            this.txbRectangleColumnSectionHeight = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.txbRectangleColumnSectionWidth = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txbRectangleColumnSectionMaskant = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.cobRectangleColumnSectionStirrup = new System.Windows.Forms.ComboBox();
            this.ckbRectangleColumnSectionCheck = new System.Windows.Forms.CheckBox();
            this.label52 = new System.Windows.Forms.Label();
            this.cobRectangleColumnSectionSteelMaterial = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txbRectangleColumnSectionName = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.cobRectangleColumnSectionConcreteMaterial = new System.Windows.Forms.ComboBox();
            this.panMidUnitLoad = new System.Windows.Forms.Panel();
            this.gpbMidUnitLoad = new System.Windows.Forms.GroupBox();
            this.lblShowUnitLoad = new System.Windows.Forms.Label();
            this.grdColumnLoad = new BCGSoft.Controls.Grid.GridControl();
            this.colColumnLoadName = new BCGSoft.Controls.Grid.GridColumn();
            this.colColumnLoadP = new BCGSoft.Controls.Grid.GridColumn();
            this.colColumnLoadM3T = new BCGSoft.Controls.Grid.GridColumn();
            this.colColumnLoadM3B = new BCGSoft.Controls.Grid.GridColumn();
            this.colColumnLoadM2T = new BCGSoft.Controls.Grid.GridColumn();
            this.colColumnLoadM2B = new BCGSoft.Controls.Grid.GridColumn();
            this.colColumnLoadAntiseismic = new BCGSoft.Controls.Grid.GridColumn();
            this.gpbColumnLoadButtonsGroup = new System.Windows.Forms.GroupBox();
            this.btnDelColumnLoad = new System.Windows.Forms.Button();
            this.btnSaveColumnLoad = new System.Windows.Forms.Button();
            this.btnAddColumnLoad = new System.Windows.Forms.Button();
            this.gpbColumnLoadNew = new System.Windows.Forms.GroupBox();
            this.btnCancelAddColumnLoad = new System.Windows.Forms.Button();
            this.btnSaveAddColumnLoad = new System.Windows.Forms.Button();
            this.ckbColumnLoadAdd_AntiSeismic = new System.Windows.Forms.CheckBox();
            this.lblColumnLoadAdd_M2B = new System.Windows.Forms.Label();
            this.txbColumnLoadAdd_M2B = new System.Windows.Forms.TextBox();
            this.lblColumnLoadAdd_M3B = new System.Windows.Forms.Label();
            this.txbColumnLoadAdd_M3B = new System.Windows.Forms.TextBox();
            this.lblColumnLoadAdd_M2T = new System.Windows.Forms.Label();
            this.txbColumnLoadAdd_M2T = new System.Windows.Forms.TextBox();
            this.lblColumnLoadAdd_M3T = new System.Windows.Forms.Label();
            this.txbColumnLoadAdd_M3T = new System.Windows.Forms.TextBox();
            this.lblColumnLoadAdd_P = new System.Windows.Forms.Label();
            this.txbColumnLoadAdd_P = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.txbColumnLoadAdd_name = new System.Windows.Forms.TextBox();
            this.panMidUnit = new System.Windows.Forms.Panel();
            this.panLoadDxfFile = new System.Windows.Forms.Panel();
            this.txbLoadDxfFileMessage = new System.Windows.Forms.TextBox();
            this.gpbLoadDxfFile = new System.Windows.Forms.GroupBox();
            this.cobLoadDxfFileConcteteMaterial = new System.Windows.Forms.ComboBox();
            this.cobLoadDxfFileSteelMaterial = new System.Windows.Forms.ComboBox();
            this.cobLoadDxfFileRebarMaterial = new System.Windows.Forms.ComboBox();
            this.cobLoadDxfFileSectionSteelLayer = new System.Windows.Forms.ComboBox();
            this.cobLoadDxfFilePathList = new System.Windows.Forms.ComboBox();
            this.cobLoadDxfFileRebarLayer = new System.Windows.Forms.ComboBox();
            this.cobLoadDxfFileBorderLayer = new System.Windows.Forms.ComboBox();
            this.label273 = new System.Windows.Forms.Label();
            this.label272 = new System.Windows.Forms.Label();
            this.label261 = new System.Windows.Forms.Label();
            this.label271 = new System.Windows.Forms.Label();
            this.label263 = new System.Windows.Forms.Label();
            this.label262 = new System.Windows.Forms.Label();
            this.lblLoadDxfFilePath = new System.Windows.Forms.Label();
            this.btnLoadDxfFileClose = new System.Windows.Forms.Button();
            this.btnLoadDxfFileImport = new System.Windows.Forms.Button();
            this.btnLoadDxfFileBrowsePath = new System.Windows.Forms.Button();
            this.panUnitsRunResult = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnUnitsRunResultCancel = new System.Windows.Forms.Button();
            this.btnUnitsRunResultClose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txbUnitsRunResultInfo = new System.Windows.Forms.TextBox();
            this.panCrossSteel = new System.Windows.Forms.Panel();
            this.grdCrossSteel = new BCGSoft.Controls.Grid.GridControl();
            this.gridColumn17 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn18 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn19 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn20 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn21 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn22 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn23 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn24 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn25 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn26 = new BCGSoft.Controls.Grid.GridColumn();
            this.gpbCrossButtonsGroup = new System.Windows.Forms.GroupBox();
            this.btnDelCrossSteel = new System.Windows.Forms.Button();
            this.btnSaveCrossSteel = new System.Windows.Forms.Button();
            this.btnAddCrossSteel = new System.Windows.Forms.Button();
            this.gpbCrossNew = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txbCrossAdd_l2 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txbCrossAdd_f2 = new System.Windows.Forms.TextBox();
            this.btnCancelAddCrossSteel = new System.Windows.Forms.Button();
            this.btnSaveAddCrossSteel = new System.Windows.Forms.Button();
            this.ckbCrossAdd_allSame = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txbCrossAdd_w2 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txbCrossAdd_h2 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txbCrossAdd_l1 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txbCrossAdd_f1 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txbCrossAdd_h1 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txbCrossAdd_w1 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txbCrossAdd_name = new System.Windows.Forms.TextBox();
            this.panRectangleBeamSection = new System.Windows.Forms.Panel();
            this.gpbRectangleBeamSectionMain = new System.Windows.Forms.GroupBox();
            this.gpbRectangleBeamSectionManualSteel = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label206 = new System.Windows.Forms.Label();
            this.nudQuickAddRectangleBeamSectionRebar_MidSteelNumber = new System.Windows.Forms.NumericUpDown();
            this.label207 = new System.Windows.Forms.Label();
            this.cobQuickAddRectangleBeamSectionRebar_MidDiameter = new System.Windows.Forms.ComboBox();
            this.label208 = new System.Windows.Forms.Label();
            this.cobQuickAddRectangleBeamSectionRebar_Position = new System.Windows.Forms.ComboBox();
            this.btnQuickAddRectangleBeamSectionRebar = new System.Windows.Forms.Button();
            this.label209 = new System.Windows.Forms.Label();
            this.nudQuickAddRectangleBeamSectionRebar_LrSteelNumber = new System.Windows.Forms.NumericUpDown();
            this.label214 = new System.Windows.Forms.Label();
            this.txbQuickAddRectangleBeamSectionRebar_Distance = new System.Windows.Forms.TextBox();
            this.label215 = new System.Windows.Forms.Label();
            this.cobQuickAddRectangleBeamSectionRebar_LrDiameter = new System.Windows.Forms.ComboBox();
            this.btnDelRectangleBeamSectionRebar = new System.Windows.Forms.Button();
            this.btnAddRectangleBeamSectionRebar = new System.Windows.Forms.Button();
            this.gpbRectangleBeamSectionRebarNew = new System.Windows.Forms.GroupBox();
            this.label216 = new System.Windows.Forms.Label();
            this.cobAddRectangleBeamSectionRebar_Diameter = new System.Windows.Forms.ComboBox();
            this.label223 = new System.Windows.Forms.Label();
            this.cobAddRectangleBeamSectionRebar_Material = new System.Windows.Forms.ComboBox();
            this.btnCancelAddRectangleBeamSectionRebar = new System.Windows.Forms.Button();
            this.btnSaveAddRectangleBeamSectionRebar = new System.Windows.Forms.Button();
            this.label226 = new System.Windows.Forms.Label();
            this.txbAddRectangleBeamSectionRebar_y = new System.Windows.Forms.TextBox();
            this.label227 = new System.Windows.Forms.Label();
            this.txbAddRectangleBeamSectionRebar_x = new System.Windows.Forms.TextBox();
            this.grdRectangleBeamSectionRebar = new BCGSoft.Controls.Grid.GridControl();
            this.gridColumn71 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn72 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn77 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn78 = new BCGSoft.Controls.Grid.GridColumn();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.gpbRectangleBeamSectionSteelOption = new System.Windows.Forms.GroupBox();
            this.cobRectangleBeamSectionSectionSteelAngle = new System.Windows.Forms.ComboBox();
            this.label236 = new System.Windows.Forms.Label();
            this.txbRectangleBeamSectionSectionSteelY = new System.Windows.Forms.TextBox();
            this.label237 = new System.Windows.Forms.Label();
            this.txbRectangleBeamSectionSectionSteelX = new System.Windows.Forms.TextBox();
            this.label238 = new System.Windows.Forms.Label();
            this.cobRectangleBeamSectionSectionSteelMaterial = new System.Windows.Forms.ComboBox();
            this.label239 = new System.Windows.Forms.Label();
            this.cobRectangleBeamSectionSectionSteelName = new System.Windows.Forms.ComboBox();
            this.cobRectangleBeamSectionSectionSteelType = new System.Windows.Forms.ComboBox();
            this.label240 = new System.Windows.Forms.Label();
            this.label241 = new System.Windows.Forms.Label();
            this.gpbRectangleBeamSection = new System.Windows.Forms.GroupBox();
            this.btnSaveRectangleBeamSection = new System.Windows.Forms.Button();
            this.label244 = new System.Windows.Forms.Label();
            this.cobRectangleBeamSectionMaxDiameter = new System.Windows.Forms.ComboBox();
            this.label245 = new System.Windows.Forms.Label();
            this.cobRectangleBeamSectionMinDiameter = new System.Windows.Forms.ComboBox();
            this.txbRectangleBeamSection_h = new System.Windows.Forms.TextBox();
            this.label246 = new System.Windows.Forms.Label();
            this.txbRectangleBeamSection_b = new System.Windows.Forms.TextBox();
            this.label247 = new System.Windows.Forms.Label();
            this.txbRectangleBeamSectionMaskant = new System.Windows.Forms.TextBox();
            this.label248 = new System.Windows.Forms.Label();
            this.label249 = new System.Windows.Forms.Label();
            this.cobRectangleBeamSectionStirrup = new System.Windows.Forms.ComboBox();
            this.ckbRectangleBeamSectionCheck = new System.Windows.Forms.CheckBox();
            this.label250 = new System.Windows.Forms.Label();
            this.cobRectangleBeamSectionSteelMaterial = new System.Windows.Forms.ComboBox();
            this.label251 = new System.Windows.Forms.Label();
            this.txbRectangleBeamSectionName = new System.Windows.Forms.TextBox();
            this.label252 = new System.Windows.Forms.Label();
            this.cobRectangleBeamSectionConcreteMaterial = new System.Windows.Forms.ComboBox();
            this.panMidBriefReport = new System.Windows.Forms.Panel();
            this.wbMidBriefReport = new System.Windows.Forms.WebBrowser();
            this.panTshapedBeamSection = new System.Windows.Forms.Panel();
            this.gpbTshapedBeamSectionMain = new System.Windows.Forms.GroupBox();
            this.gpbTshapedBeamSectionManualSteel = new System.Windows.Forms.GroupBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label193 = new System.Windows.Forms.Label();
            this.nudQuickAddTshapedBeamSectionRebar_MidSteelNumber = new System.Windows.Forms.NumericUpDown();
            this.label194 = new System.Windows.Forms.Label();
            this.cobQuickAddTshapedBeamSectionRebar_MidDiameter = new System.Windows.Forms.ComboBox();
            this.label126 = new System.Windows.Forms.Label();
            this.cobQuickAddTshapedBeamSectionRebar_Position = new System.Windows.Forms.ComboBox();
            this.btnQuickAddTshapedBeamSectionRebar = new System.Windows.Forms.Button();
            this.label210 = new System.Windows.Forms.Label();
            this.nudQuickAddTshapedBeamSectionRebar_LrSteelNumber = new System.Windows.Forms.NumericUpDown();
            this.label211 = new System.Windows.Forms.Label();
            this.txbQuickAddTshapedBeamSectionRebar_Distance = new System.Windows.Forms.TextBox();
            this.label212 = new System.Windows.Forms.Label();
            this.cobQuickAddTshapedBeamSectionRebar_LrDiameter = new System.Windows.Forms.ComboBox();
            this.btnDelTshapedBeamSectionRebar = new System.Windows.Forms.Button();
            this.btnAddTshapedBeamSectionRebar = new System.Windows.Forms.Button();
            this.grdTshapedBeamSectionRebar = new BCGSoft.Controls.Grid.GridControl();
            this.gridColumn79 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn80 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn81 = new BCGSoft.Controls.Grid.GridColumn();
            this.gridColumn82 = new BCGSoft.Controls.Grid.GridColumn();
            this.gpbTshapedBeamSectionRebarNew = new System.Windows.Forms.GroupBox();
            this.label213 = new System.Windows.Forms.Label();
            this.cobAddTshapedBeamSectionRebar_Diameter = new System.Windows.Forms.ComboBox();
            this.label217 = new System.Windows.Forms.Label();
            this.cobAddTshapedBeamSectionRebar_Material = new System.Windows.Forms.ComboBox();
            this.btnCancelAddTshapedBeamSectionRebar = new System.Windows.Forms.Button();
            this.btnSaveAddTshapedBeamSectionRebar = new System.Windows.Forms.Button();
            this.label218 = new System.Windows.Forms.Label();
            this.txbAddTshapedBeamSectionRebar_y = new System.Windows.Forms.TextBox();
            this.label219 = new System.Windows.Forms.Label();
            this.txbAddTshapedBeamSectionRebar_x = new System.Windows.Forms.TextBox();
            this.gpbTshapedBeamSectionSplit = new System.Windows.Forms.GroupBox();
            this.gpbTshapedBeamSectionSteelOption = new System.Windows.Forms.GroupBox();
            this.cobTshapedBeamSectionSectionSteelAngle = new System.Windows.Forms.ComboBox();
            this.label129 = new System.Windows.Forms.Label();
            this.txbTshapedBeamSectionSectionSteelY = new System.Windows.Forms.TextBox();
            this.label133 = new System.Windows.Forms.Label();
            this.txbTshapedBeamSectionSectionSteelX = new System.Windows.Forms.TextBox();
            this.label175 = new System.Windows.Forms.Label();
            this.cobTshapedBeamSectionSectionSteelMaterial = new System.Windows.Forms.ComboBox();
            this.label176 = new System.Windows.Forms.Label();
            this.cobTshapedBeamSectionSectionSteelName = new System.Windows.Forms.ComboBox();
            this.cobTshapedBeamSectionSectionSteelType = new System.Windows.Forms.ComboBox();
            this.label189 = new System.Windows.Forms.Label();
            this.label190 = new System.Windows.Forms.Label();
            this.gpbTshapedBeamSection = new System.Windows.Forms.GroupBox();
            this.txbTshapedBeamSection_fh = new System.Windows.Forms.TextBox();
            this.label195 = new System.Windows.Forms.Label();
            this.txbTshapedBeamSection_fw = new System.Windows.Forms.TextBox();
            this.label205 = new System.Windows.Forms.Label();
            this.btnSaveTshapedBeamSection = new System.Windows.Forms.Button();
            this.lblTshapedBeamSectionMaxDiameter = new System.Windows.Forms.Label();
            this.cobTshapedBeamSectionMaxDiameter = new System.Windows.Forms.ComboBox();
            this.lblTshapedBeamSectionMinDiameter = new System.Windows.Forms.Label();
            this.cobTshapedBeamSectionMinDiameter = new System.Windows.Forms.ComboBox();
            this.txbTshapedBeamSection_h = new System.Windows.Forms.TextBox();
            this.label198 = new System.Windows.Forms.Label();
            this.txbTshapedBeamSection_b = new System.Windows.Forms.TextBox();
            this.label199 = new System.Windows.Forms.Label();
            this.txbTshapedBeamSectionMaskant = new System.Windows.Forms.TextBox();
            this.label200 = new System.Windows.Forms.Label();
            this.label201 = new System.Windows.Forms.Label();
            this.cobTshapedBeamSectionStirrup = new System.Windows.Forms.ComboBox();
            this.ckbTshapedBeamSectionCheck = new System.Windows.Forms.CheckBox();
            this.label202 = new System.Windows.Forms.Label();
            this.cobTshapedBeamSectionSteelMaterial = new System.Windows.Forms.ComboBox();
            this.label203 = new System.Windows.Forms.Label();
            this.txbTshapedBeamSectionName = new System.Windows.Forms.TextBox();
            this.label204 = new System.Windows.Forms.Label();
            this.cobTshapedBeamSectionConcreteMaterial = new System.Windows.Forms.ComboBox();
            this.panMidBeamUnit = new System.Windows.Forms.Panel();
            this.gpbBeamUnit = new System.Windows.Forms.GroupBox();
            this.ckbBeamUnit_position = new System.Windows.Forms.CheckBox();
            this.label68 = new System.Windows.Forms.Label();
            this.cobBeamUnit_antiseismic = new System.Windows.Forms.ComboBox();
            this.txbBeamUnit_gama0 = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.btnBeamUnit_save = new System.Windows.Forms.Button();
            this.txbBeamUnit_h = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.txbBeamUnit_name = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.cobBeamUnit_section = new System.Windows.Forms.ComboBox();
            this.panMidWallUnit = new System.Windows.Forms.Panel();
            this.gpbWallUnit = new System.Windows.Forms.GroupBox();
            this.label71 = new System.Windows.Forms.Label();
            this.cobWallUnit_antiseismic = new System.Windows.Forms.ComboBox();
            this.txbWallUnit_gama0 = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.btnWallUnit_save = new System.Windows.Forms.Button();
            this.txbWallUnit_h = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.txbWallUnit_name = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.cobWallUnit_section = new System.Windows.Forms.ComboBox();
            this.panRightTopPmAndFai = new System.Windows.Forms.Panel();
            this.gpbRightTopPmGraph = new System.Windows.Forms.GroupBox();
            this.panRightTopPmGraph = new System.Windows.Forms.Panel();
            this.txbRightTopPm_P = new System.Windows.Forms.TextBox();
            this.lblRightTopPm_P = new System.Windows.Forms.Label();
            this.btnRightTopPm_P = new System.Windows.Forms.Button();
            this.gpbRightTopFaiGraph = new System.Windows.Forms.GroupBox();
            this.panRightTopFaiGraph = new System.Windows.Forms.Panel();
            this.panRightBottomGraph = new System.Windows.Forms.Panel();
            this.panRectangleWallSection = new System.Windows.Forms.Panel();
            this.gpbRectangleWallSectionMain = new System.Windows.Forms.GroupBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.ckbRectangleWallSectionLrSame = new System.Windows.Forms.CheckBox();
            this.label220 = new System.Windows.Forms.Label();
            this.label196 = new System.Windows.Forms.Label();
            this.label222 = new System.Windows.Forms.Label();
            this.txbRectangleWallSectionLongitudinalBarDistance = new System.Windows.Forms.TextBox();
            this.cobRectangleWallSectionLeftRebar = new System.Windows.Forms.ComboBox();
            this.cobRectangleWallSectionLongitudinalBar = new System.Windows.Forms.ComboBox();
            this.label197 = new System.Windows.Forms.Label();
            this.label221 = new System.Windows.Forms.Label();
            this.label228 = new System.Windows.Forms.Label();
            this.ckbRectangleWallSectionBottomReinforceArea = new System.Windows.Forms.CheckBox();
            this.nudRectangleWallSectionLeftLrRebarNumber = new System.Windows.Forms.NumericUpDown();
            this.ckbRectangleWallSectionBoundaryRestraintUnit = new System.Windows.Forms.CheckBox();
            this.txbRectangleWallSection_axialCompressionRatio = new System.Windows.Forms.TextBox();
            this.nudRectangleWallSectionLeftTdRebarNumber = new System.Windows.Forms.NumericUpDown();
            this.label191 = new System.Windows.Forms.Label();
            this.nudRectangleWallSectionRightLrRebarNumber = new System.Windows.Forms.NumericUpDown();
            this.txbRectangleWallSection_ly = new System.Windows.Forms.TextBox();
            this.label225 = new System.Windows.Forms.Label();
            this.label192 = new System.Windows.Forms.Label();
            this.cobRectangleWallSectionRightRebar = new System.Windows.Forms.ComboBox();
            this.btnSaveRectangleWallSection = new System.Windows.Forms.Button();
            this.label224 = new System.Windows.Forms.Label();
            this.txbRectangleWallSection_bw = new System.Windows.Forms.TextBox();
            this.nudRectangleWallSectionRightTdRebarNumber = new System.Windows.Forms.NumericUpDown();
            this.label229 = new System.Windows.Forms.Label();
            this.txbRectangleWallSection_hw = new System.Windows.Forms.TextBox();
            this.label230 = new System.Windows.Forms.Label();
            this.txbRectangleWallSectionMaskant = new System.Windows.Forms.TextBox();
            this.label231 = new System.Windows.Forms.Label();
            this.label232 = new System.Windows.Forms.Label();
            this.cobRectangleWallSectionStirrup = new System.Windows.Forms.ComboBox();
            this.ckbRectangleWallSectionCheck = new System.Windows.Forms.CheckBox();
            this.label233 = new System.Windows.Forms.Label();
            this.cobRectangleWallSectionSteelMaterial = new System.Windows.Forms.ComboBox();
            this.label234 = new System.Windows.Forms.Label();
            this.txbRectangleWallSectionName = new System.Windows.Forms.TextBox();
            this.label235 = new System.Windows.Forms.Label();
            this.cobRectangleWallSectionConcreteMaterial = new System.Windows.Forms.ComboBox();
            this.panZshapedColumnSection = new System.Windows.Forms.Panel();
            this.gpbZshapedColumnSectionMain = new System.Windows.Forms.GroupBox();
            this.gpbZshapedAdvancedOption = new System.Windows.Forms.GroupBox();
            this.nudZshapedColumnSectionEndNumber_D = new System.Windows.Forms.NumericUpDown();
            this.nudZshapedColumnSectionStartNumber_D = new System.Windows.Forms.NumericUpDown();
            this.lblZshapedColumnSectionEndNumber_D = new System.Windows.Forms.Label();
            this.label145 = new System.Windows.Forms.Label();
            this.nudZshapedColumnSectionEndNumber_C = new System.Windows.Forms.NumericUpDown();
            this.nudZshapedColumnSectionStartNumber_C = new System.Windows.Forms.NumericUpDown();
            this.lblZshapedColumnSectionEndNumber_C = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.nudZshapedColumnSectionEndNumber_B = new System.Windows.Forms.NumericUpDown();
            this.nudZshapedColumnSectionStartNumber_B = new System.Windows.Forms.NumericUpDown();
            this.lblZshapedColumnSectionEndNumber_B = new System.Windows.Forms.Label();
            this.lblZshapedColumnSectionEndNumber_A = new System.Windows.Forms.Label();
            this.nudZshapedColumnSectionEndNumber_A = new System.Windows.Forms.NumericUpDown();
            this.nudZshapedColumnSectionStartNumber_A = new System.Windows.Forms.NumericUpDown();
            this.label150 = new System.Windows.Forms.Label();
            this.label151 = new System.Windows.Forms.Label();
            this.gpbZshapedColumnSection = new System.Windows.Forms.GroupBox();
            this.txbZshapedColumnSection_dh = new System.Windows.Forms.TextBox();
            this.label188 = new System.Windows.Forms.Label();
            this.label152 = new System.Windows.Forms.Label();
            this.cobZshapedColumnSectionAngle = new System.Windows.Forms.ComboBox();
            this.lblZshapedColumnSectionMaxDiameter = new System.Windows.Forms.Label();
            this.txbZshapedColumnSection_dw = new System.Windows.Forms.TextBox();
            this.label154 = new System.Windows.Forms.Label();
            this.txbZshapedColumnSection_th = new System.Windows.Forms.TextBox();
            this.label155 = new System.Windows.Forms.Label();
            this.txbZshapedColumnSection_tw = new System.Windows.Forms.TextBox();
            this.label156 = new System.Windows.Forms.Label();
            this.cobZshapedColumnSectionMaxDiameter = new System.Windows.Forms.ComboBox();
            this.btnSaveZshapedColumnSection = new System.Windows.Forms.Button();
            this.btnZshapedAdvancedOption = new System.Windows.Forms.Button();
            this.label157 = new System.Windows.Forms.Label();
            this.cobZshapedColumnSectionMinDiameter = new System.Windows.Forms.ComboBox();
            this.ckbZshapedColumnSectionTdSame = new System.Windows.Forms.CheckBox();
            this.txbZshapedColumnSection_bh = new System.Windows.Forms.TextBox();
            this.label158 = new System.Windows.Forms.Label();
            this.txbZshapedColumnSection_bw = new System.Windows.Forms.TextBox();
            this.label159 = new System.Windows.Forms.Label();
            this.txbZshapedColumnSectionMaskant = new System.Windows.Forms.TextBox();
            this.label160 = new System.Windows.Forms.Label();
            this.label161 = new System.Windows.Forms.Label();
            this.cobZshapedColumnSectionStirrup = new System.Windows.Forms.ComboBox();
            this.ckbZshapedColumnSectionCheck = new System.Windows.Forms.CheckBox();
            this.label162 = new System.Windows.Forms.Label();
            this.cobZshapedColumnSectionSteelMaterial = new System.Windows.Forms.ComboBox();
            this.label163 = new System.Windows.Forms.Label();
            this.txbZshapedColumnSectionName = new System.Windows.Forms.TextBox();
            this.label164 = new System.Windows.Forms.Label();
            this.cobZshapedColumnSectionConcreteMaterial = new System.Windows.Forms.ComboBox();
            this.panCrossColumnSection = new System.Windows.Forms.Panel();
            this.gpbCrossColumnSectionMain = new System.Windows.Forms.GroupBox();
            this.gpbCrossAdvancedOption = new System.Windows.Forms.GroupBox();
            this.nudCrossColumnSectionEndNumber_E = new System.Windows.Forms.NumericUpDown();
            this.nudCrossColumnSectionStartNumber_E = new System.Windows.Forms.NumericUpDown();
            this.lblCrossColumnSectionEndNumber_E = new System.Windows.Forms.Label();
            this.label166 = new System.Windows.Forms.Label();
            this.nudCrossColumnSectionEndNumber_D = new System.Windows.Forms.NumericUpDown();
            this.nudCrossColumnSectionStartNumber_D = new System.Windows.Forms.NumericUpDown();
            this.lblCrossColumnSectionEndNumber_D = new System.Windows.Forms.Label();
            this.label168 = new System.Windows.Forms.Label();
            this.nudCrossColumnSectionEndNumber_C = new System.Windows.Forms.NumericUpDown();
            this.nudCrossColumnSectionStartNumber_C = new System.Windows.Forms.NumericUpDown();
            this.lblCrossColumnSectionEndNumber_C = new System.Windows.Forms.Label();
            this.label170 = new System.Windows.Forms.Label();
            this.nudCrossColumnSectionEndNumber_B = new System.Windows.Forms.NumericUpDown();
            this.nudCrossColumnSectionStartNumber_B = new System.Windows.Forms.NumericUpDown();
            this.lblCrossColumnSectionEndNumber_B = new System.Windows.Forms.Label();
            this.lblCrossColumnSectionEndNumber_A = new System.Windows.Forms.Label();
            this.nudCrossColumnSectionEndNumber_A = new System.Windows.Forms.NumericUpDown();
            this.nudCrossColumnSectionStartNumber_A = new System.Windows.Forms.NumericUpDown();
            this.label173 = new System.Windows.Forms.Label();
            this.label174 = new System.Windows.Forms.Label();
            this.gpbCrossColumnSection = new System.Windows.Forms.GroupBox();
            this.txbCrossColumnSection_l4 = new System.Windows.Forms.TextBox();
            this.lblCrossColumnSection_l4 = new System.Windows.Forms.Label();
            this.ckbCrossColumnSectionAllSame = new System.Windows.Forms.CheckBox();
            this.ckbCrossColumnSectionLrSame = new System.Windows.Forms.CheckBox();
            this.lblCrossColumnSectionMaxDiameter = new System.Windows.Forms.Label();
            this.txbCrossColumnSection_l3 = new System.Windows.Forms.TextBox();
            this.label177 = new System.Windows.Forms.Label();
            this.txbCrossColumnSection_l2 = new System.Windows.Forms.TextBox();
            this.label178 = new System.Windows.Forms.Label();
            this.txbCrossColumnSection_l1 = new System.Windows.Forms.TextBox();
            this.label179 = new System.Windows.Forms.Label();
            this.cobCrossColumnSectionMaxDiameter = new System.Windows.Forms.ComboBox();
            this.btnSaveCrossColumnSection = new System.Windows.Forms.Button();
            this.btnCrossAdvancedOption = new System.Windows.Forms.Button();
            this.label180 = new System.Windows.Forms.Label();
            this.cobCrossColumnSectionMinDiameter = new System.Windows.Forms.ComboBox();
            this.ckbCrossColumnSectionTdSame = new System.Windows.Forms.CheckBox();
            this.txbCrossColumnSection_h = new System.Windows.Forms.TextBox();
            this.label181 = new System.Windows.Forms.Label();
            this.txbCrossColumnSection_b = new System.Windows.Forms.TextBox();
            this.label182 = new System.Windows.Forms.Label();
            this.txbCrossColumnSectionMaskant = new System.Windows.Forms.TextBox();
            this.label183 = new System.Windows.Forms.Label();
            this.label184 = new System.Windows.Forms.Label();
            this.cobCrossColumnSectionStirrup = new System.Windows.Forms.ComboBox();
            this.ckbCrossColumnSectionCheck = new System.Windows.Forms.CheckBox();
            this.label185 = new System.Windows.Forms.Label();
            this.cobCrossColumnSectionSteelMaterial = new System.Windows.Forms.ComboBox();
            this.label186 = new System.Windows.Forms.Label();
            this.txbCrossColumnSectionName = new System.Windows.Forms.TextBox();
            this.label187 = new System.Windows.Forms.Label();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
            this.InitializeComponentPart9();
            this.InitializeComponentPart10();
            this.InitializeComponentPart11();
            this.InitializeComponentPart12();
            this.InitializeComponentPart13();
            this.InitializeComponentPart14();
            this.InitializeComponentPart15();
            this.InitializeComponentPart16();
            this.InitializeComponentPart17();
            this.InitializeComponentPart18();
            this.InitializeComponentPart19();
            this.InitializeComponentPart20();
            this.InitializeComponentPart21();
            this.InitializeComponentPart22();
            this.InitializeComponentPart23();
        }
    }
}
