/*
 * Collects Save As menu items, registers them with the host and keeps the map that the add-in's
 * numbered click callbacks use to find an item. Items are first gathered with AddItem or AddItems.
 * Create then gives each item an Id, stores it under a key built from that Id and asks the item to
 * register itself. Remove unregisters every mapped item and starts over with an empty list and an
 * empty map. The key format and Id numbering here must match what
 * Addin.FileSaveMenuDialogItemClick rebuilds from its callback number.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SOLROTIA.Common.Solex
{
    [ComVisible(false)]
    public class SxFileSaveMenu
    {
        public List<SxFileSaveMenuDialogItem> Items { get { return _Items; } }
        private List<SxFileSaveMenuDialogItem> _Items = new List<SxFileSaveMenuDialogItem>();
        /// <summary>
        /// Filled by the constructor with pairs of click and validate method names; pushing from 0
        /// upward leaves the highest number on top.
        /// </summary>
        private readonly Stack<KeyValuePair<string, string>> FileSaveMenuDialogItemClickAndValidateMethodPool = null;
        /// <summary>
        /// Maps "Solex_FileSaveMenuDialogItemEventMap" plus the four-digit Id to its item; its
        /// Count also decides the next Id handed out.
        /// </summary>
        internal Dictionary<string, SxFileSaveMenuDialogItem> FileSaveMenuDialogItemCallbackMap = null;

        public SxFileSaveMenu()
        {
            // Capacity and count both come from System.Constants.FileSaveDialogMaxItems, and the
            // names are numbered from 0000 up to that count minus one.
            FileSaveMenuDialogItemClickAndValidateMethodPool = new Stack<KeyValuePair<string, string>>(System.Constants.FileSaveDialogMaxItems);
            for (int i = 0; i < System.Constants.FileSaveDialogMaxItems; i++)
                FileSaveMenuDialogItemClickAndValidateMethodPool.Push
                (
                    new KeyValuePair<string, string>
                    (
                        string.Format("___SolexFileSaveMenuDialogItemClick{0:0000}", i),
                        string.Format("___SolexFileSaveMenuDialogItemValidate{0:0000}", i)
                    )
                );
            FileSaveMenuDialogItemCallbackMap = new Dictionary<string, SxFileSaveMenuDialogItem>();
        }

        public bool AddItem(string text, string extension)
        {
            return AddItem(new SxFileSaveMenuDialogItem(text, extension));
        }
        public bool AddItem(string text, bool enabled, bool visibleInAssemblies, bool visibleInParts, bool visibleInDrawings, bool visibleInSDM, bool visibleInNone, string extension)
        {
            return AddItem(new SxFileSaveMenuDialogItem(text, enabled, visibleInAssemblies, visibleInParts, visibleInDrawings, visibleInSDM, extension));
        }
        /// <summary>
        /// Duplicates are found with List.Contains, which compares references because
        /// SxFileSaveMenuDialogItem does not override Equals. Adding the same instance twice
        /// returns false, while two separate items with equal text are both kept. Any exception
        /// also yields false.
        /// </summary>
        public bool AddItem(SxFileSaveMenuDialogItem sxFileSaveMenuDialogItem)
        {
            try
            {
                if (!Items.Contains(sxFileSaveMenuDialogItem))
                {
                    Items.Add(sxFileSaveMenuDialogItem);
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
        /// Returns true for any non-empty list, even when every entry was already present and
        /// nothing was added; a null or empty list gives false.
        /// </summary>
        public bool AddItems(List<SxFileSaveMenuDialogItem> fileSaveMenuDialogItems)
        {
            try
            {
                if (fileSaveMenuDialogItems != null && fileSaveMenuDialogItems.Count > 0)
                {
                    foreach (SxFileSaveMenuDialogItem item in fileSaveMenuDialogItems)
                    {
                        if (!Items.Contains(item))
                            Items.Add(item);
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
        /// Array form of the list overload, with the same duplicate skipping and the same true
        /// result for any non-empty input.
        /// </summary>
        public bool AddItems(SxFileSaveMenuDialogItem[] sxFileSaveMenuDialogItems)
        {
            try
            {
                if (sxFileSaveMenuDialogItems != null && sxFileSaveMenuDialogItems.Length > 0)
                {
                    foreach (SxFileSaveMenuDialogItem item in sxFileSaveMenuDialogItems)
                    {
                        if (!Items.Contains(item))
                            Items.Add(item);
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
        /// Registers items in list order, each through a one-element call, so CreateItems numbers
        /// it from the map's current count. Calling Create again without Remove keeps the map. Each
        /// item is then added under a further key with a new Id, and its earlier key still points
        /// to it.
        /// </summary>
        public bool Create()
        {
            if (_Items != null && _Items.Count > 0)
            {
                foreach (SxFileSaveMenuDialogItem item in _Items)
                    CreateItems(new List<SxFileSaveMenuDialogItem>() { item }, item.Extension);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unregisters through the map, so items that were added but never created are only dropped
        /// from the list. Returns false and leaves the map untouched when the list is empty.
        /// </summary>
        public bool Remove()
        {
            if (_Items != null && _Items.Count > 0)
            {
                foreach (KeyValuePair<string, SxFileSaveMenuDialogItem> entry in FileSaveMenuDialogItemCallbackMap)
                    entry.Value.Remove();

                // Fresh map and list reset the numbering, so the next Create starts again at Id 1.
                FileSaveMenuDialogItemCallbackMap = new Dictionary<string, SxFileSaveMenuDialogItem>();
                _Items.Clear();
                _Items = new List<SxFileSaveMenuDialogItem>();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the most recently added item, or null when nothing has been added or Remove has
        /// run.
        /// </summary>
        public SxFileSaveMenuDialogItem GetLastDialogItem()
        {
            if (_Items != null && _Items.Count > 0)
                return _Items[_Items.Count - 1];
            else
                return null;
        }

        /// <summary>
        /// Example: with three entries already in the map, the next item gets Id 4 and key
        /// Solex_FileSaveMenuDialogItemEventMap0004. Id must be set before item.Create, because
        /// Create builds its callback name from it.
        /// </summary>
        private void CreateItems(List<SxFileSaveMenuDialogItem> items, string extension)
        {
            if (items != null && items.Count > 0)
            {
                foreach (SxFileSaveMenuDialogItem item in items)
                {
                    item.Id = FileSaveMenuDialogItemCallbackMap.Count + 1;

                    FileSaveMenuDialogItemCallbackMap.Add
                    (
                        string.Format("Solex_FileSaveMenuDialogItemEventMap{0:0000}", item.Id),
                        item
                    );

                    item.Create();
                }
            }
        }
    }
}
