/*
 * Collects toolbar dialogs and registers them as SolidWorks toolbars through Sx.SolidWorks.
 * Dialogs are added first through the AddDialog and AddDialogs overloads, which skip duplicates.
 * For each dialog, Create builds one horizontal strip of 16-pixel icons and one of 24-pixel icons
 * from its items and reduces them to 8-bit indexed bitmaps. It then hands their file names to
 * AddToolbar4, stores the returned toolbar Id and adds one command per item, recording each
 * command in ToolbarDialogItemCallbackMap. Remove takes the toolbars out again and resets both the
 * map and the dialog list.
 */
namespace SOLROTIA.Common.Solex
{
    using SOLROTIA.Common.Solex.System;
    using SOLROTIA.Common.Solex.System.Imaging;
    using SOLROTIA.Common.Solex.System.Imaging.ImageQuantization;
    using Enums = SolidWorks.Interop.swconst;
    using Interop = SolidWorks.Interop.sldworks;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Drawing;
    using global::System.Drawing.Imaging;
    using global::System.IO;
    using Languages;

    /// <summary>
    /// Create registers every dialog in the list each time it runs, so all dialogs and their Items
    /// should be in place before it is called.
    /// </summary>
    public class SxToolbar
    {
        #region Members
        /// <summary>
        /// Pairs of click and validate callback names, one pair per possible toolbar item, with the
        /// highest index on top.
        /// </summary>
        private readonly Stack<KeyValuePair<string, string>> ToolbarDialogItemClickAndValidateMethodPool;
        /// <summary>
        /// Maps "Solex_ToolbarDialogItemEventMap" plus a four-digit Id to the item registered under
        /// that Id; its Count also decides the next Id.
        /// </summary>
        internal Dictionary<string, SxToolbarDialogItem> ToolbarDialogItemCallbackMap;
        #endregion

        #region Properties
        /// <summary>
        /// Returns the list itself, not a copy.
        /// </summary>
        public List<SxToolbarDialog> Dialogs { get { return _Dialogs; } }
        private List<SxToolbarDialog> _Dialogs = new List<SxToolbarDialog>();
        #endregion

        #region Constructors
        public SxToolbar()
        {
            // Creates the pool with capacity Constants.ToolbarDialogMaxItems and pushes indices
            // from 0 upward, so the last pair pushed, index Max-1, is popped first.
            this.ToolbarDialogItemClickAndValidateMethodPool = new Stack<KeyValuePair<string, string>>(Constants.ToolbarDialogMaxItems);
            for (int i = 0; i < Constants.ToolbarDialogMaxItems; i++)
                ToolbarDialogItemClickAndValidateMethodPool.Push(new KeyValuePair<string, string>(string.Format("___SolexToolbarDialogItemClick{0:0000}", i),
                    string.Format("___SolexToolbarDialogItemValidate{0:0000}", i)));

            this.ToolbarDialogItemCallbackMap = new Dictionary<string, SxToolbarDialogItem>();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Adds the dialog unless an equal one is already listed; returns false for a duplicate or
        /// if anything throws.
        /// </summary>
        public bool AddDialog(SxToolbarDialog sxToolbarDialog)
        {
            try
            {
                if (!this._Dialogs.Contains(sxToolbarDialog))
                {
                    this._Dialogs.Add(sxToolbarDialog);
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        public bool AddDialog(string title, bool selected, bool enabled)
        {
            SxToolbarDialog toolbarDialog = new SxToolbarDialog(title, selected, enabled);
            return this.AddDialog(toolbarDialog);
        }

        public bool AddDialog(string title, bool selected, bool enabled, bool visibleInAssemblies, bool visibleInParts, bool visibleInDrawings, bool visibleInSDM)
        {
            SxToolbarDialog toolbarDialog = new SxToolbarDialog(title, selected, enabled, visibleInAssemblies, visibleInParts, visibleInDrawings, visibleInSDM);
            return this.AddDialog(toolbarDialog);
        }

        /// <summary>
        /// The given list becomes the dialog's Items as it is, without copying.
        /// </summary>
        public bool AddDialog(string title, bool selected, bool enabled, bool visibleInAssemblies, bool visibleInParts, bool visibleInDrawings, bool visibleInSDM, List<SxToolbarDialogItem> menuItems)
        {
            SxToolbarDialog toolbarDialog = new SxToolbarDialog(title, selected, enabled, visibleInAssemblies, visibleInParts, visibleInDrawings, visibleInSDM);
            toolbarDialog.Items = menuItems;
            return this.AddDialog(toolbarDialog);
        }

        public bool AddDialog(string title, bool selected, bool enabled, List<SxToolbarDialogItem> menuItems)
        {
            SxToolbarDialog toolbarDialog = new SxToolbarDialog(title, selected, enabled);
            toolbarDialog.Items = menuItems;
            return this.AddDialog(toolbarDialog);
        }

        /// <summary>
        /// Returns true whenever the list is non-empty, even if every dialog in it was already
        /// present; a null or empty list gives false.
        /// </summary>
        public bool AddDialogs(List<SxToolbarDialog> toolbarDialogs)
        {
            try
            {
                if (toolbarDialogs != null && toolbarDialogs.Count > 0)
                {
                    foreach (SxToolbarDialog dialog in toolbarDialogs)
                        if (!this._Dialogs.Contains(dialog))
                            this._Dialogs.Add(dialog);
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        public bool AddDialogs(SxToolbarDialog[] sxToolbarDialogs)
        {
            try
            {
                if (sxToolbarDialogs != null && sxToolbarDialogs.Length > 0)
                {
                    foreach (SxToolbarDialog dialog in sxToolbarDialogs)
                        if (!this._Dialogs.Contains(dialog))
                            this._Dialogs.Add(dialog);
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
        /// Returns false when there are no dialogs; otherwise returns true, whatever each
        /// SolidWorks call reported.
        /// </summary>
        public bool Create()
        {
            if (this._Dialogs != null && this._Dialogs.Count > 0)
            {
                int visibleIn;
                string smallIconListPath;
                string largeIconListPath;
                foreach (SxToolbarDialog dialog in this._Dialogs)
                {
                    // Builds the template-type mask by OR-ing in one flag for each visibility
                    // property that is set.
                    visibleIn = 0;
                    if (dialog.VisibleInNone) visibleIn |= (int)Enums.swDocTemplateTypes_e.swDocTemplateTypeNONE;
                    if (dialog.VisibleInParts) visibleIn |= (int)Enums.swDocTemplateTypes_e.swDocTemplateTypePART;
                    if (dialog.VisibleInAssemblies) visibleIn |= (int)Enums.swDocTemplateTypes_e.swDocTemplateTypeASSEMBLY;
                    if (dialog.VisibleInDrawings) visibleIn |= (int)Enums.swDocTemplateTypes_e.swDocTemplateTypeDRAWING;

                    // The icon strips must exist before AddToolbar4, which takes their file names,
                    // and the toolbar Id it returns must be stored before CreateToolbarItems,
                    // whose commands pass that Id.
                    SxToolbar.CreateSmallAndLargeIconLists(dialog);
                    smallIconListPath = BitmapHandler.Instance.GetFilename(dialog.SmallIconList);
                    largeIconListPath = BitmapHandler.Instance.GetFilename(dialog.LargeIconList);
                    dialog.Id = Sx.SolidWorks.AddToolbar4(Sx.Application.Cookie, dialog.Title, smallIconListPath, largeIconListPath, 0, visibleIn);
                    this.CreateToolbarItems(dialog);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes every toolbar by its stored Id, and a failure only shows a warning. Because the
        /// callback map is reset, Ids start again at 1 on the next Create.
        /// </summary>
        public bool Remove()
        {
            if (this._Dialogs != null && this._Dialogs.Count > 0)
            {
                foreach (SxToolbarDialog dialog in this._Dialogs)
                {
                    if (!Sx.SolidWorks.RemoveToolbar2(Sx.Application.Cookie, dialog.Id))
                        Sx.Dialogs.ShowWarning(string.Format(Base.WarningCouldNotRemoveToolbarDialog, dialog.Title));
                }

                this.ToolbarDialogItemCallbackMap = new Dictionary<string, SxToolbarDialogItem>();

                this._Dialogs.Clear();
                this._Dialogs = new List<SxToolbarDialog>();
                return true;
            }
            return false;
        }

        /// <summary>
        /// The last dialog added, or null when there is none.
        /// </summary>
        public SxToolbarDialog GetLastDialog()
        {
            if (this._Dialogs != null && this._Dialogs.Count > 0)
                return this._Dialogs[this._Dialogs.Count - 1];
            return null;
        }

        /// <summary>
        /// Registers one command per item at the item's Index. Separators get empty callback names
        /// and never receive an Id.
        /// </summary>
        private void CreateToolbarItems(SxToolbarDialog dialog)
        {
            if (dialog != null && dialog.Items != null && dialog.Items.Count > 0)
            {
                string key, clickMethodName, validateMethodName;
                foreach (SxToolbarDialogItem item in dialog.Items)
                {
                    if (item.IsSeparator)
                    {
                        if (!Sx.SolidWorks.AddToolbarCommand2(Sx.Application.Cookie, dialog.Id, item.Index, string.Empty, string.Empty, string.Empty, string.Empty))
                            Sx.Dialogs.ShowWarning(string.Format(Base.WarningCouldNotCreateToolbarDialogSeparatorItem, item.Text));
                    }
                    else
                    {
                        // Ids continue from the map size across all dialogs: with three commands
                        // already recorded, this item gets Id 4 and the key
                        // "Solex_ToolbarDialogItemEventMap0004". A command that fails to register
                        // is not added to the map, so the next item receives the same Id.
                        item.Id = this.ToolbarDialogItemCallbackMap.Count + 1;

                        key = string.Format(@"Solex_ToolbarDialogItemEventMap{0:0000}", item.Id);

                        clickMethodName = string.Format(@"___SolexToolbarDialogItemClick{0:0000}", item.Id);
                        validateMethodName = string.Format("___SolexToolbarDialogItemValidate{0:0000}", item.Id);

                        if (!Sx.SolidWorks.AddToolbarCommand2(Sx.Application.Cookie, dialog.Id, item.Index, clickMethodName, validateMethodName, item.ToolTipText, item.StatusText))
                            Sx.Dialogs.ShowWarning(string.Format(Base.WarningCouldNotCreateToolbarDialogItem, item.Text));

                        else
                            this.ToolbarDialogItemCallbackMap.Add(key, item);
                    }
                }
            }
        }

        /// <summary>
        /// Builds one cell per item in Items order, separators included, so cell n of each strip
        /// belongs to item n. For example, five items give an 80x16 small strip and a 120x24 large
        /// strip. When there are no items, the dialog's icon lists are left as they were.
        /// </summary>
        private static void CreateSmallAndLargeIconLists(SxToolbarDialog dialog)
        {
            List<Bitmap> smallIconBitmaps = new List<Bitmap>();
            List<Bitmap> bigIconBitmaps = new List<Bitmap>();

            Bitmap smallIconBitmap = null;
            Bitmap bigIconBitmap = null;

            if (dialog != null && dialog.Items != null && dialog.Items.Count > 0)
            {
                Bitmap bitmap;
                foreach (SxToolbarDialogItem item in dialog.Items)
                {
                    if (item.IsSeparator)
                    {
                        smallIconBitmaps.Add(new Bitmap(16, 16, PixelFormat.Format8bppIndexed));
                        bigIconBitmaps.Add(new Bitmap(24, 24, PixelFormat.Format8bppIndexed));
                    }

                    else
                    {
                        // An item without SmallIcon gets a blank small cell, so every later
                        // small icon stays aligned with its index.
                        if (item.SmallIcon != null)
                        {
                            bitmap = item.SmallIcon;
                            if (bitmap.Width != 16 || bitmap.Height != 16)
                                bitmap = GDI.ResizeBitmap(bitmap, new Size(16, 16), false, PixelFormat.Undefined);
                            smallIconBitmaps.Add(bitmap);
                        }
                        else
                            smallIconBitmaps.Add(new Bitmap(16, 16, PixelFormat.Format8bppIndexed));

                        // The large cell takes LargeIcon at 24x24, otherwise the small icon at
                        // 16x16, otherwise a blank 24x24 bitmap.
                        if (item.LargeIcon != null)
                        {
                            bitmap = item.LargeIcon;
                            if (bitmap.Width != 24 || bitmap.Height != 24)
                                bitmap = GDI.ResizeBitmap(bitmap, new Size(24, 24), false, PixelFormat.Undefined);
                            bigIconBitmaps.Add(bitmap);
                        }
                        else if (item.SmallIcon != null)
                        {
                            bitmap = item.SmallIcon;
                            if (bitmap.Width != 16 || bitmap.Height != 16)
                                bitmap = GDI.ResizeBitmap(bitmap, new Size(16, 16), false, PixelFormat.Undefined);
                            bigIconBitmaps.Add(bitmap);
                        }
                        else
                            bigIconBitmaps.Add(new Bitmap(24, 24, PixelFormat.Format8bppIndexed));
                    }
                }

                if (smallIconBitmaps != null && smallIconBitmaps.Count > 0)
                {
                    // A Bitmap created from only a width and a height has a 32-bit ARGB pixel
                    // format, so the quantizing steps below always run for these strips.
                    smallIconBitmap = new Bitmap(16 * smallIconBitmaps.Count, 16);
                    int index = 0;
                    using (Graphics graphics = Graphics.FromImage(smallIconBitmap))
                        foreach (Bitmap bmp in smallIconBitmaps)
                        {
                            graphics.DrawImageUnscaled(bmp, index * 16, 0, 16, 16);
                            index++;
                        }
                }

                if (bigIconBitmaps != null && bigIconBitmaps.Count > 0)
                {
                    bigIconBitmap = new Bitmap(24 * bigIconBitmaps.Count, 24);
                    int idx = 0;
                    using (Graphics graphics = Graphics.FromImage(bigIconBitmap))
                        foreach (Bitmap bmp in bigIconBitmaps)
                        {
                            graphics.DrawImageUnscaled(bmp, idx * 24, 0, 24, 24);
                            idx++;
                        }
                }

                // Reduces the strip with an OctreeQuantizer built from 255 and 8, saves the result
                // as a BMP to a temporary file and loads it back from that path; the reloaded
                // bitmap replaces the strip.
                if (smallIconBitmap != null && smallIconBitmap.PixelFormat != PixelFormat.Format8bppIndexed)
                {
                    using (TempFile tmpFile = new TempFile())
                    {
                        OctreeQuantizer quantizer = new OctreeQuantizer(255, 8);
                        using (Bitmap quantized = quantizer.Quantize(smallIconBitmap))
                        {
                            quantized.Save(tmpFile.Path, ImageFormat.Bmp);
                            smallIconBitmap = new Bitmap(tmpFile.Path);
                        }
                    }
                }

                if (bigIconBitmap != null && bigIconBitmap.PixelFormat != PixelFormat.Format8bppIndexed)
                {
                    using (TempFile tmpFile = new TempFile())
                    {
                        OctreeQuantizer quantizer = new OctreeQuantizer(255, 8);
                        using (Bitmap quantized = quantizer.Quantize(bigIconBitmap))
                        {
                            quantized.Save(tmpFile.Path, ImageFormat.Bmp);
                            bigIconBitmap = new Bitmap(tmpFile.Path);
                        }
                    }
                }

                // Stored on the dialog for Create, which asks BitmapHandler for their file names.
                dialog.SmallIconList = smallIconBitmap;
                dialog.LargeIconList = bigIconBitmap;
            }
        }
        #endregion
    }
}
