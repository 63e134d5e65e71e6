/*
 * Serializable customer record deriving from BaseEntity, so customers can be held in a
 * BaseEntityCollection. Every property is a plain get/set pair over its own private field, with no
 * validation, trimming or derived values, so whatever the caller stores is what it reads back.
 * Nullable value types such as BUSS_DATE or CREDIT_AMT1 can be null and need a HasValue check
 * before use, while the one plain int, IS_CREDIT, reads 0 when never set. ContactList carries a
 * list of Tbl_Customer_Contact objects.
 */
using System;
using System.Collections.Generic;
namespace IxraVio.Model
{
    /// <summary>
    /// Tbl_Customer:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public partial class Tbl_Customer : BaseEntity
    {
        /// <summary>
        /// The empty constructor leaves every string and ContactList null, every nullable field
        /// null and IS_CREDIT at 0.
        /// </summary>
        public Tbl_Customer()
        { }
        #region Model
        private string _customer_id;
        private string _zip;
        private string _phone;
        private string _fax;
        private string _contact;
        private string _contact_rank;
        private string _mobile;
        private string _msn;
        private string _email;
        private string _type;
        private string _structure;
        private string _code;
        private string _payment;
        private string _buss_id;
        /// <summary>
        /// DateTime? rather than DateTime, so an unknown date is null instead of DateTime.MinValue.
        /// </summary>
        private DateTime? _buss_date;
        /// <summary>
        /// Both credit amounts are decimal?, so null and 0 stay distinguishable.
        /// </summary>
        private decimal? _credit_amt1;
        private decimal? _credit_amt2;
        private int? _credit_time;
        /// <summary>
        /// ENABLED and DEL are strings, not bools; this class accepts any text and gives no meaning
        /// to particular values.
        /// </summary>
        private string _enabled;
        private string _del;
        private decimal? _stay;
        private DateTime? _created;
        private string _name;
        private string _createdby;
        private DateTime? _checked;
        private string _checkedby;
        private DateTime? _updated;
        private string _updatedby;
        private string _agent_id;
        private string _passwd;
        private string _contact_qq;
        private string _sales_id;
        private string _short_name;
        private string _province_cd;
        private string _city_cd;
        private string _district;
        private string _registered_add;
        private string _address;
        private string _receive_mail;
        /// <summary>
        /// The fields from here to _contactCD back the PascalCase properties; they are set and read
        /// independently of upper-case ones such as PROVINCE_CD or CONTACT, so nothing here keeps
        /// the two groups in step.
        /// </summary>
        private string _provinceName;
        private string _cityName;
        private string _salesName;
        private string _contactName;
        private string _cotactPhone;
        private string _contactMobile;
        private string _contactCD;
        /// <summary>
        /// Non-nullable, unlike the other value fields, so an unset flag cannot be told apart from
        /// an explicit 0.
        /// </summary>
        private int _is_credit;
        /// <summary>
        /// Not created by the constructor, so ContactList stays null until a list is assigned.
        /// </summary>
        private List<Tbl_Customer_Contact> _contactList;
        public string CUSTOMER_ID
        {
            set { _customer_id = value; }
            get { return _customer_id; }
        }
        public string ZIP
        {
            set { _zip = value; }
            get { return _zip; }
        }
        public string PHONE
        {
            set { _phone = value; }
            get { return _phone; }
        }
        public string FAX
        {
            set { _fax = value; }
            get { return _fax; }
        }
        public string CONTACT
        {
            set { _contact = value; }
            get { return _contact; }
        }
        public string CONTACT_RANK
        {
            set { _contact_rank = value; }
            get { return _contact_rank; }
        }
        public string MOBILE
        {
            set { _mobile = value; }
            get { return _mobile; }
        }
        public string MSN
        {
            set { _msn = value; }
            get { return _msn; }
        }
        public string EMAIL
        {
            set { _email = value; }
            get { return _email; }
        }
        public string TYPE
        {
            set { _type = value; }
            get { return _type; }
        }
        public string STRUCTURE
        {
            set { _structure = value; }
            get { return _structure; }
        }
        public string CODE
        {
            set { _code = value; }
            get { return _code; }
        }
        public string PAYMENT
        {
            set { _payment = value; }
            get { return _payment; }
        }
        public string BUSS_ID
        {
            set { _buss_id = value; }
            get { return _buss_id; }
        }
        public DateTime? BUSS_DATE
        {
            set { _buss_date = value; }
            get { return _buss_date; }
        }
        public decimal? CREDIT_AMT1
        {
            set { _credit_amt1 = value; }
            get { return _credit_amt1; }
        }
        public decimal? CREDIT_AMT2
        {
            set { _credit_amt2 = value; }
            get { return _credit_amt2; }
        }
        public int? CREDIT_TIME
        {
            set { _credit_time = value; }
            get { return _credit_time; }
        }
        public string ENABLED
        {
            set { _enabled = value; }
            get { return _enabled; }
        }
        public string DEL
        {
            set { _del = value; }
            get { return _del; }
        }
        public decimal? STAY
        {
            set { _stay = value; }
            get { return _stay; }
        }
        /// <summary>
        /// CREATED, CHECKED and UPDATED each pair with a matching ...BY string; the class never
        /// fills either side itself, so the caller sets both.
        /// </summary>
        public DateTime? CREATED
        {
            set { _created = value; }
            get { return _created; }
        }
        public string NAME
        {
            set { _name = value; }
            get { return _name; }
        }
        public string CREATEDBY
        {
            set { _createdby = value; }
            get { return _createdby; }
        }
        public DateTime? CHECKED
        {
            set { _checked = value; }
            get { return _checked; }
        }
        public string CHECKEDBY
        {
            set { _checkedby = value; }
            get { return _checkedby; }
        }
        public DateTime? UPDATED
        {
            set { _updated = value; }
            get { return _updated; }
        }
        public string UPDATEDBY
        {
            set { _updatedby = value; }
            get { return _updatedby; }
        }
        public string AGENT_ID
        {
            set { _agent_id = value; }
            get { return _agent_id; }
        }
        /// <summary>
        /// PASSWD is stored and returned exactly as assigned; this class applies no transformation
        /// to it.
        /// </summary>
        public string PASSWD
        {
            set { _passwd = value; }
            get { return _passwd; }
        }
        public string CONTACT_QQ
        {
            set { _contact_qq = value; }
            get { return _contact_qq; }
        }
        /// <summary>
        /// SALES_ID holds an identifier string while SalesName below holds a separately set name;
        /// neither is looked up from the other.
        /// </summary>
        public string SALES_ID
        {
            set { _sales_id = value; }
            get { return _sales_id; }
        }
        public string SHORT_NAME
        {
            set { _short_name = value; }
            get { return _short_name; }
        }
        public string PROVINCE_CD
        {
            set { _province_cd = value; }
            get { return _province_cd; }
        }
        public string CITY_CD
        {
            set { _city_cd = value; }
            get { return _city_cd; }
        }
        public string DISTRICT
        {
            set { _district = value; }
            get { return _district; }
        }
        public string REGISTERED_ADD
        {
            set { _registered_add = value; }
            get { return _registered_add; }
        }
        public string ADDRESS
        {
            set { _address = value; }
            get { return _address; }
        }
        public string RECEIVE_MAIL
        {
            set { _receive_mail = value; }
            get { return _receive_mail; }
        }

        /// <summary>
        /// ProvinceName and CityName are separate from PROVINCE_CD and CITY_CD; changing a code
        /// does not update the name.
        /// </summary>
        public string ProvinceName
        {
            set { _provinceName = value; }
            get { return _provinceName; }
        }

        public string CityName
        {
            set { _cityName = value; }
            get { return _cityName; }
        }

        public string SalesName
        {
            set { _salesName = value; }
            get { return _salesName; }
        }

        public string ContactName
        {
            set { _contactName = value; }
            get { return _contactName; }
        }

        /// <summary>
        /// The property is spelled CotactPhone, matching its field; code that binds by name must
        /// use that spelling.
        /// </summary>
        public string CotactPhone
        {
            set { _cotactPhone = value; }
            get { return _cotactPhone; }
        }

        public string ContactMobile
        {
            set { _contactMobile = value; }
            get { return _contactMobile; }
        }

        public string ContactCD
        {
            set { _contactCD = value; }
            get { return _contactCD; }
        }

        public int IS_CREDIT
        {
            set { _is_credit = value; }
            get { return _is_credit; }
        }
        /// <summary>
        /// The setter stores the given list reference without copying, so later changes to that
        /// list show through this property, and binary serialization of a customer also serializes
        /// each contact, which requires Tbl_Customer_Contact to be serializable.
        /// </summary>
        public List<Tbl_Customer_Contact> ContactList
        {
            set { _contactList = value; }
            get { return _contactList; }
        }
        #endregion Model

    }
}
