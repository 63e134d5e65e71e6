/*
 * Holds one case record with customer, contact, member, line and audit fields, plus a small
 * validation hook. Callers fill the properties and then call IsVaild, which runs the private
 * ToValidate and returns false when ErrorMessages holds any entry. ErrorMessages is a public
 * dictionary kept on each instance. Its contents persist between calls, so it is the state shared
 * between the check and whoever reads the messages afterward.
 */
using System;
using System.Collections.Specialized;

namespace IxraVio.Model
{
    public partial class Tbl_Case : BaseEntity
    {
        #region Model
        private int _case_id;
        private string _customer_id;
        private string _contact_id;
        private string _member_id;
        private string _line_no;
         private string _line_name;
        private string _case_type;
        private string _customer_source;
        private string _remark;
        private DateTime _create_dt;
        private string _create_user;
        private DateTime _update_dt;
        private string _update_user;

        /// <summary>
        /// Public and mutable, so any code can add entries. Every entry present counts against
        /// IsVaild, not only the REMARK entry that ToValidate manages. StringDictionary keys are
        /// case-insensitive, so "remark" and "REMARK" are the same entry.
        /// </summary>
        public StringDictionary ErrorMessages = new StringDictionary();

        public int CASE_ID
        {
            set { _case_id = value; }
            get { return _case_id; }
        }
       
        /// <summary>
        /// 客户公司
        /// </summary>
        public string CUSTOMER_ID
        {
            set { _customer_id = value; }
            get { return _customer_id; }
        }
       
        /// <summary>
        /// 联系人
        /// </summary>
        public string CONTACT_ID
        {
            set { _contact_id = value; }
            get { return _contact_id; }
        }
        
        /// <summary>
        /// 用户
        /// </summary>
        public string MEMBER_ID
        {
            set { _member_id = value; }
            get { return _member_id; }
        }
        /// <summary>
        /// 路线编号
        /// </summary>
        public string LINE_NO
        {
            set { _line_no = value; }
            get { return _line_no; }
        }

        public string LINE_NAME
        {
            set { _line_name = value; }
            get { return _line_name; }
        }
       
        /// <summary>
        /// 客人类别(供应商，散客／团队)
        /// </summary>
        public string CASE_TYPE
        {
            set { _case_type = value; }
            get { return _case_type; }
        }
       
        /// <summary>
        /// 客人来源
        /// </summary>
        public string CUSTOMER_SOURCE
        {
            set { _customer_source = value; }
            get { return _customer_source; }
        }
      
        /// <summary>
        /// 备注
        /// </summary>
        public string REMARK
        {
            set { _remark = value; }
            get { return _remark; }
        }
     
        /// <summary>
        /// 登记日期
        /// </summary>
        public DateTime CREATE_DT
        {
            set { _create_dt = value; }
            get { return _create_dt; }
        }
     
        /// <summary>
        /// 登记人
        /// </summary>
        public string CREATE_USER
        {
            set { _create_user = value; }
            get { return _create_user; }
        }
       
        /// <summary>
        /// 最后更新日期
        /// </summary>
        public DateTime UPDATE_DT
        {
            set { _update_dt = value; }
            get { return _update_dt; }
        }
     
        /// <summary>
        /// 最后更新人
        /// </summary>
        public string UPDATE_USER
        {
            set { _update_user = value; }
            get { return _update_user; }
        }
        #endregion Model
        /// <summary>
        /// Returns true only when ErrorMessages is empty after ToValidate runs. Example: with
        /// REMARK = "", one entry is added and the result is false. If REMARK is then set to "x"
        /// and IsVaild is called again, that entry is removed and the result is true, provided no
        /// other entries were added.
        /// </summary>
        public bool IsVaild()
        {
            if (this.ToValidate().Count > 0)
            {
                return false;
            }
            return true;
        }

        private StringDictionary ToValidate()
        {
            // Removing the old REMARK entry first lets a corrected value pass on a later call.
            // Without this step the message from an earlier failure would stay, and IsVaild would
            // keep returning false.
            this.ErrorMessages.Remove("REMARK");
            // Both null and the empty string fail here, while a string of only spaces passes.
            if (string.IsNullOrEmpty(this.REMARK))
            {
                this.ErrorMessages["REMARK"] = "remark is null!";
            }
            return this.ErrorMessages;
        }
    }
}
