/*
 * Holds one leg of a route itinerary: the route number, the day, the origin and destination
 * cities, the travel time, the transport mode and a sort step. The LineNo, FromCity, ToCity and
 * TravelTime setters check the length before storing and throw ArgumentOutOfRangeException for
 * anything over 50 characters. The Traffic setter turns an incoming code into a label, so _traffic
 * never holds the raw code.
 */
using System;

namespace IxraVio.Model
{
    /// <summary>
    /// 路线手间天
    /// </summary>
    public class LineRouteDetail : BaseEntity
    {
        private int _id;
        private string _line_no;
        private int _day;
        private string _from_city;
        private string _to_city;
        private string _travel_time;
        private string _traffic;
        private int _step;

        /// <summary>
        /// 流水ID.
        /// </summary>
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
            }
        }
        /// <summary>
        /// 路线编号. 
        /// </summary>
        public string LineNo
        {
            get { return _line_no; }
            set
            {
                // The check reads value.Length, so the value must not be null. Exactly 50
                // characters passes, and 51 throws before the assignment, so _line_no keeps its
                // previous value.
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("超过 LINE_NO 字段长度定义:", value, value);

                _line_no = value;
            }
        }
        /// <summary>
        /// 天数. 
        /// </summary>
        public int Day
        {
            get { return _day; }
            set
            {

                _day = value;
            }
        }
        /// <summary>
        /// 从出发地. 
        /// </summary>
        public string FromCity
        {
            get { return _from_city; }
            set
            {
                // Uses the same 50-character limit as LineNo, and a throw leaves _from_city
                // unchanged.
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("超过 FROM_CITY 字段长度定义:", value, value);

                _from_city = value;
            }
        }
        /// <summary>
        /// 目的地. 
        /// </summary>
        public string ToCity
        {
            get { return _to_city; }
            set
            {
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("超过 TO_CITY 字段长度定义:", value, value);

                _to_city = value;
            }
        }
        /// <summary>
        /// 移动时间. 
        /// </summary>
        public string TravelTime
        {
            get { return _travel_time; }
            set
            {
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("超过 TRAVEL_TIME 字段长度定义:", value, value);

                _travel_time = value;
            }
        }
        /// <summary>
        /// 移动方式. 
        /// </summary>
        public string Traffic
        {
            // The getter returns the label, not the code. Setting "2" makes it return "火车", and
            // assigning that result back stores "其它" because no label matches a case.
            get { return _traffic; }
            set 
            {
                // The codes "0" to "3" become "船", "飞机", "火车" and "巴士". Any other string, null
                // included, falls to default.
                switch (value)
                {
                    case "0":
                        _traffic = "船";
                        break;
                    case "1":
                        _traffic = "飞机";
                        break;
                    case "2":
                        _traffic = "火车";
                        break;
                    case "3":
                        _traffic = "巴士";
                        break;
                    default:
                        _traffic = "其它";
                        break;
                }
            }
        }
        /// <summary>
        /// 排序. 
        /// </summary>
        public int Step
        {
            get { return _step; }
            set
            {

                // Any int is stored, including zero and negatives.
                _step = value;
            }
        }
    }
}
