/*
 * Holds one record's values as plain get/set properties, each reading and writing its own private
 * field, on top of whatever BaseEntity supplies. Nothing here computes, validates or converts a
 * value, so callers can fill and read the object field by field in any order. Text values such as
 * OUT_DATE are kept as strings, while CREATED and ReplyDate are DateTime, so any parsing or
 * formatting is done by the code that fills the object.
 */
using System;

namespace IxraVio.Model
{
    /// <summary>
    /// Inherits BaseEntity, but none of the properties below override or use anything from it.
    /// </summary>
    public  class TBL_INQUIRY:BaseEntity
    {
        /// <summary>
        /// Until set, the backing fields hold their type defaults: null for strings, 0 for ints and
        /// DateTime.MinValue for the two DateTime fields.
        /// </summary>
        private int q_ID;
        private string lINE_CLASS;
        private string lINE_CLASS_NAME;
        private string pAX;
        private string oUT_DATE;
        private string lINE_INFO;
        private string hOTEL_INFO;
        private string aIR_INFO;
        private string eAT_INFO;
        private string pERSION_INFO;
        private int cUSTOMER_ID;
        private string cUSTOMER_NAME;
        private int cONTACT_ID;
        private string cONTACT_NAME;
        private string cONTACT_PHONE;
        private System.DateTime cREATED;
        private string rESULT;
        private string rEASON;
        private int iS_CLOSE;
        private string iSCLOSE;
        private System.DateTime replyDate;
        
        public int Q_ID
        {
            get { return this.q_ID; }
            set { this.q_ID = value; }
        }
        public string LINE_CLASS
        {
            get { return this.lINE_CLASS; }
            set { this.lINE_CLASS = value; }
        }
        public string LINE_CLASS_NAME
        {
            get { return this.lINE_CLASS_NAME; }
            set { this.lINE_CLASS_NAME= value; }
        }

        /// <summary>
        /// PAX is a string, so nothing here checks that it holds a number.
        /// </summary>
        public string PAX
        {
            get { return this.pAX; }
            set { this.pAX = value; }
        }
        /// <summary>
        /// Stored as raw text with no date parsing, so whatever format the caller supplies comes
        /// back unchanged.
        /// </summary>
        public string OUT_DATE
        {
            get { return this.oUT_DATE; }
            set { this.oUT_DATE = value; }
        }
        public string LINE_INFO
        {
            get { return this.lINE_INFO; }
            set { this.lINE_INFO = value; }
        }
        public string HOTEL_INFO
        {
            get { return this.hOTEL_INFO; }
            set { this.hOTEL_INFO = value; }
        }
        public string AIR_INFO
        {
            get { return this.aIR_INFO; }
            set { this.aIR_INFO = value; }
        }
        public string EAT_INFO
        {
            get { return this.eAT_INFO; }
            set { this.eAT_INFO = value; }
        }
        public string PERSION_INFO
        {
            get { return this.pERSION_INFO; }
            set { this.pERSION_INFO = value; }
        }
        /// <summary>
        /// CUSTOMER_ID and CUSTOMER_NAME are stored separately, and no lookup keeps them
        /// consistent; the same holds for the CONTACT_ fields.
        /// </summary>
        public int CUSTOMER_ID
        {
            get { return this.cUSTOMER_ID; }
            set { this.cUSTOMER_ID = value; }
        }
        public string CUSTOMER_NAME
        {
            get { return this.cUSTOMER_NAME; }
            set { this.cUSTOMER_NAME = value; }
        }
        public int CONTACT_ID
        {
            get { return this.cONTACT_ID; }
            set { this.cONTACT_ID = value; }
        }
        public string CONTACT_NAME
        {
            get { return this.cONTACT_NAME; }
            set { this.cONTACT_NAME = value; }
        }
        public string CONTACT_PHONE
        {
            get { return this.cONTACT_PHONE; }
            set { this.cONTACT_PHONE = value; }
        }
        /// <summary>
        /// Not nullable, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime CREATED
        {
            get { return this.cREATED; }
            set { this.cREATED = value; }
        }
        public string RESULT
        {
            get { return this.rESULT; }
            set { this.rESULT = value; }
        }
        public string REASON
        {
            get { return this.rEASON; }
            set { this.rEASON = value; }
        }


        /// <summary>
        /// IS_CLOSE and ISCLOSE use separate fields, so setting one leaves the other unchanged; a
        /// caller that needs both to agree must set both.
        /// </summary>
        public int IS_CLOSE
        {
            get { return this.iS_CLOSE; }
            set { this.iS_CLOSE = value; }
        }


	    public string ISCLOSE
	    {
		    get { return iSCLOSE;}
		    set { iSCLOSE = value;}
	    }


	    /// <summary>
	    /// Like CREATED, an unset ReplyDate reads as DateTime.MinValue.
	    /// </summary>
	    public DateTime ReplyDate
	    {
		    get { return replyDate;}
		    set { replyDate = value;}
	    }

    }
}
