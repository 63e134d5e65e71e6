/*
 * Holds one row of the city list as a plain data object whose properties pass values straight to
 * and from private fields without checks.
 */
namespace IxraVio.Model
{
    /// <summary>
    /// 省市列表
    /// </summary>
    public class Tbl_City
    {
        private int id;
        private string cityId;
        private string city;
        /// <summary>
        /// The parent reference is a string while ID is an int, so matching a parent against ID
        /// needs a conversion, whereas matching it against the string CITYID does not.
        /// </summary>
        private string father;
        private string tel;
    
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary>
        /// 城市代号
        /// </summary>
        public string CITYID
        {
            get { return this.cityId; }
            set { this.cityId = value; }
        }

        /// <summary>
        /// 城市名称
        /// </summary>
        public string CITY
        {
            get { return this.city; }
            set { this.city = value; }
        }

        /// <summary>
        /// 所属父类ID
        /// </summary>
        public string FATHER
        {
            get { return this.father; }
            set { this.father = value; }
        }

        /// <summary>
        /// 区号
        /// </summary>
        public string TEL

        {
            get { return this.tel; }
            set { this.tel = value; }
        }
    }
}
