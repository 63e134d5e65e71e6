/*
 * Serializable data holder deriving from BaseEntity, so it fits BaseEntityCollection; each of its
 * six properties reads and writes a private field with no checks.
 */
using System;
namespace IxraVio.Model
{
	/// <summary>
	/// TBL_LINE_POINT_BUS:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class TBL_LINE_POINT_BUS:BaseEntity
	{
		public TBL_LINE_POINT_BUS()
		{}
		#region Model
		private int _point_id;
		private string _line_no;
		private string _name;
		private decimal _raise;
		/// <summary>
		/// TIME is kept as text, so nothing parses or validates a time format here.
		/// </summary>
		private string _time;
		private int _operate_state;
		public int POINT_ID
		{
			set{ _point_id=value;}
			get{return _point_id;}
		}
		public string LINE_NO
		{
			set{ _line_no=value;}
			get{return _line_no;}
		}
		public string NAME
		{
			set{ _name=value;}
			get{return _name;}
		}
		public decimal RAISE
		{
			set{ _raise=value;}
			get{return _raise;}
		}
		public string TIME
		{
			set{ _time=value;}
			get{return _time;}
        }
        public int OPERATE_STATE
        {
            set { _operate_state = value; }
            get { return _operate_state; }
        }
        #endregion Model

	}
}
