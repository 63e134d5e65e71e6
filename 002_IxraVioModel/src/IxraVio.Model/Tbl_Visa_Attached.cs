/*
 * Serializable holder describing one attached file: each property is a plain get/set pair with no
 * checks, and FileSize is kept as text rather than a number.
 */
using System;
namespace IxraVio.Model
{
	/// <summary>
	/// Tbl_Visa_Attached:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class Tbl_Visa_Attached
	{
		public Tbl_Visa_Attached()
		{}
		#region Model
		private int _visa_attached;
		private string _visano;
		private string _note;
		private string _filepath;
		private string _filesize;
		/// <summary>
		/// Created is a non-nullable DateTime, so an unset value reads DateTime.MinValue rather
		/// than null.
		/// </summary>
		private DateTime _created;
		private string _createdby;
		public int VISA_ATTACHED
		{
			set{ _visa_attached=value;}
			get{return _visa_attached;}
		}
		public string VisaNo
		{
			set{ _visano=value;}
			get{return _visano;}
		}
		public string Note
		{
			set{ _note=value;}
			get{return _note;}
		}
		public string FilePath
		{
			set{ _filepath=value;}
			get{return _filepath;}
		}
		public string FileSize
		{
			set{ _filesize=value;}
			get{return _filesize;}
		}
		public DateTime Created
		{
			set{ _created=value;}
			get{return _created;}
		}
		public string CreatedBy
		{
			set{ _createdby=value;}
			get{return _createdby;}
		}
		#endregion Model

	}
}
