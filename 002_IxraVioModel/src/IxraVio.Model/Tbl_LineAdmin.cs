/*
 * Adds a line number and a separate user id to the Tbl_User record, and is marked serializable.
 */
using System;
namespace IxraVio.Model
{
    /// <summary>
    /// 线路产品区域管理
    /// </summary>
    [Serializable]
    public class Tbl_LineAdmin:Tbl_User
    {
        private string _line_no;
        private string _user_id;
        public string LINE_NO
        {
            set { _line_no = value; }
            get { return _line_no; }
        }
        /// <summary>
        /// Declared new, so access through a Tbl_User reference bypasses _user_id and this
        /// property.
        /// </summary>
        public new string USER_ID
        {
            set { _user_id = value; }
            get { return _user_id; }
        }

    }
}
