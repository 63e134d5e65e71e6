/*
 * Holds one member record as a plain data object derived from BaseEntity, with personal, location,
 * company and date fields. Every property passes its value straight to and from a private field,
 * so no property is checked, derived or tied to another. Nullable int and DateTime properties let
 * a missing value stay null instead of defaulting to 0 or DateTime.MinValue.
 */
namespace IxraVio.Model
{
    using System;

    public class Tbl_Member : BaseEntity
    {
        /// <summary>
        /// ID is a plain int, unlike AGE and SCORE, so an unset ID reads 0 rather than null.
        /// </summary>
        private int id;
        private string tel2;
        private string mobile;
        private string email;
        private string fax;
        /// <summary>
        /// BIRTHDAY and AGE are stored independently: setting one never updates the other, so
        /// keeping them consistent falls to callers.
        /// </summary>
        private DateTime? birthday;
        private int? age;
        /// <summary>
        /// NATION_CD, PROVINCE_CD and CITY_CD are plain strings, held as given with no check that
        /// they agree with each other.
        /// </summary>
        private string nationCd;
        private string provinceCd;
        private string cityCd;
        private string postcode;
        private string code;
        /// <summary>
        /// SECRET_CD and SECRET_ANSWER are stored independently and returned exactly as assigned.
        /// </summary>
        private string secretCd;
        private string secretAnswer;
        /// <summary>
        /// CARD_NO, IDCARD and BankCardID are three separate strings, and none is derived from or
        /// checked against another.
        /// </summary>
        private string cardNo;
        private string vocation;
        private string educate;
        /// <summary>
        /// HOUSEHOLD_INCOME, PERSONAL_INCOME, TRIP_TIMES and EXPEND_ONE_TRIP are strings, not
        /// numbers, so any text is accepted and arithmetic on them requires parsing first.
        /// </summary>
        private string householdIncome;
        private string personalIncome;
        private string tripTimes;
        private string expendOneTrip;
        private string yearningTo;
        /// <summary>
        /// PWD is stored exactly as assigned; the property applies no transformation.
        /// </summary>
        private string pwd;
        /// <summary>
        /// RECEIVE_MAIL is a string, not a bool, so the setter accepts any text.
        /// </summary>
        private string receiveMail;
        private string memberKey;
        /// <summary>
        /// SCORE is nullable, so a member with no score reads null, not 0. Code adding to it must
        /// handle null first, because C# lifted arithmetic keeps the result null; for example, null
        /// + 10 stays null.
        /// </summary>
        private int? score;
        /// <summary>
        /// The six date properties are nullable and independent: setting REG_DATE never fills
        /// FIRSTREG_DATE or UPD_DATE, and DEL_DATE stays null until it is set explicitly.
        /// </summary>
        private DateTime? regDate;
        private DateTime? lastLoginDate;
        private DateTime? firstRegDate;
        private DateTime? updDate;
        private DateTime? delDate;
        private DateTime? sendPwdDate;
        /// <summary>
        /// COMPANY_KEY and the COMPANY_ fields are plain strings, and nothing links them to the
        /// member's own contact fields.
        /// </summary>
        private string companyKey;
        private string cname;
        private string companyName;
        private string companyTel;
        private string companyEmail;
        private string companyAdd;
        private string companyContactor;
        private string pyCode;
        private string idCard;
        /// <summary>
        /// SEX is free text, and nothing restricts it to fixed codes.
        /// </summary>
        private string sex;
        private string address;
        /// <summary>
        /// TEL and TEL2 are separate fields; neither falls back to the other when empty.
        /// </summary>
        private string tel;
        /// <summary>
        /// BankCardID is the only property not named in upper case, so any lookup by property name
        /// must use this exact spelling.
        /// </summary>
        private string bankCardId;

        /// <summary>
        /// The empty constructor leaves ID at 0 and every nullable and string field null.
        /// </summary>
        public Tbl_Member()
        {
        }

        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public string TEL2
        {
            get { return this.tel2; }
            set { this.tel2 = value; }
        }

        public string MOBILE
        {
            get { return this.mobile; }
            set { this.mobile = value; }
        }

        public string EMAIL
        {
            get { return this.email; }
            set { this.email = value; }
        }

        public string FAX
        {
            get { return this.fax; }
            set { this.fax = value; }
        }

        public DateTime? BIRTHDAY
        {
            get { return this.birthday; }
            set { this.birthday = value; }
        }

        public int? AGE
        {
            get { return this.age; }
            set { this.age = value; }
        }

        public string NATION_CD
        {
            get { return this.nationCd; }
            set { this.nationCd = value; }
        }

        public string PROVINCE_CD
        {
            get { return this.provinceCd; }
            set { this.provinceCd = value; }
        }

        public string CITY_CD
        {
            get { return this.cityCd; }
            set { this.cityCd = value; }
        }

        public string POSTCODE
        {
            get { return this.postcode; }
            set { this.postcode = value; }
        }

        public string CODE
        {
            get { return this.code; }
            set { this.code = value; }
        }

        public string SECRET_CD
        {
            get { return this.secretCd; }
            set { this.secretCd = value; }
        }

        public string SECRET_ANSWER
        {
            get { return this.secretAnswer; }
            set { this.secretAnswer = value; }
        }

        public string CARD_NO
        {
            get { return this.cardNo; }
            set { this.cardNo = value; }
        }

        public string VOCATION
        {
            get { return this.vocation; }
            set { this.vocation = value; }
        }

        public string EDUCATE
        {
            get { return this.educate; }
            set { this.educate = value; }
        }

        public string HOUSEHOLD_INCOME
        {
            get { return this.householdIncome; }
            set { this.householdIncome = value; }
        }

        public string PERSONAL_INCOME
        {
            get { return this.personalIncome; }
            set { this.personalIncome = value; }
        }

        public string TRIP_TIMES
        {
            get { return this.tripTimes; }
            set { this.tripTimes = value; }
        }

        public string EXPEND_ONE_TRIP
        {
            get { return this.expendOneTrip; }
            set { this.expendOneTrip = value; }
        }

        public string YEARNING_TO
        {
            get { return this.yearningTo; }
            set { this.yearningTo = value; }
        }

        public string PWD
        {
            get { return this.pwd; }
            set { this.pwd = value; }
        }

        public string RECEIVE_MAIL
        {
            get { return this.receiveMail; }
            set { this.receiveMail = value; }
        }

        public string MEMBER_KEY
        {
            get { return this.memberKey; }
            set { this.memberKey = value; }
        }

        public int? SCORE
        {
            get { return this.score; }
            set { this.score = value; }
        }

        public DateTime? REG_DATE
        {
            get { return this.regDate; }
            set { this.regDate = value; }
        }

        public DateTime? LAST_LOGINDATE
        {
            get { return this.lastLoginDate; }
            set { this.lastLoginDate = value; }
        }

        public DateTime? FIRSTREG_DATE
        {
            get { return this.firstRegDate; }
            set { this.firstRegDate = value; }
        }

        public DateTime? UPD_DATE
        {
            get { return this.updDate; }
            set { this.updDate = value; }
        }

        public DateTime? DEL_DATE
        {
            get { return this.delDate; }
            set { this.delDate = value; }
        }

        public DateTime? SEND_PWD_DATE
        {
            get { return this.sendPwdDate; }
            set { this.sendPwdDate = value; }
        }

        public string COMPANY_KEY
        {
            get { return this.companyKey; }
            set { this.companyKey = value; }
        }

        public string CNAME
        {
            get { return this.cname; }
            set { this.cname = value; }
        }

        public string COMPANY_NAME
        {
            get { return this.companyName; }
            set { this.companyName = value; }
        }

        public string COMPANY_TEL
        {
            get { return this.companyTel; }
            set { this.companyTel = value; }
        }

        public string COMPANY_EMAIL
        {
            get { return this.companyEmail; }
            set { this.companyEmail = value; }
        }

        public string COMPANY_ADD
        {
            get { return this.companyAdd; }
            set { this.companyAdd = value; }
        }

        public string COMPANY_CONTACTOR
        {
            get { return this.companyContactor; }
            set { this.companyContactor = value; }
        }

        public string PYCODE
        {
            get { return this.pyCode; }
            set { this.pyCode = value; }
        }

        public string IDCARD
        {
            get { return this.idCard; }
            set { this.idCard = value; }
        }

        public string SEX
        {
            get { return this.sex; }
            set { this.sex = value; }
        }

        public string ADDRESS
        {
            get { return this.address; }
            set { this.address = value; }
        }

        public string TEL
        {
            get { return this.tel; }
            set { this.tel = value; }
        }

        public string BankCardID
        {
            get { return this.bankCardId; }
            set { this.bankCardId = value; }
        }
    }
}
