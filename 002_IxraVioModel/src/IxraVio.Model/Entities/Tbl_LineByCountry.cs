/*
 * Plain data holder linking a LINE_NO to country codes. It keeps a single code in CONCD and a
 * separate string in CONTY, whose format this class neither parses nor checks.
 */
namespace IxraVio.Model
{
    /// <summary>
    /// 项目实体
    /// </summary>
    public partial class Tbl_LineByCountry
    {
        #region Model
        private string _line_no;
        private string _concd;
        private string _conty;
        /// <summary>
        /// 路线编码
        /// </summary>
        public string LINE_NO
        {
            set { _line_no = value; }
            get { return _line_no; }
        }
        /// <summary>
        /// 国际编号
        /// </summary>
        public string CONCD
        {
            set { _concd = value; }
            get { return _concd; }
        }
        /// <summary>
        /// 多个国际编号
        /// </summary>
        public string CONTY
        {
            set { _conty = value; }
            get { return _conty; }
        }
        #endregion Model
    }
}
