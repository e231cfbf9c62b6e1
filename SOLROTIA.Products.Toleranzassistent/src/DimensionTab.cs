/*
 * Data holder for one dimension record: its name, a tolerance field string, numeric values from
 * Nennmass to RangeMittel, a display string and four flags. The string properties start as empty
 * strings rather than null, so readers can use them without null checks.
 */
using System.Diagnostics;
using System.Windows.Forms;
using SOLROTIA.Common.Solex;
using SOLROTIA.Common.Solex.System;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using Configuration = SolidWorks.Interop.sldworks.Configuration;

namespace SOLROTIA.Products.Toleranzassistent
{
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these property accessors.
    /// </summary>
    [DebuggerStepThrough]
    internal class DimensionTab
    {
        internal string NameBemass { get; set; } = string.Empty;
        internal string TolFeld { get; set; } = string.Empty;
        internal double Nennmass { get; set; }
        internal int Typ { get; set; }
        internal double OAbmass { get; set; }
        internal double UAbmass { get; set; }
        internal double RangeMin { get; set; }
        internal double RangeMax { get; set; }
        internal double RangeMittel { get; set; }
        internal string ValueStringOutputForFriendlyView { get; set; } = string.Empty;
        internal bool AbmassFound { get; set; }
        internal bool IsCosmetic { get; set; }
        internal bool IsFormel { get; set; }
        internal bool IsLinked { get; set; }
    }
}
