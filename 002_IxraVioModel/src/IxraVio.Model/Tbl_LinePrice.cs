using System;

namespace IxraVio.Model
{
    /// <summary>
    /// Tbl_LINEPRICE:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class Tbl_LinePrice
    {
        /// <summary>
        /// Unlike the other models here, this class does not derive from BaseEntity. Every money
        /// and date field is nullable, so null and 0 stay distinct. Adding a null decimal? yields
        /// null: for example, PRICE1 = 1000 plus TAX = null gives null, not 1000.
        /// </summary>
        private string _rec_no;
        private decimal? _price3;
        private decimal? _price4;
        private DateTime? _s_date;
        private DateTime? _e_date;
        private string _week_bit;
        private string _cr_user;
        private DateTime? _cr_date;
        private string _op_user;
        private DateTime? _op_date;
        private string _line_no;
        private string _air_id;
        private string _flight_no;
        private string _area_id;
        private string _price_key;
        private string _class;
        private decimal? _price1;
        private decimal? _price2;
        private decimal? _tax;
        private decimal? _ownexpense;
        private decimal? _tyownexpense;
        private decimal? _bakksheesh;
        private decimal? _insurancte;
        private decimal? _subscription;
        private decimal? _onlyflightprice1;
        private decimal? _onlyflightprice2;
        private decimal? _onlylocalprice1;
        private decimal? _onlylocalprice2;
        private decimal? _onlyvisaprice1;
        private decimal? _onlyvisaprice2;
        /// <summary>
        /// 记录番号 name:REC_NO type:String(10) nullable:null chk: key:PRI
        /// </summary>
        public string REC_NO
        {
            // The sizes in the notes, such as String(10) and Decimal(10,2), are not enforced here.
            // An 11-character REC_NO or a price with three decimal places is held as given, even
            // though REC_NO is marked as key.
            get { return _rec_no; }
            set { _rec_no = value; }
        }
        /// <summary>
        /// 地接价格3（小紫） name:PRICE3 type:Decimal(10,2) nullable:null chk: key:
        /// </summary>
        public decimal? PRICE3
        {
            get { return _price3; }
            set { _price3 = value; }
        }
        /// <summary>
        /// 地接价格4（大紫） name:PRICE4 type:Decimal(10,2) nullable:null chk: key:
        /// </summary>
        public decimal? PRICE4
        {
            get { return _price4; }
            set { _price4 = value; }
        }
        /// <summary>
        ///  name:S_DATE type:DateTime nullable:null chk: key:
        /// </summary>
        public DateTime? S_DATE
        {
            // S_DATE and E_DATE are independent. Nothing here requires both to be set or S_DATE to
            // come before E_DATE.
            get { return _s_date; }
            set { _s_date = value; }
        }
        /// <summary>
        ///  name:E_DATE type:DateTime nullable:null chk: key:
        /// </summary>
        public DateTime? E_DATE
        {
            get { return _e_date; }
            set { _e_date = value; }
        }
        /// <summary>
        /// 曜日 name:WEEK_BIT type:String(8) nullable:null chk: key:
        /// </summary>
        public string WEEK_BIT
        {
            // This is kept as a raw string; the setter checks neither its length against String(8)
            // nor its content.
            get { return _week_bit; }
            set { _week_bit = value; }
        }
        /// <summary>
        /// 入力者 name:CR_USER type:String(20) nullable:null chk: key:
        /// </summary>
        public string CR_USER
        {
            get { return _cr_user; }
            set { _cr_user = value; }
        }
        /// <summary>
        /// 入力日 name:CR_DATE type:DateTime nullable:null chk: key:
        /// </summary>
        public DateTime? CR_DATE
        {
            // The CR_ and OP_ fields are plain data, and nothing in this class fills them on
            // create or change.
            get { return _cr_date; }
            set { _cr_date = value; }
        }
        /// <summary>
        /// 修正者 name:OP_USER type:String(20) nullable:null chk: key:
        /// </summary>
        public string OP_USER
        {
            get { return _op_user; }
            set { _op_user = value; }
        }
        /// <summary>
        /// 修正日 name:OP_DATE type:DateTime nullable:null chk: key:
        /// </summary>
        public DateTime? OP_DATE
        {
            get { return _op_date; }
            set { _op_date = value; }
        }
        /// <summary>
        /// 路线号 name:LINE_NO type:String(20) nullable:null chk: key:
        /// </summary>
        public string LINE_NO
        {
            get { return _line_no; }
            set { _line_no = value; }
        }
        /// <summary>
        /// 航空公司 name:AIR_ID type:String(10) nullable:null chk: key:
        /// </summary>
        public string AIR_ID
        {
            get { return _air_id; }
            set { _air_id = value; }
        }
        /// <summary>
        /// 航班号 name:FLIGHT_NO type:String(10) nullable:null chk: key:
        /// </summary>
        public string FLIGHT_NO
        {
            get { return _flight_no; }
            set { _flight_no = value; }
        }
        /// <summary>
        /// 地区 name:AREA_ID type:String(10) nullable:null chk: key:
        /// </summary>
        public string AREA_ID
        {
            get { return _area_id; }
            set { _area_id = value; }
        }
        /// <summary>
        /// 系列 name:PRICE_KEY type:String(10) nullable:null chk: key:
        /// </summary>
        public string PRICE_KEY
        {
            get { return _price_key; }
            set { _price_key = value; }
        }
        /// <summary>
        /// 舱位 name:CLASS type:String(10) nullable:null chk: key:
        /// </summary>
        public string CLASS
        {
            get { return _class; }
            set { _class = value; }
        }
        /// <summary>
        /// 单人价格 name:PRICE1 type:Decimal(10,2) nullable:null chk: key:
        /// </summary>
        public decimal? PRICE1
        {
            get { return _price1; }
            set { _price1 = value; }
        }
        /// <summary>
        /// 单人内价 name:PRICE2 type:Decimal(10,2) nullable:null chk: key:
        /// </summary>
        public decimal? PRICE2
        {
            get { return _price2; }
            set { _price2 = value; }
        }
        /// <summary>
        /// 机场税 name:TAX type:Decimal(10,2) nullable:null chk: key:
        /// </summary>
        public decimal? TAX
        {
            get { return _tax; }
            set { _tax = value; }
        }
        /// <summary>
        /// 地补 name:OWNEXPENSE type:Decimal(10,2) nullable:null chk: key:
        /// </summary>
        public decimal? OWNEXPENSE
        {
            get { return _ownexpense; }
            set { _ownexpense = value; }
        }
        /// <summary>
        /// 领队补 name:TYOWNEXPENSE type:Decimal(10,2) nullable:null chk: key:
        /// </summary>
        public decimal? TYOWNEXPENSE
        {
            get { return _tyownexpense; }
            set { _tyownexpense = value; }
        }
        /// <summary>
        /// 小费 name:BAKSHEESH type:Decimal(10,2) nullable:null chk: key:
        /// </summary>
        public decimal? BAKSHEESH
        {
            get { return _bakksheesh; }
            set { _bakksheesh = value; }
        }
        /// <summary>
        /// 保险 name:INSURANCTE type:Decimal(10,2) nullable:null chk: key:
        /// </summary>
        public decimal? INSURANCTE
        {
            get { return _insurancte; }
            set { _insurancte = value; }
        }
        /// <summary>
        /// 团费 name:SUBSCRIPTION type:Decimal(10,2) nullable:null chk: key:
        /// </summary>
        public decimal? SUBSCRIPTION
        {
            get { return _subscription; }
            set { _subscription = value; }
        }
        /// <summary>
        ///  name:ONLYFLIGHTPRICE1 type:Decimal(10,2) nullable:null chk: key:
        /// </summary>
        public decimal? ONLYFLIGHTPRICE1
        {
            get { return _onlyflightprice1; }
            set { _onlyflightprice1 = value; }
        }
        /// <summary>
        ///  name:ONLYFLIGHTPRICE2 type:Decimal(10,2) nullable:null chk: key:
        /// </summary>
        public decimal? ONLYFLIGHTPRICE2
        {
            get { return _onlyflightprice2; }
            set { _onlyflightprice2 = value; }
        }
        /// <summary>
        ///  name:ONLYLOCALPRICE1 type:Decimal(10,2) nullable:null chk: key:
        /// </summary>
        public decimal? ONLYLOCALPRICE1
        {
            get { return _onlylocalprice1; }
            set { _onlylocalprice1 = value; }
        }
        /// <summary>
        ///  name:ONLYLOCALPRICE2 type:Decimal(10,2) nullable:null chk: key:
        /// </summary>
        public decimal? ONLYLOCALPRICE2
        {
            get { return _onlylocalprice2; }
            set { _onlylocalprice2 = value; }
        }
        /// <summary>
        ///  name:ONLYVISAPRICE1 type:Decimal(10,2) nullable:null chk: key:
        /// </summary>
        public decimal? ONLYVISAPRICE1
        {
            get { return _onlyvisaprice1; }
            set { _onlyvisaprice1 = value; }
        }
        /// <summary>
        ///  name:ONLYVISAPRICE2 type:Decimal(10,2) nullable:null chk: key:
        /// </summary>
        public decimal? ONLYVISAPRICE2
        {
            get { return _onlyvisaprice2; }
            set { _onlyvisaprice2 = value; }
        }
    }
}
