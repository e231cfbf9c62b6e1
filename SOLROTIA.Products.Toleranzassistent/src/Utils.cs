/*
 * Static helpers for detecting pointer size, parsing and formatting numbers in the invariant
 * culture, and converting single characters to and from ASCII.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Globalization;

namespace SOLROTIA.Products.Toleranzassistent
{
    public class Utils
    {
        public static bool Is64Bit()
        {
            return Marshal.SizeOf(typeof(IntPtr)) == 8;
        }

        public static bool IsNumeric(object expression)
        {
            double j;

            // A null expression becomes an empty string and yields false. NumberStyles.Any also
            // accepts thousands separators and exponents, so "1,000" returns true.
            return double.TryParse(Convert.ToString(expression), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out j);
        }

        public static byte Asc(string sChar)
        {
            var asc = Encoding.ASCII.GetBytes(sChar);

            // Characters outside ASCII encode as '?', and an empty string throws
            // IndexOutOfRangeException here.
            return asc[0];
        }

        public static string Chr(int iCharCode)
        {
            return Encoding.ASCII.GetString(new[] { (byte)iCharCode });
        }

        public static string ToString(double In)
        {
            return In.ToString(CultureInfo.InvariantCulture);
        }

        public static string  ToString(double In, string format)
        {
            return In.ToString(format, CultureInfo.InvariantCulture);
        }
    }
}
