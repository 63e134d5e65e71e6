/*
 * Holds one order record as plain nullable properties: contact and customer details, passenger
 * counts, amounts, status keys with the user and date that set them, and invoice, assurance,
 * final-settlement and warrant fields. Each property just stores and returns its own backing
 * field, with no validation, defaults or links between fields, so every rule about which values go
 * together lives in the code that fills the object. Value-type fields are nullable, so an unset
 * property reads as null rather than 0 or DateTime.MinValue. Being serializable, its private field
 * names are part of its binary serialized form.
 */
using System;
namespace IxraVio.Model
{
    /// <summary>
    /// 订单主档转团控台
    /// </summary>
    [Serializable]
    public class Tbl_OrderInfo
    {
        /// <summary>
        /// Backs NAME_NO despite the field name; under binary serialization the stored entry is
        /// named _tour_k1, so renaming this field changes the serialized form even though the
        /// public property stays the same.
        /// </summary>
        private string _tour_k1;
        /// <summary>
        /// Backs TEL, so setting TEL and reading _plan_key inside the class give the same string.
        /// </summary>
        private string _plan_key;
        /// <summary>
        /// 旅客联络人
        /// </summary>
        public string NAME_NO
        {
            set { _tour_k1 = value; }
            get { return _tour_k1; }
        }
        public string TEL
        {
            set { _plan_key = value; }
            get { return _plan_key; }
        }
        /// <summary>
        /// PAX through PAX4 are four independent nullable counts; nothing here sums them, and a C#
        /// sum PAX + PAX2 + PAX3 + PAX4 with values 2, 1, null, 0 yields null unless each term is
        /// coalesced with ?? 0.
        /// </summary>
        private int? _pax;
        public int? PAX
        {
            set { _pax = value; }
            get { return _pax; }
        }
        private int? _pax2;
        public int? PAX2
        {
            set { _pax2 = value; }
            get { return _pax2; }
        }
        private int? _pax3;
        public int? PAX3
        {
            set { _pax3 = value; }
            get { return _pax3; }
        }
        private int? _pax4;
        public int? PAX4
        {
            set { _pax4 = value; }
            get { return _pax4; }
        }
        /// <summary>
        /// DBAMT and CRAMT are stored side by side with no balance kept between them; a difference
        /// DBAMT - CRAMT is null when either is unset, e.g. 500 - null gives null.
        /// </summary>
        private decimal? _dbamt;
        public decimal? DBAMT
        {
            set { _dbamt = value; }
            get { return _dbamt; }
        }
        private decimal? _cramt;
        public decimal? CRAMT
        {
            set { _cramt = value; }
            get { return _cramt; }
        }
        /// <summary>
        /// NAMEKEY and DELKEY, like the other KEY properties below, are free strings; the class
        /// accepts any value, including null or empty, so callers must agree on the flag values.
        /// </summary>
        private string _namekey;
        public string NAMEKEY
        {
            set { _namekey = value; }
            get { return _namekey; }
        }
        private string _delkey;
        public string DELKEY
        {
            set { _delkey = value; }
            get { return _delkey; }
        }
        private string _opuser;
        public string OPUSER
        {
            set { _opuser = value; }
            get { return _opuser; }
        }
        private string _line_no;
        public string LINE_NO
        {
            set { _line_no = value; }
            get { return _line_no; }
        }
        /// <summary>
        /// OP_TIME pairs with OPUSER only by convention; setting one does not touch the other.
        /// </summary>
        private DateTime? _op_time;
        public DateTime? OP_TIME
        {
            set { _op_time = value; }
            get { return _op_time; }
        }
        private string _dpt_no;
        public string DPT_NO
        {
            set { _dpt_no = value; }
            get { return _dpt_no; }
        }
        private string _receive;
        public string RECEIVE
        {
            set { _receive = value; }
            get { return _receive; }
        }
        /// <summary>
        /// RECEIVE_DT is nullable, so a record with RECEIVE set but no date reads back null here.
        /// </summary>
        private DateTime? _receive_dt;
        public DateTime? RECEIVE_DT
        {
            set { _receive_dt = value; }
            get { return _receive_dt; }
        }
        private string _salesman;
        public string SALESMAN
        {
            set { _salesman = value; }
            get { return _salesman; }
        }
        private string _pact_no;
        public string PACT_NO
        {
            set { _pact_no = value; }
            get { return _pact_no; }
        }
        private string _client_tno;
        public string CLIENT_TNO
        {
            set { _client_tno = value; }
            get { return _client_tno; }
        }
        private string _issue_key;
        public string ISSUE_KEY
        {
            set { _issue_key = value; }
            get { return _issue_key; }
        }
        /// <summary>
        /// TOUR_KEY, TOUR_NO and TOUR_NM are three independent strings; _tour_k1 above is unrelated
        /// to them and stores NAME_NO.
        /// </summary>
        private string _tour_key;
        public string TOUR_KEY
        {
            set { _tour_key = value; }
            get { return _tour_key; }
        }
        private string _remarks;
        public string REMARKS
        {
            set { _remarks = value; }
            get { return _remarks; }
        }
        /// <summary>
        /// OUT_DATE is nullable; a lifted comparison such as OUT_DATE &lt; DateTime.Today evaluates
        /// to false when it is null, so null records drop out of date filters written that way.
        /// </summary>
        private DateTime? _out_date;
        public DateTime? OUT_DATE
        {
            set { _out_date = value; }
            get { return _out_date; }
        }
        private string _branch_ida;
        public string BRANCH_IDA
        {
            set { _branch_ida = value; }
            get { return _branch_ida; }
        }
        private string _cfm_key;
        public string CFM_KEY
        {
            set { _cfm_key = value; }
            get { return _cfm_key; }
        }
        private decimal? _price;
        public decimal? PRICE
        {
            set { _price = value; }
            get { return _price; }
        }
        private string _area_id;
        public string AREA_ID
        {
            set { _area_id = value; }
            get { return _area_id; }
        }
        private string _check_key;
        public string CHECK_KEY
        {
            set { _check_key = value; }
            get { return _check_key; }
        }
        /// <summary>
        /// INV_KEY, INV_USER and INV_DATE are set independently; a set key with a null INV_DATE is
        /// a state this class allows.
        /// </summary>
        private string _inv_key;
        public string INV_KEY
        {
            set { _inv_key = value; }
            get { return _inv_key; }
        }
        private string _inv_user;
        public string INV_USER
        {
            set { _inv_user = value; }
            get { return _inv_user; }
        }
        private string _tour_no;
        public string TOUR_NO
        {
            set { _tour_no = value; }
            get { return _tour_no; }
        }
        private DateTime? _inv_date;
        public DateTime? INV_DATE
        {
            set { _inv_date = value; }
            get { return _inv_date; }
        }
        /// <summary>
        /// GATH_AMT, TUI_AMT and EXP_AMT are independent nullable amounts; any net total is
        /// computed outside this class, and one null term makes a lifted sum null.
        /// </summary>
        private decimal? _gath_amt;
        public decimal? GATH_AMT
        {
            set { _gath_amt = value; }
            get { return _gath_amt; }
        }
        private decimal? _tui_amt;
        public decimal? TUI_AMT
        {
            set { _tui_amt = value; }
            get { return _tui_amt; }
        }
        private decimal? _exp_amt;
        public decimal? EXP_AMT
        {
            set { _exp_amt = value; }
            get { return _exp_amt; }
        }
        private string _exp_note;
        public string EXP_NOTE
        {
            set { _exp_note = value; }
            get { return _exp_note; }
        }
        private string _read_key;
        public string READ_KEY
        {
            set { _read_key = value; }
            get { return _read_key; }
        }
        private string _read_user;
        public string READ_USER
        {
            set { _read_user = value; }
            get { return _read_user; }
        }
        private DateTime? _read_date;
        public DateTime? READ_DATE
        {
            set { _read_date = value; }
            get { return _read_date; }
        }
        /// <summary>
        /// CASEID is a plain string with no reference to any other entity object; any link to
        /// another record is by matching values.
        /// </summary>
        private string _caseid;
        public string CASEID
        {
            set { _caseid = value; }
            get { return _caseid; }
        }
        private decimal? _ss_amt1;
        public decimal? SS_AMT1
        {
            set { _ss_amt1 = value; }
            get { return _ss_amt1; }
        }
        private string _tour_nm;
        public string TOUR_NM
        {
            set { _tour_nm = value; }
            get { return _tour_nm; }
        }
        private decimal? _ss_amt2;
        public decimal? SS_AMT2
        {
            set { _ss_amt2 = value; }
            get { return _ss_amt2; }
        }
        private string _ss_rmk;
        public string SS_RMK
        {
            set { _ss_rmk = value; }
            get { return _ss_rmk; }
        }
        private string _assure_key;
        public string ASSURE_KEY
        {
            set { _assure_key = value; }
            get { return _assure_key; }
        }
        /// <summary>
        /// ASSURE_CHECK is a nullable date despite its name, and is set separately from ASSURE_KEY
        /// and ASSURE_CHECKEDBY.
        /// </summary>
        private DateTime? _assure_check;
        public DateTime? ASSURE_CHECK
        {
            set { _assure_check = value; }
            get { return _assure_check; }
        }
        private string _assure_checkedby;
        public string ASSURE_CHECKEDBY
        {
            set { _assure_checkedby = value; }
            get { return _assure_checkedby; }
        }
        /// <summary>
        /// The FINAL_ amount, user, date and note are four separate slots; nothing here requires
        /// them to be filled together.
        /// </summary>
        private decimal? _final_amount;
        public decimal? FINAL_AMOUNT
        {
            set { _final_amount = value; }
            get { return _final_amount; }
        }
        private string _final_user;
        public string FINAL_USER
        {
            set { _final_user = value; }
            get { return _final_user; }
        }
        private DateTime? _final_date;
        public DateTime? FINAL_DATE
        {
            set { _final_date = value; }
            get { return _final_date; }
        }
        private string _final_note;
        public string FINAL_NOTE
        {
            set { _final_note = value; }
            get { return _final_note; }
        }
        private string _cpt_no;
        public string CPT_NO
        {
            set { _cpt_no = value; }
            get { return _cpt_no; }
        }
        private string _share_flight;
        public string SHARE_FLIGHT
        {
            set { _share_flight = value; }
            get { return _share_flight; }
        }
        /// <summary>
        /// SHARE_FLIGHT and SHARE_FLIGHT_ID are kept separately, one string and one nullable int,
        /// and setting one does not update the other.
        /// </summary>
        private int? _share_flight_id;
        public int? SHARE_FLIGHT_ID
        {
            set { _share_flight_id = value; }
            get { return _share_flight_id; }
        }
        private string _warrant_flag;
        public string WARRANT_FLAG
        {
            set { _warrant_flag = value; }
            get { return _warrant_flag; }
        }
        private string _warrant_by;
        public string WARRANT_BY
        {
            set { _warrant_by = value; }
            get { return _warrant_by; }
        }
        private DateTime? _warrant_date;
        public DateTime? WARRANT_DATE
        {
            set { _warrant_date = value; }
            get { return _warrant_date; }
        }
        private DateTime? _last_pay_date;
        public DateTime? LAST_PAY_DATE
        {
            set { _last_pay_date = value; }
            get { return _last_pay_date; }
        }
        /// <summary>
        /// WARRANTAMT and WARRANT_MONEY are two distinct nullable decimals; the class neither
        /// copies nor compares them.
        /// </summary>
        private decimal? _warrantamt;
        public decimal? WARRANTAMT
        {
            set { _warrantamt = value; }
            get { return _warrantamt; }
        }
        private decimal? _warrant_money;
        public decimal? WARRANT_MONEY
        {
            set { _warrant_money = value; }
            get { return _warrant_money; }
        }
        private string _agent;
        public string AGENT
        {
            set { _agent = value; }
            get { return _agent; }
        }
        private string _agentnm;
        public string AGENTNM
        {
            set { _agentnm = value; }
            get { return _agentnm; }
        }
        /// <summary>
        /// CUSTOMER_ID is a nullable int that may be null even when CUSTOMER_NAME below is set,
        /// since the two are not linked.
        /// </summary>
        private int? _customer_id;
        public int? CUSTOMER_ID
        {
            set { _customer_id = value; }
            get { return _customer_id; }
        }
        /// <summary>
        /// NAME is separate from NAME_NO, CUSTOMER_NAME and CONT; each holds its own string.
        /// </summary>
        private string _name;
        public string NAME
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        /// SOURCE, like every string property here, may be null or empty; nothing in the class
        /// trims, checks or defaults it.
        /// </summary>
        private string _source;
        public string SOURCE
        {
            set { _source = value; }
            get { return _source; }
        }
        /// <summary>
        /// id标记
        /// </summary>
        public int? instance_id { get; set; }
        /// <summary>
        /// 订单状态快递
        /// </summary>
        public string EXPRESS_STATE { get; set; }//订单状态快递
        /// <summary>
        /// 快递标记
        /// </summary>
        public string EXPRESS_KEY { get; set; }//快递标记
        /// <summary>
        /// 客户姓名
        /// </summary>
        public string CUSTOMER_NAME { get; set; }//客户姓名
        /// <summary>
        /// 联系人
        /// </summary>
        public string CONT { get; set; }//联系人
        /// <summary>
        /// 取消标志
        /// </summary>
        public string RequestCancel { get; set; }
    }
}
