using System;

namespace IxraVio.Model
{
    /// <summary>
    /// This class is not a BaseEntity, and no setter here checks length or null, so the String(n)
    /// sizes in the notes are not enforced. For example, TEL takes a 20-character string although
    /// its note gives String(15).
    /// </summary>
    public class Tbl_User
    {
        private string _user_cd;
        private string _cti_no;
        private string _pass;
        private int? _discont;
        private string _branch_id;
        private string _agentid;
        private string _user_ky;
        private string _web_key;
        private string _work_key;
        private string _work_flg;
        private string _close_key;
        private string _msn;
        private string _user_nm;
        private string _skype;
        private string _op_ip;
        private int? _agent_id;
        private int? _org_id;
        private int _user_id;
        private int? _group_id;
        private string _user_en;
        private string _tel;
        private string _fax;
        private string _dpt_no;
        private string _grp_no;
        private string _reg_plcd;
        private string _priv;
        /// <summary>
        /// 用户编号 name:USER_CD type:String(20) nullable:null chk: key:PRI
        /// </summary>
        public string USER_CD
        {
            get { return _user_cd; }
            set { _user_cd = value; }
        }
        /// <summary>
        /// 用户编号 name:CTI_NO type:String(8) nullable:null chk: key:
        /// </summary>
        public string CTI_NO
        {
            get { return _cti_no; }
            set { _cti_no = value; }
        }
        /// <summary>
        /// 用户密码 name:PASS type:String(20) nullable:null chk: key:
        /// </summary>
        public string PASS
        {
            get { return _pass; }
            set { _pass = value; }
        }
        /// <summary>
        /// 折扣权限 name:DISCONT type:Int32 nullable:null chk: key:
        /// </summary>
        public int? DISCONT
        {
            // Null and 0 are different values here, and nothing maps one to the other.
            get { return _discont; }
            set { _discont = value; }
        }
        /// <summary>
        /// 支店（部門） name:BRANCH_ID type:String(20) nullable:null chk: key:
        /// </summary>
        public string BRANCH_ID
        {
            get { return _branch_id; }
            set { _branch_id = value; }
        }
        /// <summary>
        /// 業者名 name:AGENTID type:String(20) nullable:null chk: key:
        /// </summary>
        public string AGENTID
        {
            // AGENTID (string) and AGENT_ID (int?) are separate properties; setting one never
            // changes the other.
            get { return _agentid; }
            set { _agentid = value; }
        }
        /// <summary>
        /// 氏名キー ーー ――- name:USER_KY type:String(20) nullable:null chk: key:
        /// </summary>
        public string USER_KY
        {
            get { return _user_ky; }
            set { _user_ky = value; }
        }
        /// <summary>
        /// WEBP アクセス Key name:WEB_KEY type:String(1) nullable:null chk: key:
        /// </summary>
        public string WEB_KEY
        {
            // WEB_KEY, CLOSE_KEY and REG_PLCD are noted as String(1) but hold whatever string is
            // assigned, longer ones included.
            get { return _web_key; }
            set { _web_key = value; }
        }
        /// <summary>
        /// 作業中 Key name:WORK_KEY type:String(2) nullable:null chk: key:
        /// </summary>
        public string WORK_KEY
        {
            get { return _work_key; }
            set { _work_key = value; }
        }
        /// <summary>
        /// 作業中 Flag １：会員ＤＢ ２：手配 name:WORK_FLG type:String() nullable:null chk: key:
        /// </summary>
        public string WORK_FLG
        {
            // The note gives String() with no size. As with the other fields, any string is
            // stored.
            get { return _work_flg; }
            set { _work_flg = value; }
        }
        /// <summary>
        /// 使用中フラグ name:CLOSE_KEY type:String(1) nullable:null chk: key:
        /// </summary>
        public string CLOSE_KEY
        {
            get { return _close_key; }
            set { _close_key = value; }
        }
        /// <summary>
        /// E-mail name:MSN type:String(20) nullable:null chk: key:
        /// </summary>
        public string MSN
        {
            get { return _msn; }
            set { _msn = value; }
        }
        /// <summary>
        /// 氏名 name:USER_NM type:String(40) nullable:null chk: key:
        /// </summary>
        public string USER_NM
        {
            get { return _user_nm; }
            set { _user_nm = value; }
        }
        /// <summary>
        /// Skype name:SKYPE type:String(50) nullable:null chk: key:
        /// </summary>
        public string SKYPE
        {
            get { return _skype; }
            set { _skype = value; }
        }
        /// <summary>
        /// No name:OP_IP type:String(15) nullable:null chk: key:
        /// </summary>
        public string OP_IP
        {
            get { return _op_ip; }
            set { _op_ip = value; }
        }
        /// <summary>
        /// 代理店ID. name:AGENT_ID type:Int32 nullable:null chk: key:
        /// </summary>
        public int? AGENT_ID
        {
            get { return _agent_id; }
            set { _agent_id = value; }
        }
        /// <summary>
        /// 所属ID. name:ORG_ID type:Int32 nullable:null chk: key:
        /// </summary>
        public int? ORG_ID
        {
            get { return _org_id; }
            set { _org_id = value; }
        }
        /// <summary>
        /// ユーザID. name:USER_ID type:Int32 nullable:null chk: key:PRI
        /// </summary>
        public int USER_ID
        {
            // USER_ID is a plain int while the other ids are int?, so an unset USER_ID reads 0 and
            // cannot be told apart from an id of 0. Its note marks it PRI alongside USER_CD.
            get { return _user_id; }
            set { _user_id = value; }
        }
        /// <summary>
        /// 属组ID. name:GROUP_ID type:Int32 nullable:null chk: key:MUL
        /// </summary>
        public int? GROUP_ID
        {
            get { return _group_id; }
            set { _group_id = value; }
        }
        /// <summary>
        /// 氏名(English) name:USER_EN type:String(50) nullable:null chk: key:
        /// </summary>
        public string USER_EN
        {
            get { return _user_en; }
            set { _user_en = value; }
        }
        /// <summary>
        /// 電話番号 name:TEL type:String(15) nullable:null chk: key:
        /// </summary>
        public string TEL
        {
            get { return _tel; }
            set { _tel = value; }
        }
        /// <summary>
        /// FAX番号 name:FAX type:String(15) nullable:null chk: key:
        /// </summary>
        public string FAX
        {
            get { return _fax; }
            set { _fax = value; }
        }
        /// <summary>
        /// No. name:DPT_NO type:String(8) nullable:null chk: key:
        /// </summary>
        public string DPT_NO
        {
            get { return _dpt_no; }
            set { _dpt_no = value; }
        }
        /// <summary>
        /// No. name:GRP_NO type:String(8) nullable:null chk: key:
        /// </summary>
        public string GRP_NO
        {
            get { return _grp_no; }
            set { _grp_no = value; }
        }
        /// <summary>
        /// 場所コード name:REG_PLCD type:String(1) nullable:null chk: key:
        /// </summary>
        public string REG_PLCD
        {
            get { return _reg_plcd; }
            set { _reg_plcd = value; }
        }
        /// <summary>
        /// 権限情報 name:PRIV type:String(100) nullable:null chk: key:
        /// </summary>
        public string PRIV
        {
            get { return _priv; }
            set { _priv = value; }
        }
    }
}
