/*
 * Serializable holder for a remark row: LINE_NO, REC_TYPE and SERVICE_DETAIL are strings passed
 * through unchanged, and REF_NO is a plain int that reads 0 until set.
 */
using System;
namespace IxraVio.Model
{
	/// <summary>
	/// Tbl_LineRemark:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class Tbl_LineRemark
	{
		public Tbl_LineRemark()
		{}
		#region Model
		private string _line_no;
		private string _rec_type;
		private int _ref_no;
		private string _service_detail;
		public string LINE_NO
		{
			set{ _line_no=value;}
			get{return _line_no;}
		}
		public string REC_TYPE
		{
			set{ _rec_type=value;}
			get{return _rec_type;}
		}
		public int REF_NO
		{
			set{ _ref_no=value;}
			get{return _ref_no;}
		}
		public string SERVICE_DETAIL
		{
			set{ _service_detail=value;}
			get{return _service_detail;}
		}
		#endregion Model

	}
}
