/*
 * Converts loosely typed values, such as DataRow cells, through Convert, but returns the type's
 * default instead of throwing for null and DBNull.Value. The numeric, boolean and date methods
 * also treat whitespace-only text as blank, so " " gives 0, false or DateTime.MinValue. Anything
 * else goes straight to Convert and can still throw: "abc" passed to ToInt32 gives
 * FormatException.
 */
using System;

namespace GeneralClass
{
    /// <summary>
    /// Conversions that give the type's default for null, DBNull and, except for text and characters, blank text
    /// </summary>
    public static class BrironexConvert
    {
        private static bool IsNull(object value)
        {
            return value == null || value == DBNull.Value;
        }

        private static bool IsBlank(object value)
        {
            // Only strings are trimmed; a char ' ' is not blank and reaches Convert.
            return IsNull(value) || (value is string && ((string)value).Trim() == "");
        }

        public static string ToString(object value)
        {
            // ToString and ToChar test only IsNull, so blank text stays as it is: "  " comes back
            // as "  ".
            return IsNull(value) ? "" : Convert.ToString(value);
        }

        public static char ToChar(object value)
        {
            return IsNull(value) ? '\0' : Convert.ToChar(value);
        }

        public static bool ToBoolean(object value)
        {
            return IsBlank(value) ? false : Convert.ToBoolean(value);
        }

        public static DateTime ToDateTime(object value)
        {
            return IsBlank(value) ? DateTime.MinValue : Convert.ToDateTime(value);
        }

        public static decimal ToDecimal(object value)
        {
            return IsBlank(value) ? 0 : Convert.ToDecimal(value);
        }

        public static short ToInt16(object value)
        {
            return IsBlank(value) ? (short)0 : Convert.ToInt16(value);
        }

        public static int ToInt32(object value)
        {
            return IsBlank(value) ? 0 : Convert.ToInt32(value);
        }

        public static long ToInt64(object value)
        {
            return IsBlank(value) ? 0 : Convert.ToInt64(value);
        }

        public static ulong ToUInt64(object value)
        {
            return IsBlank(value) ? 0 : Convert.ToUInt64(value);
        }
    }
}
