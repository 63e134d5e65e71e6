/*
 * Plain data holder pairing a LINE_NO with a DISTRICT_NO as two unchecked strings. It has no
 * logic, and either value may be null.
 */
namespace IxraVio.Model
{
    /// <summary>
    /// 项目实体
    /// </summary>
    public partial class Tbl_LineDestination
    {
        #region Model
        private string _line_no;
        private string _district_no;
        /// <summary>
        /// 路线编号
        /// </summary>
        public string LINE_NO
        {
            set { _line_no = value; }
            get { return _line_no; }
        }
        /// <summary>
        /// 地区编号
        /// </summary>
        public string DISTRICT_NO
        {
            set { _district_no = value; }
            get { return _district_no; }
        }

        #endregion Model

    }
}
