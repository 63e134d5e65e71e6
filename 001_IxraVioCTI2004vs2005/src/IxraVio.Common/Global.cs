/*
 * Holds process-wide settings and constants in static fields: database code values, resource
 * template paths, payment flags, a timer value and the current agent's session state in the nested
 * pmAgent. CTI_CONNSTRING is read from appSettings when the class is first used, and it is null if
 * that key is absent.
 */
using System;
using System.Configuration;
using IxraVio.Common.Collection;
using IxraVio.Model.Base.Enums;

namespace IxraVio.Common
{
    /// <summary>
    /// All members are static. The mutable fields RootPath, IsUpdate, CONNECTIONSTRING and HostIP
    /// start as null and are not assigned in this class.
    /// </summary>
    public class Global
    {
        //系统相对路径
        public static string RootPath;

        public static string IsUpdate;

        public static string CONNECTIONSTRING;

        public static string HostIP;
        
        /// <summary>
        /// CTI帐务数据源链接字符串: 调用程序配置的 appSettings["CTI_CONNSTRING"]
        /// </summary>
        public static string CTI_CONNSTRING = ConfigurationManager.AppSettings["CTI_CONNSTRING"];

        #region 数据库数据取值

        /// <summary>
        /// These are static readonly rather than const, so other assemblies read the values at run
        /// time instead of copying them in at compile time.
        /// </summary>
        public static readonly string PRICE_INCLUDE = "A";
        public static readonly string PRICE_EXCLUDE = "B";
        public static readonly string NOTICE_EVENT = "C";
        public static readonly string LINE_DESCRIPTION = "D";
        public static readonly string LINE_OUT_ALERT = "E";
        //Y or N
        public static readonly string DB_VALUE_YES = "Y";
        public static readonly string DB_VALUE_NO = "N";
        //M or F
        public static readonly string DB_VALUE_SEX_M = "M";
        public static readonly string DB_VALUE_SEX_F = "F";
        //外发签证单相关部门
        public static readonly string DEPARTMENT_SALES = "01";

        public static readonly string ORDER_READ_KEY_N = "N";
        public static readonly string ORDER_READ_KEY_Y = "Y";
        #endregion

        #region 路径相关

        /// <summary>
        /// Each path begins with a backslash, so appending it to a directory path that has no
        /// trailing separator gives a full file path.
        /// </summary>
        public static readonly string USER_CUSTOMS_INI = @"\User.ini";
        
        public static readonly string PRINT_OUT_PATH = @"\Resources\上海市出境旅游合同.xlt";

        public static readonly string PRINT_IN_A_PATH = @"\Resources\上海市国内旅游合同A.xlt";

        public static readonly string PRINT_IN_B_PATH = @"\Resources\上海市国内旅游合同B.xlt";

        public static readonly string PRINT_FIT_PATH = @"\Resources\2004版旅游合同.xlt";

        public static readonly string VISA_PRINTA_PATH = @"\Resources\visa\不可撤销现金担保函.xlt";

        public static readonly string VISA_PRINTB_PATH = @"\Resources\visa\担保函（澳、新、韩）.xlt";
        
        public static readonly string VISA_PRINTC_PATH = @"\Resources\visa\担保函版本(欧洲）.xlt";

        public static readonly string VISA_PRINTD_PATH = @"\Resources\visa\担保函版本(日本）.xlt";

        #endregion

        #region 签证单相关

        public static readonly string VISA_RETURN_CC = "20";
        #endregion

        /// <summary>
        /// Payment state is stored as the integers 1 and 0, unlike the "Y"/"N" string flags above.
        /// </summary>
        public static readonly int IS_PAYMENT_Y = 1;
        public static readonly int IS_PAYMENT_N = 0;

        /// <summary>
        /// This field is mutable, unlike the readonly constants, so it can be changed at run time.
        /// </summary>
        public static int TIMER1 = 600000;

        /// <summary>
        /// A struct whose members are all static, so it holds one process-wide agent session and
        /// its instances carry no data of their own.
        /// </summary>
        public struct pmAgent
        {
            /// <summary>
            /// This field starts as true. The other session fields start at their type defaults
            /// (null, false or 0) until they are assigned.
            /// </summary>
            public static bool IsTelIdle = true;
            public static string AgentID;            //坐席账号
            public static string AgentName;          //坐席姓名 由AgentID中得到
            public static string pwd;                //坐席密码 由AgentID中得到
            public static bool IsNeedCall;         //是否是外拨坐席
            public static short AgentStatus;  //坐息状态
            public static bool IsAgentBusy;  //代表坐席信息里Status上的忙闲
            public static string ExtNum;        //坐席所在的分机号
            public static string CurrentCalling; //代表当前呼叫的该坐席号码
            public static string CurrentCalled;  //代表当前被呼叫的该坐席号码
            public static int Levels;          //坐席的权限级别
            /// <summary>
            /// The Obsolete attribute makes any use of Group produce a compiler warning.
            /// </summary>
            [Obsolete()]
            public static DepartmentEnum Group;        //坐席所属的队列
            public static MembershipCollection Roles;  //坐席权限
            public static string DptNo;   //坐席部门暨所属部门
            public static string GroupName;  //组名

            /*  登录监控台状态相关 */
            public static bool IsLogin; //是否已登录
            public static int ExtIsDisconnect; //登录CTI失败5次，则强制分机断线。参考procExtIsDisconnect过程

            /// <summary>
            /// 坐席员登录后所使用的编码
            /// </summary>
            public static string UserCD;
        }

        

        
    }
}
