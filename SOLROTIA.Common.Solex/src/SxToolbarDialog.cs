/*
 * Holds a named toolbar dialog with an ordered list of items, display flags and icons. Items join
 * through AddItem, which sets this dialog as each item's Owner and its current list position as
 * its Index before appending it. Index therefore matches list position as long as items are only
 * appended. The convenience overloads build an item and then go through the same path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using SolidWorks.Interop.sldworks;

namespace SOLROTIA.Common.Solex
{
    public class SxToolbarDialog
    {
        #region Properties

        public List<SxToolbarDialogItem> Items { get; set; }
        public bool Selected { get; set; }
        public bool Enabled { get; set; }

        public string Name { get; protected set; }
        public string Title { get; set; }
        public bool VisibleInAssemblies { get; set; }
        public bool VisibleInParts { get; set; }
        public bool VisibleInDrawings { get; set; }
        public bool VisibleInNone { get; set; }
        public Bitmap MainSmallIcon { get; set; }
        public Bitmap MainLargeIcon { get; set; }
        public int Id { get; internal set; }
        public object Tag { get; set; }
        internal Bitmap SmallIconList { get; set; }
        internal Bitmap LargeIconList { get; set; }

        #endregion Properties

        #region Constructors
        public SxToolbarDialog()
            : this(string.Empty)
        {
        }

        public SxToolbarDialog(string title)
            : this(title, false, true)
        {
        }

        public SxToolbarDialog(string title, bool selected, bool enabled)
            : this(title, selected, enabled, true, true, true, true)
        {
        }

        /// <summary>
        /// Items must exist before GetName runs, because GetName reads Items.Count. Title falls
        /// back to Name when the title is null or empty. The shorter constructors default to not
        /// selected, enabled, and visible in every document kind.
        /// </summary>
        public SxToolbarDialog(string title, bool selected, bool enabled,
            bool visibleInAssemblies, bool visibleInParts, bool visibleInDrawings, bool visibleInNone)
        {
            Items = new List<SxToolbarDialogItem>();
            Selected = selected;
            Enabled = enabled;
            Name = GetName();
            VisibleInAssemblies = visibleInAssemblies;
            VisibleInParts = visibleInParts;
            VisibleInDrawings = visibleInDrawings;
            VisibleInNone = visibleInNone;
            Title = string.IsNullOrEmpty(title) ? Name : title;
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Duplicates are found by reference equality, since the item class does not override
        /// Equals, and are rejected with false. A null item also yields false: Contains(null) is
        /// false, then setting Owner throws and the catch returns false. Owner is set before Add so
        /// that the item's generated name uses the current count; for example, with three items
        /// present the new one gets Index 3 and a name ending in _Item_03.
        /// </summary>
        public bool AddItem(SxToolbarDialogItem sxToolbarItem)
        {
            try
            {
                if (!Items.Contains(sxToolbarItem))
                {
                    sxToolbarItem.Owner = this;
                    sxToolbarItem.Index = Items.Count;
                    Items.Add(sxToolbarItem);
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        public bool AddItem(string text, bool selected, bool enabled, bool isSeparator)
        {
            SxToolbarDialogItem item = new SxToolbarDialogItem(this, text, selected, enabled);
            item.IsSeparator = isSeparator;
            item.Owner = this;
            item.Index = Items.Count;
            return AddItem(item);
        }

        public bool AddSeparatorItem()
        {
            SxToolbarDialogItem item = new SxToolbarDialogItem(this);
            item.IsSeparator = true;
            item.Owner = this;
            item.Index = Items.Count;
            return AddItem(item);
        }

        /// <summary>
        /// Returns null when the list is null or empty.
        /// </summary>
        public SxToolbarDialogItem GetLastItem()
        {
            if (Items != null && Items.Count > 0)
            {
                return Items[Items.Count - 1];
            }
            return null;
        }

        private string GetName()
        {
            return string.Format("Solex_ToolbarDialogItem{0:0000}", Items.Count);
        }
        #endregion Methods

        #region Indexer
        /// <summary>
        /// The setter stores the item as given without setting its Owner or Index, and an index
        /// outside the list throws from List.
        /// </summary>
        public SxToolbarDialogItem this[int index]
        {
            get
            {
                return Items[index];
            }
            set
            {
                Items[index] = value;
            }
        }
        #endregion Indexer
    }
}
