/*
 * Holds one item row as a plain data object. Each public property reads and writes its own private
 * field directly, with no validation, conversion or shared state, so any value a caller assigns
 * comes back unchanged.
 */
namespace IxraVio.Model
{
    public class TblVisaItems
    {
        // 签证编号
        private string visaNo;
        // 项目编号
        private int itemId;
        // 项目概要
        private string outLine;
        // 数量
        private int num;
        // 是否删除
        private string del;
        /// <summary>
        /// Name, Unit and Desc carry no summary comments, and like the other string fields they
        /// read null until set.
        /// </summary>
        private string name;
        private string unit;
        private string desc;

        /// <summary>
        /// 签证编号
        /// </summary>
        public string VisaNo
        {
            get { return this.visaNo; }
            set { this.visaNo = value; }
        }

        /// <summary>
        /// 项目编号
        /// </summary>
        public int ItemID
        {
            get { return this.itemId; }
            set { this.itemId = value; }
        }

        /// <summary>
        /// 项目概要
        /// </summary>
        public string OutLine
        {
            get { return this.outLine; }
            set { this.outLine = value; }
        }

        /// <summary>
        /// 数量
        /// </summary>
        public int Num
        {
            get { return this.num; }
            // Accepts any int, including zero or negative values; an item never assigned a count
            // reports 0.
            set { this.num = value; }
        }

        /// <summary>
        /// 是否删除
        /// </summary>
        public string Del
        {
            get { return this.del; }
            // Del is a string rather than a bool, so the setter accepts any text, including null
            // or empty.
            set { this.del = value; }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public string Unit
        {
            get { return this.unit; }
            set { this.unit = value; }
        }

        public string Desc
        {
            get { return this.desc; }
            set { this.desc = value; }
        }
    }
}
