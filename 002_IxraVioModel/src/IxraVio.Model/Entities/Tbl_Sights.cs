/*
 * Holds one sight record: identifiers, click statistics, location keys, Chinese and English names
 * and notes, two map address strings, and a type. It is a property bag with no behavior, and each
 * property maps one-to-one to a private field. Tbl_LineSights derives from it and declares its own
 * SIGHT_NO, which hides the one here.
 */
using System;

namespace IxraVio.Model
{
    /// <summary>
    /// 项目实体
    /// </summary>
    public partial class Tbl_Sights
    {
        #region Model
        /// <summary>
        /// When read through a Tbl_LineSights reference, SIGHT_NO returns the subclass field, not
        /// this one. The two values must be set separately.
        /// </summary>
        private string _sight_no;
        /// <summary>
        /// A nullable decimal rather than an int. Null means no count was stored, and arithmetic
        /// propagates that null instead of treating it as zero.
        /// </summary>
        private decimal? _click_number;
        private DateTime? _click_date;
        /// <summary>
        /// DISTRICT_KEY and DISTRICT_NO are two independent strings, and nothing here keeps them
        /// consistent with each other.
        /// </summary>
        private string _district_key;
        private string _country;
        private string _duchy;

        /// <summary>
        /// A non-nullable int, so an unset value reads as 0. The class attaches no meaning to any
        /// particular value.
        /// </summary>
        private int _is_delete;
        private string _cn_name;
        private string _en_name;
        private string _cn_note;
        private string _en_note;
        /// <summary>
        /// MAP_ADDRESS1 and MAP_ADDRESS2 share the same summary but are separate fields, and
        /// nothing links them.
        /// </summary>
        private string _map_address1;
        private string _map_address2;
        private string _district_no;
        /// <summary>
        /// Stored as free text; no list of allowed types is enforced here.
        /// </summary>
        private string _sight_type;

        /// <summary>
        /// 景点编号
        /// </summary>
        public string SIGHT_NO
        {
            set { _sight_no = value; }
            get { return _sight_no; }
        }
        /// <summary>
        /// 点击次数
        /// </summary>
        public decimal? CLICK_NUMBER
        {
            set { _click_number = value; }
            get { return _click_number; }
        }
        /// <summary>
        /// 子目主题页面最后点击的时间
        /// </summary>
        public DateTime? CLICK_DATE
        {
            set { _click_date = value; }
            get { return _click_date; }
        }
        /// <summary>
        ///区域主键
        /// </summary>
        public string DISTRICT_KEY
        {
            set { _district_key = value; }
            get { return _district_key; }
        }
        /// <summary>
        /// 国家ＩＤ
        /// </summary>
        public string COUNTRY
        {
            set { _country = value; }
            get { return _country; }
        }
        /// <summary>
        /// 城市ＩＤ
        /// </summary>
        public string DUCHY
        {
            set { _duchy = value; }
            get { return _duchy; }
        }
        /// <summary>
        /// 作用域
        /// </summary>
        public int IS_DELETE
        {
            set { _is_delete = value; }
            get { return _is_delete; }
        }
        /// <summary>
        /// 中文名称
        /// </summary>
        public string CN_NAME
        {
            set { _cn_name = value; }
            get { return _cn_name; }
        }
        /// <summary>
        /// 英文名称
        /// </summary>
        public string EN_NAME
        {
            set { _en_name = value; }
            get { return _en_name; }
        }
        /// <summary>
        /// 中文简介
        /// </summary>
        public string CN_NOTE
        {
            set { _cn_note = value; }
            get { return _cn_note; }
        }
        /// <summary>
        /// 英文简介
        /// </summary>
        public string EN_NOTE
        {
            set { _en_note = value; }
            get { return _en_note; }
        }
        /// <summary>
        /// 地图地址
        /// </summary>
        public string MAP_ADDRESS1
        {
            set { _map_address1 = value; }
            get { return _map_address1; }
        }
        /// <summary>
        /// 地图地址
        /// </summary>
        public string MAP_ADDRESS2
        {
            set { _map_address2 = value; }
            get { return _map_address2; }
        }
        /// <summary>
        /// 地区编号
        /// </summary>
        public string DISTRICT_NO
        {
            set { _district_no = value; }
            get { return _district_no; }
        }
        /// <summary>
        /// 景点类型
        /// </summary>
        public string SIGHT_TYPE
        {
            set { _sight_type = value; }
            get { return _sight_type; }
        }
        #endregion Model
    }
}
