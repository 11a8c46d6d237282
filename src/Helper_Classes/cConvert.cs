using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using RetailApp;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// Converts the loosely typed values the forms and entities hand around (boxed numbers, nullable
    /// columns, DBNull, editor text such as "$1,234.50") into the types the code works with. Nothing
    /// here throws: null, DBNull, blank or unreadable input gives the neutral value of the target type
    /// (0, false, "", DateTime.MinValue), or null for the *Var forms. The object overloads double as
    /// extension methods (x.ToDecimal(), x.ToInt64(), x.ToDateTime()).
    /// </summary>
    public static class cConvert
    {
        /// <summary>Images shown on the sales screen are scaled to fit a square of this side.</summary>
        public const int MaxImageSide = 300;

        static bool IsEmpty(object value)
        {
            return value == null || value == DBNull.Value || (value is string && ((string)value).Trim() == "");
        }

        // Parses numbers as typed by a user or formatted for display: currency symbol, thousands
        // separators, parentheses for negatives, in the current culture first, then invariant.
        static bool TryParseDecimal(string text, out decimal result)
        {
            text = text.Trim();
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out result)
                || decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out result);
        }

        static decimal? ToDecimalOrNull(object value)
        {
            if (IsEmpty(value)) return null;
            if (value is decimal) return (decimal)value;
            if (value is bool) return (bool)value ? 1m : 0m;
            if (value is string)
            {
                decimal d;
                return TryParseDecimal((string)value, out d) ? d : (decimal?)null;
            }
            if (value is TimeSpan) return (decimal)((TimeSpan)value).TotalMilliseconds;
            if (value is DateTime) return null;
            try { return Convert.ToDecimal(value, CultureInfo.InvariantCulture); }
            catch
            {
                decimal d;
                return TryParseDecimal(Convert.ToString(value, CultureInfo.InvariantCulture), out d) ? d : (decimal?)null;
            }
        }

        static long? ToInt64OrNull(object value, MidpointRounding rounding, bool truncate)
        {
            decimal? d = ToDecimalOrNull(value);
            if (d == null) return null;
            decimal r = truncate ? decimal.Truncate(d.Value) : Math.Round(d.Value, rounding);
            if (r > long.MaxValue || r < long.MinValue) return null;
            return (long)r;
        }

        #region string
        public static string ToString(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (value is string) return (string)value;
            if (value is Type) return ((Type)value).FullName;
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>The value rounded to the given number of decimals and written with exactly that many, e.g. "12.50".</summary>
        public static string ToString(object value, int decimals)
        {
            return ToDecimal(value, decimals).ToString("F" + decimals, CultureInfo.CurrentCulture);
        }

        /// <summary>Part of a string; a start or length beyond the end gives what is there ("" for null).</summary>
        public static string getSubstring(string value, int start, int length)
        {
            if (string.IsNullOrEmpty(value) || start >= value.Length || length <= 0) return "";
            if (start < 0) start = 0;
            return value.Substring(start, Math.Min(length, value.Length - start));
        }

        /// <summary>Only the digits of the text, e.g. "$1,234.50" gives "123450".</summary>
        public static string RemoveNonNumeric(this string value)
        {
            if (value == null) return "";
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value) if (char.IsDigit(c)) sb.Append(c);
            return sb.ToString();
        }
        #endregion

        #region numbers
        public static decimal ToDecimal(this object value)
        {
            return ToDecimalOrNull(value) ?? 0m;
        }

        /// <summary>
        /// A number written in the invariant culture, such as "6.25", whatever the current culture;
        /// other text is read as ToDecimal reads it.
        /// </summary>
        public static decimal ToDecimalInvariant(string value)
        {
            decimal d;
            return decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : ToDecimal(value);
        }

        /// <summary>
        /// The text without the ',' and ';' that separate the fields and rows of the tax strings,
        /// e.g. "Food, Drinks" gives "Food Drinks"; null stays null.
        /// </summary>
        public static string WithoutSeparators(string value)
        {
            return value?.Replace(",", "").Replace(";", "");
        }

        /// <summary>Rounded half away from zero, e.g. 2.345 to 2 decimals gives 2.35.</summary>
        public static decimal ToDecimal(object value, int decimals)
        {
            return Math.Round(ToDecimal(value), decimals, MidpointRounding.AwayFromZero);
        }

        /// <summary>Absolute value.</summary>
        public static decimal ToDecimalABV(object value)
        {
            return Math.Abs(ToDecimal(value));
        }

        /// <summary>Null and DBNull stay null; anything else converts as ToDecimal (blank text gives 0).</summary>
        public static decimal? ToDecimalVar(object value)
        {
            if (value == null || value == DBNull.Value) return null;
            return ToDecimal(value);
        }

        /// <summary>Like ToDecimalVar, but blank or unreadable text gives null instead of 0.</summary>
        public static decimal? ToDecimalVarNull(object value)
        {
            return ToDecimalOrNull(value);
        }

        public static double ToDouble(object value)
        {
            if (value is double) return (double)value;
            if (value is float) return (float)value;
            if (value is string)
            {
                double d;
                string s = ((string)value).Trim();
                if (double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d)
                    || double.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d)) return d;
                return 0d;
            }
            return (double)ToDecimal(value);
        }

        public static double ToDoubleABV(object value)
        {
            return Math.Abs(ToDouble(value));
        }

        /// <summary>Drops the fraction (truncates toward zero), e.g. 2.9 gives 2 and -0.5 gives 0; out of range gives 0.
        /// Callers round money to cents by adding or taking 0.005 before scaling by 100.</summary>
        public static int ToInt(object value)
        {
            long v = ToInt64_Zero(value);
            return v > int.MaxValue || v < int.MinValue ? 0 : (int)v;
        }

        /// <summary>Like ToInt, but a missing value gives int.MaxValue, so it sorts after every real value.</summary>
        public static int ToInt_Max(object value)
        {
            long? v = ToInt64OrNull(value, MidpointRounding.AwayFromZero, true);
            return v == null || v > int.MaxValue || v < int.MinValue ? int.MaxValue : (int)v.Value;
        }

        public static byte ToByte(object value)
        {
            long v = ToInt64(value);
            return v > byte.MaxValue || v < 0 ? (byte)0 : (byte)v;
        }

        public static long ToInt64(this object value)
        {
            return ToInt64OrNull(value, MidpointRounding.AwayFromZero, false) ?? 0L;
        }

        /// <summary>Drops the fraction (rounds toward zero), e.g. 2.9 gives 2 and -2.9 gives -2.</summary>
        public static long ToInt64_Zero(object value)
        {
            return ToInt64OrNull(value, MidpointRounding.AwayFromZero, true) ?? 0L;
        }

        /// <summary>Null, DBNull, blank or unreadable input gives null, e.g. an empty lookup editor.</summary>
        public static long? ToInt64Var(object value)
        {
            return ToInt64OrNull(value, MidpointRounding.AwayFromZero, false);
        }
        #endregion

        #region bool and dates
        /// <summary>True for true, a non-zero number, or the text "true", "yes", "y", "on".</summary>
        public static bool ToBool(object value)
        {
            if (IsEmpty(value)) return false;
            if (value is bool) return (bool)value;
            if (value is string)
            {
                string s = ((string)value).Trim().ToLowerInvariant();
                if (s == "true" || s == "yes" || s == "y" || s == "on") return true;
                if (s == "false" || s == "no" || s == "n" || s == "off") return false;
            }
            decimal? d = ToDecimalOrNull(value);
            return d != null && d.Value != 0m;
        }

        public static DateTime ToDateTime(this object value)
        {
            return ToDateTimeVar(value) ?? DateTime.MinValue;
        }

        public static DateTime? ToDateTimeVar(object value)
        {
            if (IsEmpty(value)) return null;
            if (value is DateTime) return (DateTime)value;
            if (value is DateTimeOffset) return ((DateTimeOffset)value).LocalDateTime;
            DateTime d;
            string s = value is string ? ((string)value).Trim() : Convert.ToString(value, CultureInfo.CurrentCulture);
            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            return null;
        }
        #endregion

        #region durations
        /// <summary>A duration as hours:minutes:seconds.milliseconds, e.g. "00:01:05.250".</summary>
        public static string ToTimeDuration(this TimeSpan span)
        {
            span = span.Duration();
            return string.Format(CultureInfo.InvariantCulture, "{0:00}:{1:00}:{2:00}.{3:000}",
                (long)span.TotalHours, span.Minutes, span.Seconds, span.Milliseconds);
        }

        /// <summary>The time elapsed since pStart.</summary>
        public static string ToTimeDuration(DateTime pStart)
        {
            return ToTimeDuration(DateTime.Now.Subtract(pStart));
        }

        public static string ToTimeDuration(DateTime pStart, DateTime pEnd)
        {
            return ToTimeDuration(pEnd.Subtract(pStart));
        }

        /// <summary>A log line "name Time: duration" for the time elapsed since pStart.</summary>
        public static string ToTimeLogging(DateTime pStart, string pName)
        {
            return pName + " Time: " + ToTimeDuration(pStart);
        }
        #endregion

        #region other
        /// <summary>
        /// A copy of the image scaled so that neither side exceeds MaxImageSide, keeping its
        /// proportions; width and height are the size it is to be scaled from.
        /// </summary>
        public static Bitmap ResizeBitmap(Bitmap b, int width, int height)
        {
            double scale = Math.Min(1d, Math.Min((double)MaxImageSide / Math.Max(width, 1), (double)MaxImageSide / Math.Max(height, 1)));
            Bitmap result = new Bitmap(Math.Max(1, (int)(width * scale)), Math.Max(1, (int)(height * scale)));
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(b, 0, 0, result.Width, result.Height);
            }
            return result;
        }

        /// <summary>The shipping methods document stored with the web settings; null for blank text.</summary>
        public static cWebShippingMethod XmlToWebShippingMethod(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml)) return null;
            using (StringReader reader = new StringReader(xml))
                return (cWebShippingMethod)new XmlSerializer(typeof(cWebShippingMethod)).Deserialize(reader);
        }
        #endregion
    }
}
