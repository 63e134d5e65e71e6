/*
 * Records a file uploaded for an inquiry, linked through Inquiry_Id, together with its path, its
 * uploader, its upload time and a Type code. Each property stores what it is given without checks.
 */
using System;

namespace IxraVio.Model
{
    /// <summary>
    /// 相关语句上传.
    /// </summary>
    public class TBL_UPLOAD_FILES : BaseEntity
    {
        private int _id;
        private int _inquiry_id;
        private string _path;
        private string _createdby;
        private DateTime _createddate;
        private int _type;

        /// <summary>
        /// 流水ID.
        /// </summary>
        public int ID
        {
            get { return _id; }
            set
            {

                _id = value;
            }
        }
        /// <summary>
        /// 报价流ID. 
        /// </summary>
        public int Inquiry_Id
        {
            get { return _inquiry_id; }
            set
            {

                _inquiry_id = value;
            }
        }

        /// <summary>
        /// Path has no summary and, like the other properties, stores any string, null included.
        /// </summary>
        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }
        /// <summary>
        /// 创建人. 
        /// </summary>
        public string CreatedBy
        {
            get { return _createdby; }
            set
            {

                _createdby = value;
            }
        }
        /// <summary>
        /// 创建时间. 
        /// </summary>
        public DateTime CreatedDate
        {
            // CreatedDate is a non-nullable DateTime, so it reads as DateTime.MinValue until it is
            // assigned.
            get { return _createddate; }
            set
            {

                _createddate = value;
            }
        }
        /// <summary>
        /// 0文档1图片
        /// </summary>
        public int Type
        {
            // Type is a plain int, so values other than the 0 and 1 named in its summary are
            // accepted as given.
            get { return _type; }
            set
            {

                _type = value;
            }
        }
    }
}
