/*
 * Carries one tour-plan row for a line: passenger counts, plan dates, departure city, flight,
 * pricing, tour and operator audit fields. It is a flat property bag with no logic, and every
 * property reads and writes its own backing field. Most value-type members are nullable, so an
 * unset value can stay null. OutDate, TraitID and CAR_MOUDLE are not nullable and fall back to
 * their type defaults instead. LinePlanExpand derives from it to add two price fields.
 */
using System;

namespace IxraVio.Model
{
    /// <summary>
    /// 项目实体
    /// </summary>
    public partial class Tbl_LineTourPlan : BaseEntity
    {
        #region Model
        private string _cpt_no;
        /// <summary>
        /// PAX1 to PAX5 are independent nullable counts. Nothing here sums them or requires any of
        /// them to be set, and a null count is not the same as zero.
        /// </summary>
        private int? _pax1;
        private int? _pax2;
        private int? _pax3;
        private int? _pax4;
        private int? _pax5;
        private string _rec_rmk;
        /// <summary>
        /// PLANDATE1 and PLANDATE2 are nullable DateTime values, and the class does not order or
        /// compare them.
        /// </summary>
        private DateTime? _plandate1;
        private DateTime? _plandate2;
        private string _out_city;
        private string _air_id;
        private string _fla_id;
        /// <summary>
        /// Despite the DATE in their names, PLAN_DATE3 and PLAN_DATE4 are nullable ints, not
        /// DateTime values. They cannot be assigned from PLANDATE1 or PLANDATE2 without conversion.
        /// </summary>
        private int? _plan_date3;
        private int? _plan_date4;
        /// <summary>
        /// Exposed as LineNo, not LINE_NO as in Tbl_LineRoute and the other line entities. Any code
        /// that matches properties by name must use this spelling.
        /// </summary>
        private string _line_no;
        private DateTime? _pass_date;
        private string _opkey;
        private DateTime? _createdate;
        private string _createuser;
        private string _opuser;
        private DateTime? _optime;
        private string _other_key1;
        private string _messagebox;
        /// <summary>
        /// Nullable, unlike the non-nullable StandPrice and AgentPrice that LinePlanExpand adds.
        /// Arithmetic with a null PRICE01 yields null rather than a number.
        /// </summary>
        private decimal? _price01;
        private string _favourable;
        /// <summary>
        /// Non-nullable, so an instance that never sets OutDate reports default(DateTime), that is
        /// DateTime.MinValue, rather than null.
        /// </summary>
        private DateTime _outdate;
        private string _share_flight;
        /// <summary>
        /// SHARE_FLIGHT (a string) and SHARE_FLIGHT_ID (a nullable int) are separate fields, and
        /// setting one does not update the other.
        /// </summary>
        private int? _share_flight_id;
        private string _price_no;
        private string _standard_key;
        private string _singleflag;
        private string _tourno;
        private string _tourname;
        private string _paxkey;
        /// <summary>
        /// TraitID and CAR_MOUDLE are plain ints. Unset values read as 0 and cannot be told apart
        /// from an explicit 0.
        /// </summary>
        private int _traitid;
        private int _car_moudle;
        

        /// <summary>
        /// Sets nothing. Every reference field and every nullable field starts null, and the three
        /// non-nullable value fields start at their type defaults.
        /// </summary>
        public Tbl_LineTourPlan()
        {
        }
        public string CPT_NO
        {
            set { _cpt_no = value; }
            get { return _cpt_no; }
        }
        public int? PAX1
        {
            set { _pax1 = value; }
            get { return _pax1; }
        }
        public int? PAX2
        {
            set { _pax2 = value; }
            get { return _pax2; }
        }
        public int? PAX3
        {
            set { _pax3 = value; }
            get { return _pax3; }
        }
        public int? PAX4
        {
            set { _pax4 = value; }
            get { return _pax4; }
        }
        public int? PAX5
        {
            set { _pax5 = value; }
            get { return _pax5; }
        }
        public string REC_RMK
        {
            set { _rec_rmk = value; }
            get { return _rec_rmk; }
        }
        public DateTime? PLANDATE1
        {
            set { _plandate1 = value; }
            get { return _plandate1; }
        }
        public DateTime? PLANDATE2
        {
            set { _plandate2 = value; }
            get { return _plandate2; }
        }
        public string OUT_CITY
        {
            set { _out_city = value; }
            get { return _out_city; }
        }
        public string AIR_ID
        {
            set { _air_id = value; }
            get { return _air_id; }
        }
        public string FLA_ID
        {
            set { _fla_id = value; }
            get { return _fla_id; }
        }
        public int? PLAN_DATE3
        {
            set { _plan_date3 = value; }
            get { return _plan_date3; }
        }
        public int? PLAN_DATE4
        {
            set { _plan_date4 = value; }
            get { return _plan_date4; }
        }
        public string LineNo
        {
            set { _line_no = value; }
            get { return _line_no; }
        }
        public DateTime? PASS_DATE
        {
            set { _pass_date = value; }
            get { return _pass_date; }
        }
        /// <summary>
        /// 操作人员编号
        /// </summary>
        public string OpKey
        {
            set { _opkey = value; }
            get { return _opkey; }
        }
        /// <summary>
        /// 登录时间
        /// </summary>
        public DateTime? CreateDate
        {
            set { _createdate = value; }
            get { return _createdate; }
        }
        /// <summary>
        /// 操作人员
        /// </summary>
        public string CreateUser
        {
            set { _createuser = value; }
            get { return _createuser; }
        }
        public string OPUSER
        {
            set { _opuser = value; }
            get { return _opuser; }
        }
        public DateTime? OPTIME
        {
            set { _optime = value; }
            get { return _optime; }
        }
        public string OTHER_KEY1
        {
            set { _other_key1 = value; }
            get { return _other_key1; }
        }
        public string MESSAGEBOX
        {
            set { _messagebox = value; }
            get { return _messagebox; }
        }
        public decimal? PRICE01
        {
            set { _price01 = value; }
            get { return _price01; }
        }
        public string FAVOURABLE
        {
            set { _favourable = value; }
            get { return _favourable; }
        }
        public DateTime OutDate
        {
            set { _outdate = value; }
            get { return _outdate; }
        }
        public string SHARE_FLIGHT
        {
            set { _share_flight = value; }
            get { return _share_flight; }
        }
        public int? SHARE_FLIGHT_ID
        {
            set { _share_flight_id = value; }
            get { return _share_flight_id; }
        }
        public string PRICE_NO
        {
            set { _price_no = value; }
            get { return _price_no; }
        }
        public string STANDARD_KEY
        {
            set { _standard_key = value; }
            get { return _standard_key; }
        }
        public string SingleFlag
        {
            set { _singleflag = value; }
            get { return _singleflag; }
        }
        public string TourNo
        {
            set { _tourno = value; }
            get { return _tourno; }
        }
        public string TourName
        {
            set { _tourname = value; }
            get { return _tourname; }
        }
        public string PaxKey
        {
            set { _paxkey = value; }
            get { return _paxkey; }
        }
        public int TraitID
        {
            set { _traitid = value; }
            get { return _traitid; }
        }
        public int CAR_MOUDLE
        {
            set { _car_moudle = value; }
            get { return _car_moudle; }
        }
        #endregion Model
    }
}
