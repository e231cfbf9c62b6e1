/*
 * Collects top-level popup menu items and turns them into live entries. The AddItem and AddItems
 * overloads fill Items, and Create walks each item's sub-item tree and creates only the leaf
 * items, giving each a sequential Id and an entry in PopupMenuDialogItemCallbackMap. Remove takes
 * down every mapped leaf and empties both collections. Items must therefore be added before
 * Create, and Remove relies on the map built by Create to know what to take down. The constructor
 * also fills a stack with numbered pairs of click and validate method names, one pair per allowed
 * item.
 */
using System;
using System.Collections.Generic;
using SolidWorks.Interop.swconst;

namespace SOLROTIA.Common.Solex
{
    public class SxPopupMenu
    {
        private readonly Stack<KeyValuePair<string, string>> PopupMenuDialogItemClickAndValidateMethodPool;
        /// <summary>
        /// Holds only leaf items, keyed by their 1-based Id in four digits; for example, Id 3 is
        /// stored under "Solex_PopupMenuDialogItemEventMap0003". Remove replaces it with an empty
        /// map.
        /// </summary>
        internal Dictionary<string, SxPopupMenuDialogItem> PopupMenuDialogItemCallbackMap;
        private List<SxPopupMenuDialogItem> _Items = new List<SxPopupMenuDialogItem>();

        public List<SxPopupMenuDialogItem> Items => this._Items;

        public SxPopupMenu()
        {
            this.PopupMenuDialogItemClickAndValidateMethodPool = new Stack<KeyValuePair<string, string>>(System.Constants.PopupDialogMaxItems);

            // Pairs are pushed with indexes 0 to PopupDialogMaxItems minus 1, so a Pop returns the
            // highest index first. For example, index 7 yields
            // "___SolexPopupMenuDialogItemClick0007" and
            // "___SolexPopupMenuDialogItemValidate0007".
            for (int i = 0; i < System.Constants.PopupDialogMaxItems; i++)
            {
                this.PopupMenuDialogItemClickAndValidateMethodPool.Push(new KeyValuePair<string, string>(string.Format("___SolexPopupMenuDialogItemClick{0:0000}", i), string.Format("___SolexPopupMenuDialogItemValidate{0:0000}", i)));
            }

            this.PopupMenuDialogItemCallbackMap = new Dictionary<string, SxPopupMenuDialogItem>();
        }

        public bool AddItem(string text, bool visible, bool enabled)
        {
            var sxPopupMenuDialogItem = new SxPopupMenuDialogItem(text, visible, enabled);
            return this.AddItem(sxPopupMenuDialogItem);
        }

        /// <summary>
        /// Sets the per-document-type visibility flags through the object initializer, then defers
        /// to AddItem(SxPopupMenuDialogItem) for the duplicate check.
        /// </summary>
        public bool AddItem(string text, bool visible, bool enabled, bool visibleInAssemblies, bool visibleInParts, bool visibleInDrawings, bool visibleInSDM, bool visibleInNone)
        {
            var sxPopupMenuDialogItem = new SxPopupMenuDialogItem(text, visible, enabled)
            {
                VisibleInAssemblies = visibleInAssemblies,
                VisibleInDrawings = visibleInDrawings,
                VisibleInSDM = visibleInSDM,
                VisibleInParts = visibleInParts
            };

            sxPopupMenuDialogItem.VisibleInAssemblies = visibleInAssemblies;
            return this.AddItem(sxPopupMenuDialogItem);
        }

        public bool AddItem(string text, bool visible, bool enabled, bool visibleInAssemblies, bool visibleInParts, bool visibleInDrawings, bool visibleInSDM, bool visibleInNone, List<SxPopupMenuDialogItem> subItems)
        {
            var sxPopupMenuDialogItem = new SxPopupMenuDialogItem(text, visible, enabled)
            {
                VisibleInAssemblies = visibleInAssemblies,
                VisibleInDrawings = visibleInDrawings,
                VisibleInSDM = visibleInSDM,
                VisibleInParts = visibleInParts
            };

            sxPopupMenuDialogItem.SubItems = subItems;
            return this.AddItem(sxPopupMenuDialogItem);
        }

        public bool AddItem(string text, bool visible, bool enabled, List<SxPopupMenuDialogItem> subItems)
        {
            var sxPopupMenuDialogItem = new SxPopupMenuDialogItem(text, visible, enabled);
            sxPopupMenuDialogItem.SubItems = subItems;
            return this.AddItem(sxPopupMenuDialogItem);
        }

        /// <summary>
        /// Rejects an item already present in Items, judged by the item type's equality, and
        /// returns false. Any exception while adding also yields false.
        /// </summary>
        public bool AddItem(SxPopupMenuDialogItem sxPopupMenuDialogItem)
        {
            try
            {
                if (!this.Items.Contains(sxPopupMenuDialogItem))
                {
                    this.Items.Add(sxPopupMenuDialogItem);
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true for any non-empty input, even when every item was already present, and
        /// false for null or empty input. Each item is checked against the list as it grows, so an
        /// item repeated within the input is added only once.
        /// </summary>
        public bool AddItems(List<SxPopupMenuDialogItem> popupMenuDialogItems)
        {
            try
            {
                if (popupMenuDialogItems != null && popupMenuDialogItems.Count > 0)
                {
                    foreach (var item in popupMenuDialogItems)
                    {
                        if (!this.Items.Contains(item))
                        {
                            this.Items.Add(item);
                        }
                    }

                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Array form of the list overload, with the same duplicate and return rules.
        /// </summary>
        public bool AddItems(SxPopupMenuDialogItem[] sxPopupMenuDialogItems)
        {
            try
            {
                if (sxPopupMenuDialogItems != null && sxPopupMenuDialogItems.Length > 0)
                {
                    foreach (var item in sxPopupMenuDialogItems)
                    {
                        if (!this.Items.Contains(item))
                        {
                            this.Items.Add(item);
                        }
                    }

                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Each top-level item is processed on its own with no parent and document type 1. Its
        /// SpecificSelections are handed unchanged to all its descendants. Returns false without
        /// creating anything when Items is empty.
        /// </summary>
        public bool Create()
        {
            if (this._Items != null && this._Items.Count > 0)
            {
                foreach (var item in this._Items)
                {
                    this.CreateItems(new List<SxPopupMenuDialogItem> { item }, null, 1, item.SpecificSelections);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Does nothing and returns false when Items is empty, even if the map still holds entries.
        /// Leaves are removed through the map before it is replaced, since the map is the only
        /// record of what Create built. Clearing the old list also empties it for any caller still
        /// holding the reference returned by Items.
        /// </summary>
        public bool Remove()
        {
            if (this._Items != null && this._Items.Count > 0)
            {
                foreach (var item in this.PopupMenuDialogItemCallbackMap)
                {
                    item.Value.Remove();
                }

                this.PopupMenuDialogItemCallbackMap = new Dictionary<string, SxPopupMenuDialogItem>();
                this._Items.Clear();
                this._Items = new List<SxPopupMenuDialogItem>();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the most recently added top-level item, or null when there are none.
        /// </summary>
        public SxPopupMenuDialogItem GetLastDialogItem()
        {
            if (this._Items != null && this._Items.Count > 0)
            {
                return this._Items[this._Items.Count - 1];
            }

            return null;
        }

        /// <summary>
        /// Recurses depth first: an item with sub-items is not created itself but becomes the
        /// parent of its children. For example, with an empty map, a top item A with sub-items B
        /// and C gives B Id 1 and C Id 2, both created with parent A, while A gets no Id.
        /// </summary>
        private void CreateItems(List<SxPopupMenuDialogItem> items, SxPopupMenuDialogItem parent, int documentType, List<swSelectType_e> specificSelections)
        {
            if (items != null && items.Count > 0)
            {
                foreach (var item in items)
                {
                    if (item.SubItems != null && item.SubItems.Count > 0)
                    {
                        this.CreateItems(item.SubItems, item, documentType, specificSelections);
                    }
                    else
                    {
                        // Ids come from the current map size, so they run contiguously from 1 and
                        // start again at 1 after Remove replaces the map.
                        item.Id = this.PopupMenuDialogItemCallbackMap.Count + 1;
                        this.PopupMenuDialogItemCallbackMap.Add(string.Format("Solex_PopupMenuDialogItemEventMap{0:0000}", item.Id), item);
                        item.Create(parent);
                    }
                }
            }
        }
    }
}
