/*
 * Serializable data holder whose properties are plain get/set pairs over private fields with no
 * checks.
 */
using System;
namespace IxraVio.Model
{
	/// <summary>
	/// Tbl_LineList:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class Tbl_LineList
	{
		public Tbl_LineList()
		{}
		#region Model
		/// <summary>
		/// ID and PARENTID are plain ints, so an unset value reads 0 rather than null, while DAY
		/// below is int? and can be null.
		/// </summary>
		private int _id;
		private string _flight;
		private int _parentid;
		private string _code;
		private string _node_nm;
		private string _cpt_no;
		private string _plan_nm;
		private int? _day;
		private string _out_city;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string FLIGHT
		{
			set{ _flight=value;}
			get{return _flight;}
		}
		public int PARENTID
		{
			set{ _parentid=value;}
			get{return _parentid;}
		}
		public string CODE
		{
			set{ _code=value;}
			get{return _code;}
		}
		public string NODE_NM
		{
			set{ _node_nm=value;}
			get{return _node_nm;}
		}
		public string CPT_NO
		{
			set{ _cpt_no=value;}
			get{return _cpt_no;}
		}
		public string PLAN_NM
		{
			set{ _plan_nm=value;}
			get{return _plan_nm;}
		}
		public int? DAY
		{
			set{ _day=value;}
			get{return _day;}
		}
		public string OUT_CITY
		{
			set{ _out_city=value;}
			get{return _out_city;}
		}
		#endregion Model

	}
}
