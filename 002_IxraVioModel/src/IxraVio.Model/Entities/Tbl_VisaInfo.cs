/*
 * Holds one visa record: number, an S_DATE/E_DATE pair, operator audit fields, kind, stay and
 * transact durations, country, paired CN_ and EN_ subject and unit text, and two prices plus a
 * cost. It has no logic, and each property reads and writes its own field. Tbl_LineVisa extends it
 * with line-specific fields.
 */
using System;

namespace IxraVio.Model
{
    /// <summary>
    /// 项目实体
    /// </summary>
    public partial class Tbl_VisaInfo
    {
        private string visaNo;
        public string VisaNo
        {
            get { return visaNo; }
            set { visaNo = value; }
        }

       
        /// <summary>
        /// Nullable&lt;DateTime&gt; is the same type as DateTime?. S_DATE and E_DATE are stored as
        /// given; this class does not compare them or require both to be set.
        /// </summary>
        private Nullable<DateTime> s_DATE;
       
        public Nullable<DateTime> S_DATE
        {
            get { return s_DATE; }
            set { s_DATE = value; }
        }
       
        private Nullable<DateTime> e_DATE;
       
        public Nullable<DateTime> E_DATE
        {
            get { return e_DATE; }
            set { e_DATE = value; }
        }
       
        private string oP_KEY;
       
        public string OP_KEY
        {
            get { return oP_KEY; }
            set { oP_KEY = value; }
        }
        
        private string oP_USER;
       
        public string OP_USER
        {
            get { return oP_USER; }
            set { oP_USER = value; }
        }
       
        private Nullable<DateTime> oP_DATE;
       
        public Nullable<DateTime> OP_DATE
        {
            get { return oP_DATE; }
            set { oP_DATE = value; }
        }
        
        private string nOTE;
      
        public string NOTE
        {
            get { return nOTE; }
            set { nOTE = value; }
        }

        private string vISA_KIND;
       
        public string VISA_KIND
        {
            get { return vISA_KIND; }
            set { vISA_KIND = value; }
        }
     
        /// <summary>
        /// STAY_DAYS and TRANSACT_DAYS are strings, not numbers. Any arithmetic on them needs
        /// parsing first and must handle null or non-numeric text.
        /// </summary>
        private string sTAY_DAYS;
       
        public string STAY_DAYS
        {
            get { return sTAY_DAYS; }
            set { sTAY_DAYS = value; }
        }
       
        private string tRANSACT_DAYS;
      
        public string TRANSACT_DAYS
        {
            get { return tRANSACT_DAYS; }
            set { tRANSACT_DAYS = value; }
        }

        private string cOUNTRY;
       
        public string COUNTRY
        {
            get { return cOUNTRY; }
            set { cOUNTRY = value; }
        }
       
        private string cN_SUBJECT;
      
        public string CN_SUBJECT
        {
            get { return cN_SUBJECT; }
            set { cN_SUBJECT = value; }
        }
     
        private string eN_SUBJECT;
       
        public string EN_SUBJECT
        {
            get { return eN_SUBJECT; }
            set { eN_SUBJECT = value; }
        }
       
        /// <summary>
        /// PRICE1, PRICE2 and COST are nullable, and null differs from 0. For example, PRICE1 +
        /// COST is null whenever either side is null.
        /// </summary>
        private Nullable<decimal> pRICE1;
       
        public Nullable<decimal> PRICE1
        {
            get { return pRICE1; }
            set { pRICE1 = value; }
        }

        private Nullable<decimal> pRICE2;
      
        public Nullable<decimal> PRICE2
        {
            get { return pRICE2; }
            set { pRICE2 = value; }
        }

        private Nullable<decimal> cOST;
     
        public Nullable<decimal> COST
        {
            get { return cOST; }
            set { cOST = value; }
        }
     
        /// <summary>
        /// Like the CN_ and EN_ subject pair, CN_UNIT and EN_UNIT are independent strings, and
        /// setting one does not fill the other.
        /// </summary>
        private string cN_UNIT;
       
        public string CN_UNIT
        {
            get { return cN_UNIT; }
            set { cN_UNIT = value; }
        }
       
        private string eN_UNIT;
        
        public string EN_UNIT
        {
            get { return eN_UNIT; }
            set { eN_UNIT = value; }
        }
    }
}
