/*
 * Holds a flat set of values, each exposed as a property that returns or stores its private field
 * unchanged. There is no constructor logic, validation or computed property, so prices, dates and
 * contact details are only as consistent as the code that sets them. Several values, such as Pax,
 * StartOutDate and EndOutDate, are strings. OpDate and CreateDate are non-nullable DateTime values
 * that read as DateTime.MinValue until set.
 */
using System;

namespace IxraVio.Model
{
   /// <summary>
   /// Has no base class and only the implicit parameterless constructor, so a new instance starts
   /// with null strings, zero numbers and DateTime.MinValue dates.
   /// </summary>
   public class Tbl_Sp_Case
    {
        private string _spid;

        public string SPID
        {
            get { return _spid; }
            set { _spid = value; }
        }
        private int _quoteid;

        public int QuoteID
        {
            get { return _quoteid; }
            set { _quoteid = value; }
        }
        /// <summary>
        /// StartOutDate and EndOutDate are plain strings, and nothing here checks that either
        /// parses as a date or that the end comes after the start.
        /// </summary>
        private string _startoutdate;

        public string StartOutDate
        {
            get { return _startoutdate; }
            set { _startoutdate = value; }
        }
        private string _endoutdate;

        public string EndOutDate
        {
            get { return _endoutdate; }
            set { _endoutdate = value; }
        }
        private string _hotellevel;

        public string HotelLevel
        {
            get { return _hotellevel; }
            set { _hotellevel = value; }
        }
        private string _hotelpos;

        public string HotelPos
        {
            get { return _hotelpos; }
            set { _hotelpos = value; }
        }
        private string _pax;

        public string Pax
        {
            get { return _pax; }
            set { _pax = value; }
        }
        /// <summary>
        /// IsLeader is an int rather than a bool, and it is stored without any check limiting it to
        /// 0 and 1.
        /// </summary>
        private int _isleader;

        public int IsLeader
        {
            get { return _isleader; }
            set { _isleader = value; }
        }
        private string _customersource;

        public string CustomerSource
        {
            get { return _customersource; }
            set { _customersource = value; }
        }
        /// <summary>
        /// VisaType is an int while VisaCountry is free text, and neither is checked against the
        /// other.
        /// </summary>
        private int _VisaType;
        public int VisaType
        {
            get { return _VisaType; }
            set { _VisaType = value; }
        }
        private string _visacountry;

        public string VisaCountry
        {
            get { return _visacountry; }
            set { _visacountry = value; }
        }
        /// <summary>
        /// The price properties are separate decimals. CostPrice and QuotePrice are not computed
        /// from AirCostPrice, hotel_price or LeaderSharePrice, so a caller that changes one
        /// component must update any total itself.
        /// </summary>
        private decimal _aircostprice;

        public decimal AirCostPrice
        {
            get { return _aircostprice; }
            set { _aircostprice = value; }
        }
        private decimal _hotel_price;

        public decimal hotel_price
        {
            get { return _hotel_price; }
            set { _hotel_price = value; }
        }
        private decimal _leadersharepirce;

        public decimal LeaderSharePrice
        {
            get { return _leadersharepirce; }
            set { _leadersharepirce = value; }
        }
        private decimal _costprice;

        public decimal CostPrice
        {
            get { return _costprice; }
            set { _costprice = value; }
        }
        private decimal _quoteprice;

        public decimal QuotePrice
        {
            get { return _quoteprice; }
            set { _quoteprice = value; }
        }
        private string _flightinfo;

        public string FlightInfo
        {
            get { return _flightinfo; }
            set { _flightinfo = value; }
        }
        /// <summary>
        /// FlightIsTransfer, like IsSuccess below, is an int stored without range checks, so values
        /// other than 0 and 1 are kept as given.
        /// </summary>
        private int _flightistransfer;

        public int FlightIsTransfer
        {
            get { return _flightistransfer; }
            set { _flightistransfer = value; }
        }
        private string _remark;

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        private string _other;

        public string Other
        {
            get { return _other; }
            set { _other = value; }
        }
        private string _route;

        public string Route
        {
            get { return _route; }
            set { _route = value; }
        }
        private string _traveltype;

        public string TravelType
        {
            get { return _traveltype; }
            set { _traveltype = value; }
        }
        /// <summary>
        /// OpDate and CreateDate are non-nullable, so an unset value reads as DateTime.MinValue,
        /// which callers see instead of null.
        /// </summary>
        private DateTime _opdate;

        public DateTime OpDate
        {
            get { return _opdate; }
            set { _opdate = value; }
        }
        private string _opuser;

        public string OpUser
        {
            get { return _opuser; }
            set { _opuser = value; }
        }
        private DateTime _createdate;

        public DateTime CreateDate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }
        private string _createuser;

        public string CreateUser
        {
            get { return _createuser; }
            set { _createuser = value; }
        }
        private string _cptno;

        public string CptNo
        {
            get { return _cptno; }
            set { _cptno = value; }
        }
        private string _linename;

        public string LineName
        {
            get { return _linename; }
            set { _linename = value; }
        }
        private int _issuccess;

        public int IsSuccess
        {
            get { return _issuccess; }
            set { _issuccess = value; }
        }
        /// <summary>
        /// CustomerID is a string here and is stored as text, with no conversion to a number in
        /// this class.
        /// </summary>
        private string _customerid;

        public string CustomerID
        {
            get { return _customerid; }
            set { _customerid = value; }
        }
        private string _company;

        public string Company
        {
            get { return _company; }
            set { _company = value; }
        }
        /// <summary>
        /// Contact, Mobile and Phone are independent strings, and nothing requires either phone
        /// field to be filled.
        /// </summary>
        private string _contact;

        public string Contact
        {
            get { return _contact; }
            set { _contact = value; }
        }
        private string _mobile;

        public string Mobile
        {
            get { return _mobile; }
            set { _mobile = value; }
        }
        private string _phone;

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }
        private string _saler;

        public string Saler
        {
            get { return _saler; }
            set { _saler = value; }
        }
    }
}
