/*
 * Small helpers that move work onto a control's UI thread, join and split strings, and read or set
 * checkbox state in a DotNetBar ItemPanel.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace SOLROTIA.Products.Toleranzassistent
{
    public static class Extensions
    {
        /// <summary>
        /// When called off the UI thread, Control.Invoke blocks until the action finishes on the
        /// control's thread; otherwise the action runs inline.
        /// </summary>
        public static void InvokeIfRequired(this Control control, Action action)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(action);
                return;
            }

            action();
        }

        public static TResult InvokeIfRequired<TResult>(this Control control, Func<TResult> func)
        {
            if (control.InvokeRequired)
            {
                // Invoke returns object, so the result is cast back to TResult.
                return (TResult) control.Invoke(func);
            }

            return func();
        }

        public static string JoinAsString<T>(this IEnumerable<T> input, string seperator)
        {
            // ToString is called on each element, so a null element throws NullReferenceException.
            return string.Join(seperator, input.Select(i => i.ToString()).ToArray());
        }

        public static StringCollection SplitToStringCollection(this string input, string seperator)
        {
            // Each character of seperator is its own split point, not the whole string. For
            // example, "a,;b" split with ",;" yields "a" and "b", and the empty piece between the
            // two characters is dropped.
            var result = input.Split(seperator.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            var stringCollection = new StringCollection();

            stringCollection.AddRange(result);

            return stringCollection;
        }

        public static List<CheckBoxItem> GetCheckedItems(this ItemPanel itemPanel)
        {
            // Returns null, not an empty list, for a missing or empty panel, but returns an empty
            // list when items exist and none is checked.
            if (itemPanel == null || itemPanel.Items.Count < 1)
            {
                return null;
            }

            return itemPanel.Items.OfType<CheckBoxItem>().Where(item => item.Checked).ToList();
        }

        public static List<int> GetCheckedItemsIndices(this ItemPanel itemPanel)
        {
            if (itemPanel == null || itemPanel.Items.Count < 1)
            {
                return null;
            }
            // Indices count every item in the panel, including non-checkbox items, so they line up
            // with positions in Items.
            var checkedIndices = new List<int>();
            for (var i = 0; i < itemPanel.Items.Count; i++)
            {
                if (itemPanel.Items[i] is CheckBoxItem item && item.Checked)
                {
                    checkedIndices.Add(i);
                }
            }

            return checkedIndices;
        }

        public static bool HasCheckedItems(this ItemPanel itemPanel)
        {
            if (itemPanel == null || itemPanel.Items.Count < 1)
            {
                return false;
            }

            for (var i = 0; i < itemPanel.Items.Count; i++)
            {
                if (itemPanel.Items[i] is CheckBoxItem item && item.Checked)
                {
                    return true;
                }
            }

            return false;
        }

        public static void SetCheckedItem(this ItemPanel itemPanel, int index, bool check)
        {
            // Out-of-range and non-checkbox indices are ignored silently. With 3 items, index 3
            // gives Count - 1 < index (2 < 3), so the method returns.
            if (itemPanel == null || itemPanel.Items.Count < 1 || itemPanel.Items.Count - 1 < index ||
                index < 0 || !(itemPanel.Items[index] is CheckBoxItem))
            {
                return;
            }

            ((CheckBoxItem)itemPanel.Items[index]).Checked = check;
        }
    }
}
