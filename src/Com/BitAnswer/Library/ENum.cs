using System;
using System.Runtime.InteropServices;

namespace Com.BitAnswer.Library
{

    #region 许可查询返回时可用的精细化
    /// <summary>
    /// Modes 0–4 are plain sequential values. BIT_QUERY_TEST (0x100) and BIT_QUERY_SHARED_USERS
    /// (0x200) are single bits above that range, so either can be ORed with a mode without
    /// overlapping it.
    /// </summary>
    public enum QueryType
    {
        /// <summary> 查询单个许可。无许可提示 </summary>
        BIT_QUERY_DEFAULT = 0x00,
        /// <summary> 查询单个许可。有许可提示 </summary>
        BIT_QUERY_AVAILABLE = 0x01,
        /// <summary> 查询单个许可。连锁查询 </summary>
        BIT_QUERY_CHECK = 0x02,
        /// <summary> 查询多个许可分配1个 </summary>
        BIT_QUERY_WAIT = 0x03,
        /// <summary> 查询多个许可分配所有 </summary>
        BIT_QUERY_QUEUE = 0x04,
        /// <summary>检查许可数 </summary>
        BIT_QUERY_TEST = 0x00000100,
        /// <summary> 查询占用许可的用户 </summary>
        BIT_QUERY_SHARED_USERS = 0x00000200
        
    };
    #endregion

    #region 登陆模式
    /// <summary>
    /// 登录方式
    /// </summary>
    public enum LoginMode
    {
        /// <summary> 本机锁 </summary>
        Local = 0x01,
        /// <summary> 网路锁 </summary>
        Remote = 0x02,
        /// <summary> 先本机锁，后网络锁 </summary>
        Auto = 0x03,
        /// <summary> 先网络探测，后缓存方式  </summary>
        AutoCache = 0x07, 
        ///<summary>U盘方式 </summary> 
        Usb = 0x08, 
        ///<summary>web客户端方式 </summary> 
        Process = 0x10,
         
    }
    
    #endregion 

    #region 定义解析枚举
    /// <summary>
    /// The implicit members take the values 1 to 5 and then 8, after the explicit 7. The value 6 is
    /// skipped.
    /// </summary>
    public enum InfoType
    {
        /// <summary>
        /// Array:服务器地址 
        /// </summary>
        BIT_LIST_SRV_ADDR = 0x00,
        /// <summary>
        /// 本机锁信息
        /// </summary>
        BIT_LIST_LOCAL_SN_INFO,
        /// <summary>
        /// 本机锁授权信息
        /// </summary>
        BIT_LIST_LOCAL_SN_FEATURE_INFO, 
        /// <summary>
        /// 简化版授权信息
        /// </summary>
        BIT_LIST_LOCAL_SN_LIC_INFO,
        /// <summary>
        /// U盘建立的出错信息 
        /// </summary>
        BIT_LIST_UPDATE_ERROR,
        /// <summary>
        /// hsp服务器配置
        /// </summary>
        BIT_INFO_CONFIG,
        /// <summary>
        /// Array:许可池的session字符串 
        /// </summary>
        BIT_INFO_TOKEN_LIST = 0x07,
        /// <summary>
        /// 错误的授权信息 
        /// </summary>
        BIT_INFO_LICENSE_ERROR,
        
    };

    /// <summary>
    /// Values are explicit identifiers. Most share the 0x3xx group for licence fields. The two XML
    /// entries are small values, 3 and 4, so order in this list says nothing about the numbers.
    /// </summary>
    public enum SessionType
    {
        ///服务器地址
        BIT_ADDRESS = 0x00000101,
        ///服务器时间
        BIT_SYS_TIME = 0x00000201,
        ///授权类型
        BIT_CONTROL_TYPE = 0x00000302,
        ///许可数量
        BIT_VOL_NUM = 0x00000303,
        ///授权开始时间
        BIT_START_DATE = 0x00000304,
        ///授权截止时间
        BIT_END_DATE = 0x00000305,
        ///授权有效天数
        BIT_EXPIRATION_DAYS = 0x00000306,
        ///授权使用次数
        BIT_USAGE_NUM = 0x00000307,
        ///已经消耗的使用次数
        BIT_CONSUMED_USAGE_NUM = 0x00000308,
        ///并发数量
        BIT_CONCURRENT_NUM = 0x00000309,
        ///授权激活时间
        BIT_ACTIVATE_DATE = 0x0000030a,
        ///授权用户数量
        BIT_USER_LIMIT = 0x0000030b,
        ///服务器通讯时间如客户端断开服务器端不更新该时间
        BIT_LAST_REMOTE_ACCESS_DATE = 0x0000030c,
        
        ///客户端断网后还能离线工作多久(单位:分钟)
        BIT_MAX_OFFLINE_MINUTES = 0x0000030d,
        ///客户端下次联网时间(单位:0.1秒/该值可能会发生变化)
        BIT_NEXT_CONNECT_DATE = 0x0000030e,
        
        
	   ///xml格式授权信息字符串
	    XML_TYPE_SN_INFO = 0x00000003,
	   ///xml格式授权特性信息字符串
	    XML_TYPE_FEATURE_INFO =0x00000004,
        ///服务器心跳检测状态，非0为服务器正常
        BIT_SERVER_HB_STATUS = 0x00001003
    };
    #endregion
    
    #region 特性类型枚举
    ///<summary>
    ///授权功能类型定义
    ///</summary>
    public enum FEATURE_TYPE
    {   
        ///<summary>
        ///转换授权
        ///</summary>
        BIT_FEATURE_CONVERT = 0x03,
        
        ///<summary>
        ///只读授权
        ///</summary>
        BIT_FEATURE_READ_ONLY = 0x04,
        ///<summary>
        ///可读写授权
        ///</summary>
        BIT_FEATURE_READ_WRITE = 0x05,
        ///<summary>
        ///数据加密授权
        ///</summary>
        BIT_FEATURE_CRYPTION = 0x09,
        ///<summary>
        ///用户授权
        ///</summary>
        BIT_FEATURE_USER = 0x0a,
        ///<summary>
        ///统用授权
        ///</summary>
        BIT_FEATURE_UNIFIED = 0x0b
    };
    #endregion


    #region 许可绑定类型
    /// <summary>
    /// These members are implicit: Existing = 0, Local = 1, UsbStorage = 2.
    /// </summary>
    public enum BindingType
    {
        Existing,
        Local,
        UsbStorage,
    }

    #endregion

    #region 异常
    /// <summary>
    /// BIT_ERR_BUFFER_SMALL is 0x104, which is 260 in decimal.
    /// </summary>
    public enum BitAnswerExceptionCode
    {
        BIT_SUCCESS		     =     0,//函数执行成功
        BIT_ERR_BUFFER_SMALL = 0x104, //缓冲区过小
        
    };
    #endregion

    #region 特性
    #endregion
}
