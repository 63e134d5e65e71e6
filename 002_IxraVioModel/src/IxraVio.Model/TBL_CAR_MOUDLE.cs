/*
 * Describes a vehicle model by its id, name, seat count and column count, all as plain settable
 * properties. No setter checks its input, so a null name or a zero or negative count is stored as
 * given.
 */
namespace IxraVio.Model
{
    /// <summary>
    /// 车模型
    /// </summary>
    public class TBL_CAR_MOUDLE : BaseEntity
    {
        private int _moudle_id;
        private string _name;
        private int _seat_num;
        private int _line_num;

        /// <summary>
        /// 模型ID.
        /// </summary>
        public int MOUDLE_ID
        {
            get { return _moudle_id; }
            set
            {

                _moudle_id = value;
            }
        }
        /// <summary>
        /// 模型名称. 
        /// </summary>
        public string NAME
        {
            get { return _name; }
            set
            {

                _name = value;
            }
        }
        /// <summary>
        /// 座位数. 
        /// </summary>
        public int SEAT_NUM
        {
            get { return _seat_num; }
            set
            {

                // SEAT_NUM and LINE_NUM are set independently, and nothing here ties the seat
                // count to the column count.
                _seat_num = value;
            }
        }
        /// <summary>
        /// 列数. 
        /// </summary>
        public int LINE_NUM
        {
            get { return _line_num; }
            set
            {

                _line_num = value;
            }
        }
    }
}
