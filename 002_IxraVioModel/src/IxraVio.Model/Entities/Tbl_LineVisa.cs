/*
 * Extends Tbl_VisaInfo with a LINE_NO, a REC_NO, a CanQuick value and two decimal prices,
 * FastOnePrice and FastTwoPrice. All of these are stored exactly as given.
 */
namespace IxraVio.Model
{
    /// <summary>
    /// 项目实体
    /// </summary>
    public partial class Tbl_LineVisa : Tbl_VisaInfo
    {
        #region Model
        private string _line_no;
        /// <summary>
        /// 路线编码
        /// </summary>
        public string LINE_NO
        {
            set { _line_no = value; }
            get { return _line_no; }
        }
        private string _rec_no;
        /// <summary>
        /// 推广序号
        /// </summary>
        public string REC_NO
        {
            set { _rec_no = value; }
            get { return _rec_no; }
        }
        /// <summary>
        /// An int, not a bool. The class only stores and returns the value without giving meaning
        /// to any particular number, and an unset value reads as 0.
        /// </summary>
        private int canQuick;

        public int CanQuick
        {
            get { return canQuick; }
            set { canQuick = value; }
        }

        /// <summary>
        /// Non-nullable, so an unset price reads as 0. The inherited PRICE1 and PRICE2, by
        /// contrast, can be null.
        /// </summary>
        private decimal fastTwoPrice;

        public decimal FastTwoPrice
        {
            get { return fastTwoPrice; }
            set { fastTwoPrice = value; }
        }

        private decimal fastOnePrice;

        public decimal FastOnePrice
        {
            get { return fastOnePrice; }
            set { fastOnePrice = value; }
        }

        #endregion Model
    }
}
