/*
 * Static conversions from strings or objects to int, decimal, DateTime and bool that map empty
 * input to a default instead of throwing. Emptiness is decided by StringUtils.IsTrimEmpty or by
 * the length of StringUtils.TrimString's result. Non-empty input goes to the System.Convert
 * methods, which still throw on text they cannot parse. A string argument binds to the string
 * overloads and other objects to the object overloads.
 */
using System;

namespace IxraVio.Common
{
    public class TypeConvert
    {

        /// <summary>
        /// 时间类型转换
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static string TimeFormat(object time)
        {
            // The hh part is the hours component only, so days are dropped. For example,
            // "1.02:03:04" parses to 1 day 2 hours and formats as "02:03:04". A null time throws
            // on ToString.
            var fmtTime = string.Format(@"{0:hh\:mm\:ss}", TimeSpan.Parse(time.ToString()));
            return fmtTime;
        }
        /// <summary>
        /// 字符串转换int  为空时返回0
        /// </summary>
        /// <param name="strNum"></param>
        /// <returns></returns>
        public static int ConvertInt(string strNum)
        {
            if (StringUtils.IsTrimEmpty(strNum))
            {
                return 0;
            }
            else
            {
                // Throws FormatException for text such as "12a" or "3.5", and OverflowException
                // beyond the Int32 range.
                return Convert.ToInt32(strNum.Trim());
            }
        }
        /// <summary>
        /// obj转换int  为空时返回0
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int ConvertInt(object value)
        {
            // The object is reduced to a string by StringUtils.TrimString and then parsed by the
            // string overload above.
            return ConvertInt(StringUtils.TrimString(value));
        }

        /// <summary>
        /// 
        /// 功能：在对可空的结构类型执行隐式强制转换。转换规则为：
        ///       如果要转换的值为Null，则获得转换后结构类型的默认值。
        ///       如果要转换的值不为Null， 则返回该结构类已定义的强制转换的结果。
        /// 
        /// 参数  (obj)：要转换的可空的结构类型的值。
        /// 返回值：转换后得到的对应的值。
        /// </summary>
        /// <param name="objNum">要转换的可空的结构类型的值。</param>
        /// <returns>转换后得到的对应的值。</returns>
        public static decimal ConvertDecimal(object objNum)
        {
            // DBNull.Value's ToString is empty, so a DBNull column value yields 0 instead of an
            // exception.
            if (objNum == null || objNum.ToString() == string.Empty)
            {
                return Convert.ToDecimal(0);
            }
            else
            {
                // Convert.ToDecimal(object) goes through IConvertible, so a boxed string is parsed
                // with the current culture.
                return Convert.ToDecimal(objNum);
            }
        }
        /// <summary>
        /// 字符转换高精度decimal 空时返回0
        /// </summary>
        /// <param name="strNum"></param>
        /// <returns></returns>
        public static decimal ConvertDecimal(string strNum)
        {
            if (StringUtils.IsTrimEmpty(strNum))
            {
                return Convert.ToDecimal(0);
            }
            else
            {
                return Convert.ToDecimal(strNum.Trim());
            }
        }
        /// <summary>
        /// object 转换intetime  空时返回null
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime? ConvertDateTime(object date)
        {
            if (StringUtils.TrimString(date).Length == 0)
                return null;
            else
                return Convert.ToDateTime(date);
        }

        /// <summary>
        /// 字符转换intetime  空时返回null
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime? ConvertDateTime(string date)
        {
            // Null means "no date". ConvertDateTime2 instead returns 1 January 1900 for the same
            // empty input.
            if (StringUtils.IsTrimEmpty(date))
                return null;
            else
                return Convert.ToDateTime(date);
        }
        /// <summary>
        /// 字符转换intetime
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime ConvertDateTime2(string date)
        {
            // Non-empty text is parsed with the current culture's date rules. Empty input gives
            // the fixed date 1900-01-01, so callers must treat that value as "no date".
            if (StringUtils.IsTrimEmpty(date))
                return Convert.ToDateTime("1900-01-01");
            else
                return Convert.ToDateTime(date);
        }
        /// <summary>
        /// obj转换intetime
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime ConvertDateTime2(object date)
        {
            if (StringUtils.TrimString(date).Length == 0)
                return Convert.ToDateTime("1900-01-01");
            else
                return Convert.ToDateTime(date);
        }

        public static bool ConvertBool(string temp)
        {
            if (StringUtils.IsTrimEmpty(temp))
            {
                return false;
            }
            else
            {
                // Convert.ToBoolean accepts only "True" or "False" in any case, so "1" or "yes"
                // throws FormatException.
                return Convert.ToBoolean(temp.Trim());
            }
        }
    }
}
