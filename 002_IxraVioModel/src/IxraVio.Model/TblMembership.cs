/*
 * Holds a user's id, code and role id, and derives a role label from the role id.
 */
using System;

namespace IxraVio.Model
{
    /// <summary>
    /// TblMembership:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public partial class TblMembership
	{
		public TblMembership()
		{}
		#region Model
		private int _user_id;
		private string _user_cd;
		private int _role_id;
        public int USER_ID
        {
            set { _user_id = value; }
            get { return _user_id; }
        }
        public string USER_CD
        {
            set { _user_cd = value; }
            get { return _user_cd; }
        }
        public int ROLE_ID
		{
			set{ _role_id=value;}
			get{return _role_id;}
        }

        /// <summary>
        /// Read-only and computed on each get: ROLE_ID 6 gives "计调", 39 gives "大客户操作", and any
        /// other id, including the default 0, gives an empty string rather than null.
        /// </summary>
        public string ROLE_NAME
        {
            get
            {
                if (this.ROLE_ID == 6) return "计调";
                else if (this.ROLE_ID == 39) return "大客户操作";
                else return "";
            }
        }
		#endregion Model

	}
}
