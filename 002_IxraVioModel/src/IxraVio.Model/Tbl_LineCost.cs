/*
 * Holds one cost row as plain serializable properties: twelve nullable cost amounts, two record
 * numbers, an air id, remarks, and creator and operator names with dates, each stored and returned
 * without checks.
 */
using System;
namespace IxraVio.Model
{
	/// <summary>
	/// 实体类Tbl_LineCost 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Tbl_LineCost
	{
		/// <summary>
		/// Sets nothing, so every cost and date starts as null and every string as null until
		/// assigned.
		/// </summary>
		public Tbl_LineCost()
		{}
		#region Model
		/// <summary>
		/// The costs are nullable, so an unset COSTn stays distinct from zero; a lifted sum such as
		/// COST1 + COST2 with values 100 and null yields null unless each term is coalesced with ??
		/// 0.
		/// </summary>
		private string _rec_no1;
		private decimal? _cost7;
		private decimal? _cost8;
		private decimal? _cost9;
		private decimal? _cost10;
		private decimal? _cost11;
		private decimal? _cost12;
		private string _reamrks;
		private string _cr_user;
		private DateTime? _cr_date;
		private string _op_user;
		private string _rec_no2;
		private DateTime? _op_date;
		private string _air_id;
		private decimal? _cost1;
		private decimal? _cost2;
		private decimal? _cost3;
		private decimal? _cost4;
		private decimal? _cost5;
		private decimal? _cost6;
		public string REC_NO1
		{
			set{ _rec_no1=value;}
			get{return _rec_no1;}
		}
		public decimal? COST7
		{
			set{ _cost7=value;}
			get{return _cost7;}
		}
		public decimal? COST8
		{
			set{ _cost8=value;}
			get{return _cost8;}
		}
		public decimal? COST9
		{
			set{ _cost9=value;}
			get{return _cost9;}
		}
		public decimal? COST10
		{
			set{ _cost10=value;}
			get{return _cost10;}
		}
		public decimal? COST11
		{
			set{ _cost11=value;}
			get{return _cost11;}
		}
		public decimal? COST12
		{
			set{ _cost12=value;}
			get{return _cost12;}
		}
		/// <summary>
		/// REAMRKS is the public name exactly as spelled, so renaming it changes the member that
		/// callers and serializers see.
		/// </summary>
		public string REAMRKS
		{
			set{ _reamrks=value;}
			get{return _reamrks;}
		}
		public string CR_USER
		{
			set{ _cr_user=value;}
			get{return _cr_user;}
		}
		/// <summary>
		/// CR_DATE and OP_DATE are nullable, so a row never stamped reads back as null rather than
		/// DateTime.MinValue.
		/// </summary>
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
		public string REC_NO2
		{
			set{ _rec_no2=value;}
			get{return _rec_no2;}
		}
		public DateTime? OP_DATE
		{
			set{ _op_date=value;}
			get{return _op_date;}
		}
		public string AIR_ID
		{
			set{ _air_id=value;}
			get{return _air_id;}
		}
		public decimal? COST1
		{
			set{ _cost1=value;}
			get{return _cost1;}
		}
		public decimal? COST2
		{
			set{ _cost2=value;}
			get{return _cost2;}
		}
		public decimal? COST3
		{
			set{ _cost3=value;}
			get{return _cost3;}
		}
		public decimal? COST4
		{
			set{ _cost4=value;}
			get{return _cost4;}
		}
		public decimal? COST5
		{
			set{ _cost5=value;}
			get{return _cost5;}
		}
		public decimal? COST6
		{
			set{ _cost6=value;}
			get{return _cost6;}
		}
        #endregion Model
    }
}
