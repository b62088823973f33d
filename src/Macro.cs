/*
 * Shared compile-time constants and enumerations for section design: limits on section size, bar
 * counts, iteration and scheme counts, panel sizes, drawing scales and angles, plus codes for
 * section shapes, section categories, steel shapes, beam positions and rebar grades. Because every
 * value is a const, it is copied into the code that uses it when that code is compiled, so
 * changing one means rebuilding every project that reads it.
 */
namespace ValvoTec
{
    public static class Macro
    {
        public const int RECORD_MAX_LINES = 3;
        public const int RECORD_MAX_NUMBER = 2;
        public const int MAX_CIRCLE_BAR_ARRAYS = 1;
        public const int MAX_ARRAY_BARS = 64;
        public const int MAX_GENARAL_LINES = 1024;
        public const int MAX_ITERATION_NUM = 32;
        public const int MAX_PROGRESSBAR = 10000;
        /// <summary>
        /// Together with MIN_SECTION_LENGTH this bounds an X or Y section length to the range 100
        /// to 10000.
        /// </summary>
        public const int MAX_SECTION_LENGTH = 10000; //截面X或者Y最大长度
        public const int MIN_SECTION_LENGTH = 100; //截面X或者Y最小长度
        public const int MAX_MASKANT = 1000; //计算应力比的的可视区域内的最大获取值
        public const int TITLE_COLUMN = 0;
        public const int AREA_COLUMN = 1;
        public const int PERCENT_COLUMN = 2;
        public const int SCALE_COLUMN = 3;
        public const int RESULT_COLUMN = 4;

        public const int CENTER_BAR_LINE_NUMBER = 98;//中间筋数量，显示
        public const int EXTRA_BAR_LINE_NUMBER = 99;//特殊配筋数量，显示
        public const int ESL_SPLIT_NUM = 100;//ESL传送图片分辨率

        /// <summary>
        /// Both error codes are negative and distinct, so they cannot collide with a zero or
        /// positive count.
        /// </summary>
        public const int ERROR_MM_NOT_VALID = -128;
        public const int ERROR_INTERNAL = -256;

        public const int MAX_GET_SCHEME_NUM = 10000;  //求出找出满足要求的截面配筋方案的最多个数
        public const int MAX_GET_NUMBER_NUM = 1000000; //循环数的最大个数
        public const int MAX_SCHEME_NUM = 50000;   // 所有配筋设计方案的最大个数

        public const double BEAM_AREA_MIN_RANGE = 0.9;
        public const double BEAM_AREA_MAX_RANGE = 1.4;
        public const int VERSION = 182; //设计界面程序的版本号
        public const long BUILDNO = 2021092201;
        public const int MIN_LEFT_PAN_WIDTH = 100; //左边控件的最小宽度
        public const int MAX_LEFT_PAN_WIDTH = 160; //左边控件的最大宽度
        /// <summary>
        /// With the minimum left, middle and right widths the three panels need at least 100 + 880
        /// + 320 = 1300 units across.
        /// </summary>
        public const int MIN_MIDDLE_PAN_WIDTH = 880; //中间主面板的最小宽度

        public const int MIN_RIGHT_PAN_WIDTH = 320; //右边边控件的最小宽度
        public const int MAX_RIGHT_PAN_WIDTH = 480; //右边边控件的最大宽度
        public const int MIN_RIGHT_TOP_PAN_HIGHT = 300; //右边控件的slidpan最小高度
        public const int MIN_RIGHT_BOTTOM_PAN_HIGHT = 320; //右边控件的tabctrl最小高度
        public const int CELL_PADDING_SPACE = 3;

        public const double MIN_STEELBAR_DIAMETER = 5d;
        public const double MAX_STEELBAR_DIAMETER = 100d;

        public const double GRAPH_SCALE = 0.85;	//横向看结果的比例
        public const double MIN_GRAPH_LENGTH = 30.0;//最小图形的长度
        public const double MAX_GRAPH_XYSCALE = 8.0; //截面绘图横纵比
        public const double WALL_DRAW_SCALE = 3.6; //设计构件与截面的关系

        public const double MAX_3DVIEW_LENGTH = 800;
        public const double SECTIONAL_STEEL_AXES_LENGTH = 10; //型钢图形的长短轴长度
        public const double M3M2_AXES_LENGTH = 30; //M2,M3M2的长度大小，
        public const double XY_AXES_LENGTH = 20;

        public const double dArrowWidth = 6;
        public const double dArrowHeight = 3;

        /// <summary>
        /// The remaining-segment angle is kept symmetric about zero, from -240 to 240 degrees.
        /// </summary>
        public const double MIN_ARCH_ANGLE = -240.0; //圆形剩余分段的角度大小限制
        public const double MAX_ARCH_ANGLE = 240.0; //圆形剩余分段的角度大小限制
        public const int MAX_POLYGON_BAR_NUMBER = 199; //不规则截面配筋位置数量
    }

    /// <summary>
    /// -C.INF is the "no scale given" default of the show methods, the -1E+99 the others write out.
    /// </summary>
    public static class C
    {
        /// <summary>
        /// At 1E+99 the value sits far below double.MaxValue, so -INF is exact and stays distinct
        /// from any real scale.
        /// </summary>
        public const double INF = 1E+99;
    }

    public enum DesignType
    {
        Design = 0x00,
        Check
    }

    /// <summary>
    /// Values are set explicitly and run without gaps from 0 to 27, grouped as plain,
    /// steel-section, wall, beam and reinforced shapes, so inserting or renumbering a member shifts
    /// any stored or compared code.
    /// </summary>
    public enum BorderType
    {
        //普通截面
        Rectangle = 0,
        Circle = 1,
        Polygon = 2,
        Ishaped = 3,
        Tshaped = 4,
        Lshaped = 5,
        Cross=6,
        Annular = 7, //新添加环型截面
        //型钢柱截面类型
        SectionI = 8,
        SectionCr = 9,
        SectionR = 10,
        SectionC = 11,
        CircleSectionI = 12,
        CircleSectionCr = 13,
        CircleSectionR = 14,
        CircleSectionC = 15,

        //墙
        RectangleWall = 16,
        LWall = 17,
        TWall = 18,
        CrossWall = 19,
        IWall = 20,

        //梁
        RectangleBeam = 21,
        TshapedBeam = 22,
        Zshaped = 23,
        RectangleSteelBeam=24,
        TsectionSteelBeam = 25,
        //自定义钢筋混凝土截面
        ReinforcedRectangle = 26,
        ReinforcedCircle =27
    }

    /// <summary>
    /// After BeamSection = 5 the members without values follow on, so SectionSteelBeamSection is 6
    /// and ReinforcedColumnSection is 7.
    /// </summary>
    public enum SectionType
    {
        //普通柱子
        NormalColumnSection = 0,  //普通柱
        UnregularColumnSection=1, //异形柱
        PolygonColumnSection=2,   //多边形钢筋混凝土柱 
        SectionSteelColumnSection=3,//型钢混凝土柱
        //虚拟普通柱
        WallSection=4,
        //梁
        BeamSection=5,       //钢筋混凝土梁
        SectionSteelBeamSection,     //型钢混凝土梁
        ReinforcedColumnSection
    }

    public enum PartitionType
    {
        Strip = 0,
        Fiber
    }

    public enum SteelType
    {
        Normal = 0,
        Pipe,
        SteelRectangle,
        Angle,
        Channel,
        Flange,
        Tee,
        Cross,
        Polygon
    }

    public enum SectionOperation
    {
        Insert = 0,
        Update,
        Delete
    }

    //梁截面位置，梁端与跨中
    public enum BeamSecLoc
    {
        /// <summary>
        /// The member names are Chinese identifiers, with mid-span as 0 and beam end as 1, and they
        /// must be referenced by those exact names.
        /// </summary>
        跨中=0,
        梁端=1
    };

    /// <summary>
    /// Implicit numbering gives ISide 0, Middle 1 and JSide 2.
    /// </summary>
    public enum BeamStation
    {
        ISide = 0,
        Middle,
        JSide
    };

    public enum GrapicAngle
    {
        X0 = 0,
        X90,
        X180,
        X270
    }
    public enum MDBType
    {
        ETABSMDB,
        SAP2000MDB
    }

    public enum Endianness
    {
        LittleEndian,
        BigEndian
    }

    /// <summary>
    /// The table above numbers grades from 1 while the enum starts at 0, so table row n is value n
    /// - 1; for example HRB400 is row 4 and enum value 3.
    /// </summary>
    public enum RebarType
    {
        //	  1	  210  300    210  HPB300 
        //	  2	  300  335    300  HRB335 
        //	  3	  300  335    300  HRBF335
        //	  4	  360  400    360  HRB400 
        //	  5	  360  400    360  HRBF400
        //	  6	  360  400    360  RRB400
        //	  7	  435  500    435  HRB500
        //	  8	  435  500    435  HRBF500

        HPB300 = 0x00,
        HRB335,
        HRBF335,
        HRB400,
        HRBF400,
        RRB400,
        HRB500,
        HRBF500
    };
}
