/*
 * Holds one preference as a name, a boxed value and the type that selects which SolidWorks setter
 * SxPerformance.SetState calls; ItemName must be an enum member name.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLROTIA.Common.Solex
{
    /// <summary>
    /// SolidWorks optimizer settings item
    /// </summary>
    [ComVisible(true)]
    public class SxPerformanceItem
    {
        #region Constructor

        public SxPerformanceItem(string itemName, object itemValue, Type itemType)
        {
            ItemType = itemType;
            ItemName = itemName;
            ItemValue = itemValue;
        }

        #endregion

        #region Properties

        public Type ItemType { get; set; }
        public string ItemName { get; set; }
        public object ItemValue { get; set; }

        #endregion
    }
}
