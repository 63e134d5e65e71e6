/*
 * Serializable holder pairing an NMNO string with an ApplyID int; ApplyID reads 0 until set, NMNO
 * null.
 */
using System;
namespace IxraVio.Model
{
	/// <summary>
	/// Tbl_Visa_List:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class Tbl_Visa_List
	{
		public Tbl_Visa_List()
		{}
		#region Model
		private string _nmno;
		private int _applyid;
		public string NMNO
		{
            set { _nmno = value; }
            get { return _nmno; }
		}
		public int ApplyID
		{
			set{ _applyid=value;}
			get{return _applyid;}
		}
		#endregion Model

	}
}
