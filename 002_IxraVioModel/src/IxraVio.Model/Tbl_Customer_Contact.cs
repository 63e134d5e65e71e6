/*
 * Holds one contact record as a plain data object derived from BaseEntity. Every property passes
 * its value straight to and from a private field with no validation, so the object keeps whatever
 * a caller assigns and no property depends on another.
 */
namespace IxraVio.Model
{
    using System;

    public class Tbl_Customer_Contact : BaseEntity
    {
        private int contactId;
        private int? customerId;
        private string name;
        private string rank;
        private string phone;
        private string fax;
        private string mobile;
        private string email;
        private string msn;
        private string skype;
        private DateTime created;
        private string createdBy;
        private DateTime updated;
        private string updatedBy;
        private string del;
        private string userId;
        private string qq;
        private Guid crmContactId;
        private string contactCd;
        private string password;
        private string companyName;

        /// <summary>
        /// The empty constructor leaves every field at its type default: CONTACT_ID 0, CUSTOMER_ID
        /// null, CREATED and UPDATED DateTime.MinValue, CRMCONTACT_ID Guid.Empty, and every string
        /// null.
        /// </summary>
        public Tbl_Customer_Contact()
        {
        }

        public int CONTACT_ID
        {
            get { return this.contactId; }
            set { this.contactId = value; }
        }

        /// <summary>
        /// CUSTOMER_ID is nullable, so a contact can exist with no customer set and null stays
        /// distinct from 0; CONTACT_ID has no such null state and reads 0 when unset.
        /// </summary>
        public int? CUSTOMER_ID
        {
            get { return this.customerId; }
            set { this.customerId = value; }
        }

        public string NAME
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public string RANK
        {
            get { return this.rank; }
            set { this.rank = value; }
        }

        public string PHONE
        {
            get { return this.phone; }
            set { this.phone = value; }
        }

        public string FAX
        {
            get { return this.fax; }
            set { this.fax = value; }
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

        public string MSN
        {
            get { return this.msn; }
            set { this.msn = value; }
        }

        public string SKYPE
        {
            get { return this.skype; }
            set { this.skype = value; }
        }

        /// <summary>
        /// CREATED and UPDATED are not nullable, so an unset date reads as DateTime.MinValue rather
        /// than null, and code testing for a missing date must compare against that value.
        /// </summary>
        public DateTime CREATED
        {
            get { return this.created; }
            set { this.created = value; }
        }

        public string CREATEDBY
        {
            get { return this.createdBy; }
            set { this.createdBy = value; }
        }

        public DateTime UPDATED
        {
            get { return this.updated; }
            set { this.updated = value; }
        }

        public string UPDATEDBY
        {
            get { return this.updatedBy; }
            set { this.updatedBy = value; }
        }

        /// <summary>
        /// DEL is free text, so the setter accepts any string, including null or empty.
        /// </summary>
        public string DEL
        {
            get { return this.del; }
            set { this.del = value; }
        }

        public string USER_ID
        {
            get { return this.userId; }
            set { this.userId = value; }
        }

        public string QQ
        {
            get { return this.qq; }
            set { this.qq = value; }
        }

        /// <summary>
        /// CRMCONTACT_ID reads Guid.Empty until it is assigned, because a Guid field cannot be
        /// null.
        /// </summary>
        public Guid CRMCONTACT_ID
        {
            get { return this.crmContactId; }
            set { this.crmContactId = value; }
        }

        public string CONTACT_CD
        {
            get { return this.contactCd; }
            set { this.contactCd = value; }
        }

        /// <summary>
        /// PASSWORD is held exactly as assigned; the property applies no transformation to its
        /// value.
        /// </summary>
        public string PASSWORD
        {
            get { return this.password; }
            set { this.password = value; }
        }

        public string COMPANY_NAME
        {
            get { return this.companyName; }
            set { this.companyName = value; }
        }
    }
}
