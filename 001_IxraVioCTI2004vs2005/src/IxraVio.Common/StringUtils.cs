/*
 * Two static trimming helpers: one tests for blank text, the other turns a cell or database value
 * into trimmed text.
 */
using System;

namespace IxraVio.Common
{
    public class StringUtils
    {
        /// <summary>
        /// 字符串为null或去空格后为空
        /// </summary>
        public static bool IsTrimEmpty(string str)
        {
            return str == null || str.Trim().Length == 0;
        }

        /// <summary>
        /// 对象转换为去空格的字符串, null或DBNull时返回空字符串
        /// </summary>
        public static string TrimString(object value)
        {
            // DBNull.Value is a singleton, so the reference comparison catches every database
            // null.
            if (value == null || value == DBNull.Value)
            {
                return string.Empty;
            }
            return value.ToString().Trim();
        }
    }
}
