/*
 * Serializable holder for one tips entry with a plain int ID, which reads 0 until set, and three
 * strings that are stored and returned unchanged.
 */
using System;
namespace IxraVio.Model
{
	/// <summary>
	/// Tbl_LineTips:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class Tbl_LineTips
	{
		public Tbl_LineTips()
		{}
		#region Model
		private int _id;
		private string _route_no;
		private string _item;
		private string _description;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string ROUTE_NO
		{
			set{ _route_no=value;}
			get{return _route_no;}
		}
		public string ITEM
		{
			set{ _item=value;}
			get{return _item;}
		}
		public string DESCRIPTION
		{
			set{ _description=value;}
			get{return _description;}
		}
		#endregion Model

	}
}
