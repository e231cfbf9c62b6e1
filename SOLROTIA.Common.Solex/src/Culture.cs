/*
 * Class-level attribute, allowed once per class and not inherited, that carries a CultureInfo and
 * an AutoDetect flag. The string constructors build the CultureInfo from the given name, so an
 * unknown name throws CultureNotFoundException when the attribute is constructed. AutoDetect stays
 * false unless one of the two-argument constructors sets it.
 */
using System;
using System.Globalization;

namespace SOLROTIA.Common.Solex
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public class Culture : Attribute
    {
        public CultureInfo CultureInf { get; private set; }
        public bool AutoDetect { get; private set; }

        public Culture(CultureInfo culture)
        {
            CultureInf = culture;
        }
        public Culture(CultureInfo culture, bool autoDetectFromSolidWorks) : this(culture)
        {
            AutoDetect = autoDetectFromSolidWorks;
        }
        public Culture(string twoLetterCodeISO) : this(new CultureInfo(twoLetterCodeISO))
        {
        }
        public Culture(string twoLetterCodeISO, bool autoDetectFromSolidWorks) : this(twoLetterCodeISO)
        {
            AutoDetect = autoDetectFromSolidWorks;
        }
    }
}
