/*
 * Serializable data holder for a line entry: every property is a plain get/set pair over its own
 * field, with no validation or derived values. Most value-type fields are int? or DateTime? and
 * read null until set, while INSURANCE_ID and SHORT_KEY, declared next to their properties at the
 * end, are plain ints that read 0. Com_include_tax, Per_include_tax and the three Shopping
 * properties use mixed-case names unlike the upper-case rest, so binding by name must match them
 * exactly.
 */
using System;
namespace IxraVio.Model
{
	/// <summary>
	/// Tbl_LineIndex:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class Tbl_LineIndex
	{
		public Tbl_LineIndex()
		{}
		#region Model
		private string _line_no;
		/// <summary>
		/// CLASS_KEY fields run 5 to 7 here, 8 further down and 1 to 4 at the end; the numbering,
		/// not the position, identifies each key.
		/// </summary>
		private string _class_key5;
		private string _class_key6;
		private string _class_key7;
		private string _out_city;
		private string _first_city;
		private string _title1;
		private string _title2;
		private string _close_key;
		private string _del_key;
		private string _new_key;
		private string _journey_no;
		private string _cr_user;
		/// <summary>
		/// CR_DATE and OP_DATE are DateTime?, so an unset date is null rather than
		/// DateTime.MinValue.
		/// </summary>
		private DateTime? _cr_date;
		private string _op_user;
		private DateTime? _op_date;
		private string _web_key;
		private string _web_key1;
		private string _fit_type;
		/// <summary>
		/// O_PAX, O_NIGHT1 and O_NIGHT2 are int?; nothing here relates the two night counts or
		/// bounds any of them.
		/// </summary>
		private int? _o_pax;
		private int? _o_night1;
		private int? _o_night2;
		private string _line_name;
		private string _pdf_file;
		private string _class_key8;
		private string _com_own_expense;
		private string _per_own_expense;
		/// <summary>
		/// DAY is int?, so a missing day count is null rather than 0.
		/// </summary>
		private int? _day;
		private string _dpt_no;
		private string _class_key1;
		private string _class_key2;
		private string _class_key3;
		private string _class_key4;
        /// <summary>
        /// Declared here but exposed first, just below; the field order does not match the property
        /// order.
        /// </summary>
        private int? _com_include_tax;
        private int? _per_include_tax;
		/// <summary>
		/// These three fields carry no underscore prefix and are all strings, including
		/// shoppingDate, so no date parsing happens.
		/// </summary>
		private string shoppingTime;
		private string shoppingPlace;
		private string shoppingDate;

        public int? Com_include_tax
        {
            get { return _com_include_tax; }
            set { _com_include_tax = value; }
        }

        public int? Per_include_tax
        {
            get { return _per_include_tax; }
            set { _per_include_tax = value; }
        }
		public string LINE_NO
		{
			set{ _line_no=value;}
			get{return _line_no;}
		}
		public string CLASS_KEY5
		{
			set{ _class_key5=value;}
			get{return _class_key5;}
		}
		public string CLASS_KEY6
		{
			set{ _class_key6=value;}
			get{return _class_key6;}
		}
		public string CLASS_KEY7
		{
			set{ _class_key7=value;}
			get{return _class_key7;}
		}
		public string OUT_CITY
		{
			set{ _out_city=value;}
			get{return _out_city;}
		}
		public string FIRST_CITY
		{
			set{ _first_city=value;}
			get{return _first_city;}
		}
		public string TITLE1
		{
			set{ _title1=value;}
			get{return _title1;}
		}
		public string TITLE2
		{
			set{ _title2=value;}
			get{return _title2;}
		}
		public string CLOSE_KEY
		{
			set{ _close_key=value;}
			get{return _close_key;}
		}
		public string DEL_KEY
		{
			set{ _del_key=value;}
			get{return _del_key;}
		}
		public string NEW_KEY
		{
			set{ _new_key=value;}
			get{return _new_key;}
		}
		public string JOURNEY_NO
		{
			set{ _journey_no=value;}
			get{return _journey_no;}
		}
		public string CR_USER
		{
			set{ _cr_user=value;}
			get{return _cr_user;}
		}
		public DateTime? CR_DATE
		{
			set{ _cr_date=value;}
			get{return _cr_date;}
		}
		public string OP_USER
		{
			set{ _op_user=value;}
			get{return _op_user;}
		}
		public DateTime? OP_DATE
		{
			set{ _op_date=value;}
			get{return _op_date;}
		}
		public string WEB_KEY
		{
			set{ _web_key=value;}
			get{return _web_key;}
		}
		public string WEB_KEY1
		{
			set{ _web_key1=value;}
			get{return _web_key1;}
		}
		public string FIT_TYPE
		{
			set{ _fit_type=value;}
			get{return _fit_type;}
		}
		public int? O_PAX
		{
			set{ _o_pax=value;}
			get{return _o_pax;}
		}
		public int? O_NIGHT1
		{
			set{ _o_night1=value;}
			get{return _o_night1;}
		}
		public int? O_NIGHT2
		{
			set{ _o_night2=value;}
			get{return _o_night2;}
		}
		public string LINE_NAME
		{
			set{ _line_name=value;}
			get{return _line_name;}
		}
		public string PDF_FILE
		{
			set{ _pdf_file=value;}
			get{return _pdf_file;}
		}
		public string CLASS_KEY8
		{
			set{ _class_key8=value;}
			get{return _class_key8;}
		}
		/// <summary>
		/// COM_OWN_EXPENSE and PER_OWN_EXPENSE are strings, while the include-tax pair above is
		/// int?; the two pairs are stored independently.
		/// </summary>
		public string COM_OWN_EXPENSE
		{
			set{ _com_own_expense=value;}
			get{return _com_own_expense;}
		}
		public string PER_OWN_EXPENSE
		{
			set{ _per_own_expense=value;}
			get{return _per_own_expense;}
		}
		public int? DAY
		{
			set{ _day=value;}
			get{return _day;}
		}
		public string DPT_NO
		{
			set{ _dpt_no=value;}
			get{return _dpt_no;}
		}
		public string CLASS_KEY1
		{
			set{ _class_key1=value;}
			get{return _class_key1;}
		}
		public string CLASS_KEY2
		{
			set{ _class_key2=value;}
			get{return _class_key2;}
		}
		public string CLASS_KEY3
		{
			set{ _class_key3=value;}
			get{return _class_key3;}
		}
		public string CLASS_KEY4
		{
			set{ _class_key4=value;}
			get{return _class_key4;}
		}
		public string ShoppingTime
		{
			set{ shoppingTime=value;}
			get{return shoppingTime;}
		}
		public string ShoppingPlace
		{
			set{ shoppingPlace=value;}
			get{return shoppingPlace;}
		}
		public string ShoppingDate
		{
			set{ shoppingDate=value;}
			get{return shoppingDate;}
		}
		/// <summary>
		/// Plain int, so an unset INSURANCE_ID reads 0; the same holds for SHORT_KEY below.
		/// </summary>
		private int _insurance_id;
		public int INSURANCE_ID
		{
			set{ _insurance_id=value;}
			get{return _insurance_id;}
		}
		private int _short_key;
		public int SHORT_KEY
		{
			set{ _short_key=value;}
			get{return _short_key;}
		}
		#endregion Model

	}
}
