using System;
using System.Collections.Generic;
using SolidWorks.Interop.swconst;
using SOLROTIA.Common.Solex.Languages;

namespace SOLROTIA.Common.Solex
{
    /// <summary>
    /// Class containing the menus of the add-in
    /// </summary>
    public class SxMenu
    {
        private readonly Stack<KeyValuePair<string, string>> MenuDialogItemClickAndValidateMethodPool;
        internal Dictionary<string, SxMenuDialogItem> MenuDialogItemCallbackMap;

        /// <summary>
        /// List of SxMenuDialog
        /// </summary>
        public List<SxMenuDialog> Dialogs
        {
            get { return _Dialogs; }
        }
        private List<SxMenuDialog> _Dialogs = new List<SxMenuDialog>();

        /// <summary>
        /// Default constructor
        /// </summary>
        public SxMenu()
            : base()
        {
            // This fills 128 click and validate name pairs numbered 0000 to 0127. The pair
            // numbered 0127 is pushed last, so it sits on top of the stack.
            this.MenuDialogItemClickAndValidateMethodPool = new Stack<KeyValuePair<string, string>>(System.Constants.MenuDialogMaxItems);
            for (var i = 0; i < System.Constants.MenuDialogMaxItems; i++)
            {
                this.MenuDialogItemClickAndValidateMethodPool.Push(new KeyValuePair<string, string>(string.Format("___SolexMenuDialogItemClick{0:0000}", i),
                                                                                                    string.Format("___SolexMenuDialogItemValidate{0:0000}", i)));
            }

            this.MenuDialogItemCallbackMap = new Dictionary<string, SxMenuDialogItem>();
        }

        /// <summary>
        /// Adds a new dialog box
        /// </summary>
        /// <param name="sxMenuDialog">New dialog box to add</param>
        /// <returns>Whether the dialog box has been added</returns>
        public bool AddDialog(SxMenuDialog sxMenuDialog)
        {
            try
            {
                // SxMenuDialog does not override Equals, so a duplicate means the same instance.
                // Two dialogs with equal settings are both added.
                if (!this.Dialogs.Contains(sxMenuDialog))
                {
                    this.Dialogs.Add(sxMenuDialog);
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
        /// Adds a new dialog box
        /// </summary>
        /// <param name="text">New dialog box text</param>
        /// <returns>Whether the dialog box has been added</returns>
        public bool AddDialog(string text)
        {
            return this.AddDialog(text, true, true);
        }

        /// <summary>
        /// Adds a new dialog box
        /// </summary>
        /// <param name="text">New dialog box text</param>
        /// <param name="selected">Whether the dialog box is selected</param>
        /// <param name="enabled">Whether the dialog box is enabled</param>
        /// <returns>Whether the dialog box has been added</returns>
        public bool AddDialog(string text, bool selected, bool enabled)
        {
            return this.AddDialog(text, selected, enabled, true, true, true, true, true);
        }

        /// <summary>
        /// Adds a new dialog box
        /// </summary>
        /// <param name="text">New dialog box text</param>
        /// <param name="selected">Whether the dialog box is selected</param>
        /// <param name="enabled">Whether the dialog box is enabled</param>
        /// <param name="visibleInAssemblies">Whether the dialog box is visible in assembly documents</param>
        /// <param name="visibleInParts">Whether the dialog box is visible in part documents</param>
        /// <param name="visibleInDrawings">Whether the dialog box is visible in drawing documents</param>
        /// <param name="visibleInSDM">Whether the dialog box is visible in SDM documents</param>
        /// <param name="visibleInNone">Whether the dialog box is visible outside documents</param>
        /// <returns>Whether the dialog box has been added</returns>
        public bool AddDialog(string text, bool selected, bool enabled,
                              bool visibleInAssemblies, bool visibleInParts, bool visibleInDrawings, bool visibleInSDM,
                              bool visibleInNone)
        {
            return this.AddDialog(text, selected, enabled, visibleInAssemblies, visibleInParts, visibleInDrawings, visibleInSDM, visibleInNone, null);
        }

        /// <summary>
        /// Adds a new dialog box
        /// </summary>
        /// <param name="text">New dialog box text</param>
        /// <param name="selected">Whether the dialog box is selected</param>
        /// <param name="enabled">Whether the dialog box is enabled</param>
        /// <param name="visibleInAssemblies">Whether the dialog box is visible in assembly documents</param>
        /// <param name="visibleInParts">Whether the dialog box is visible in part documents</param>
        /// <param name="visibleInDrawings">Whether the dialog box is visible in drawing documents</param>
        /// <param name="visibleInSDM">Whether the dialog box is visible in SDM documents</param>
        /// <param name="visibleInNone">Whether the dialog box is visible outside documents</param>
        /// <param name="menuItems">Dialog box items to add</param>
        /// <returns>Whether the dialog box has been added</returns>
        public bool AddDialog(string text, bool selected, bool enabled,
                              bool visibleInAssemblies, bool visibleInParts, bool visibleInDrawings, bool visibleInSDM,
                              bool visibleInNone,
                              List<SxMenuDialogItem> menuItems)
        {
            var temporaryMenuDialog = new SxMenuDialog(text, selected, enabled, visibleInAssemblies, visibleInParts, visibleInDrawings, visibleInSDM, visibleInNone);
            // A null or empty list keeps the empty list the constructor made, so Items is never
            // null after this.
            if (menuItems != null && menuItems.Count > 0)
            {
                temporaryMenuDialog.Items = menuItems;
            }

            return AddDialog(temporaryMenuDialog);
        }

        /// <summary>
        /// Adds a new dialog box
        /// </summary>
        /// <param name="text">New dialog box text</param>
        /// <param name="selected">Whether the dialog box is selected</param>
        /// <param name="enabled">Whether the dialog box is enabled</param>
        /// <param name="menuItems">Dialog box items to add</param>
        /// <returns>Whether the dialog box has been added</returns>
        public bool AddDialog(string text, bool selected, bool enabled,
                              List<SxMenuDialogItem> menuItems)
        {
            return AddDialog(text, selected, enabled, true, true, true, true, true, menuItems);
        }

        /// <summary>
        /// Adds dialog boxes
        /// </summary>
        /// <param name="menuDialogs">List of SxMenuDialog to add</param>
        /// <returns>Whether the dialog box has been added</returns>
        public bool AddDialogs(List<SxMenuDialog> menuDialogs)
        {
            try
            {
                if (menuDialogs != null && menuDialogs.Count > 0)
                {
                    foreach (var menuDialog in menuDialogs)
                    {
                        if (!this._Dialogs.Contains(menuDialog))
                        {
                            this._Dialogs.Add(menuDialog);
                        }
                    }
                    
                    // This returns true for any non-empty input, even when every dialog was
                    // already present. It returns false only for null or empty input, or when an
                    // exception is caught.
                    return true;
                }
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Adds dialog boxes
        /// </summary>
        /// <param name="sxMenuDialogs">Array of SxMenuDialog to add</param>
        /// <returns>Whether the dialog box has been added</returns>
        public bool AddDialogs(SxMenuDialog[] sxMenuDialogs)
        {
            try
            {
                if (sxMenuDialogs != null && sxMenuDialogs.Length > 0)
                {
                    foreach (var menuDialog in sxMenuDialogs)
                    {
                        if (!this._Dialogs.Contains(menuDialog))
                        {
                            this._Dialogs.Add(menuDialog);
                        }
                    }
                    
                    return true;
                }
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Creates all added menus
        /// </summary>
        /// <returns>Whether menus have been created</returns>
        public bool Create()
        {
            if (this._Dialogs != null && this._Dialogs.Count > 0)
            {
                string revisionNumber;
                foreach (var menuDialog in this._Dialogs)
                {
                    if (menuDialog.VisibleInNone)
                    {
                        // Each document type runs CreateMenuItems again. A leaf visible in four
                        // document types therefore gets four Ids and four map entries, and its
                        // SolidWorksMenuString keeps the value from the last type processed. The
                        // types are created in this order: none, parts, assemblies, drawings, SDM.
                        CreateByDocumentType(menuDialog, (int)swDocTemplateTypes_e.swDocNONE);
                    }

                    if (menuDialog.VisibleInParts)
                    {
                        CreateByDocumentType(menuDialog, (int)swDocTemplateTypes_e.swDocPART);
                    }

                    if (menuDialog.VisibleInAssemblies)
                    {
                        CreateByDocumentType(menuDialog, (int)swDocTemplateTypes_e.swDocASSEMBLY);
                    }

                    if (menuDialog.VisibleInDrawings)
                    {
                        CreateByDocumentType(menuDialog, (int)swDocTemplateTypes_e.swDocDRAWING);
                    }

                    if (menuDialog.VisibleInSDM)
                    {
                        revisionNumber = Sx.Application.SolidWorks.RevisionNumber();
                        // The host revision string must contain a dot, or Substring throws. The
                        // part before the first dot is compared as a major number; for example
                        // "20.1.0" parses to 20, which is above 19, so the SDM menu is created. At
                        // 19 or below the SDM menu is skipped.
                        if (short.Parse(revisionNumber.Substring(0, revisionNumber.IndexOf('.'))) > 19)
                        {
                            CreateByDocumentType(menuDialog, (int)swDocTemplateTypes_e.swDocSDM);
                        }
                    }
                }
                
                return true;
            }
            return false;
        }

        /// <summary>
        /// Creates the specified dialog in the specified documents type
        /// </summary>
        private void CreateByDocumentType(SxMenuDialog menuDialog, int swDocumentTypeAsInt)
        {
            // The top-level menu is added before its items, because every item string ends in the
            // dialog text and refers to this menu.
            Sx.SolidWorks.AddMenu(swDocumentTypeAsInt, menuDialog.Text, menuDialog.Position);
            CreateMenuItems(menuDialog, menuDialog.Items, string.Empty, swDocumentTypeAsInt);
        }

        /// <summary>
        /// Removes all added menus
        /// </summary>
        /// <returns>Whether menus have been removed</returns>
        public bool Remove()
        {
            if (this._Dialogs != null && this._Dialogs.Count > 0)
            {
                foreach (var menuDialog in this._Dialogs)
                {
                    if (menuDialog.VisibleInParts)
                    {
                        // A failed removal only shows a warning, and the loop goes on with the
                        // other document types and dialogs. Removal uses the dialog text, so Text
                        // must not change between Create and Remove.
                        if (!Sx.SolidWorks.RemoveMenu((int)swDocTemplateTypes_e.swDocPART, menuDialog.Text, ""))
                        {
                            Sx.Dialogs.ShowWarning(string.Format(Languages.Base.WarningCouldNotRemoveMenuDialog, menuDialog.Text, "swDocPART"));
                        }
                    }

                    if (menuDialog.VisibleInAssemblies)
                    {
                        if (!Sx.SolidWorks.RemoveMenu((int)swDocTemplateTypes_e.swDocASSEMBLY, menuDialog.Text, ""))
                        {
                            Sx.Dialogs.ShowWarning(string.Format(Languages.Base.WarningCouldNotRemoveMenuDialog, menuDialog.Text, "swDocASSEMBLY"));
                        }
                    }

                    if (menuDialog.VisibleInDrawings)
                    {
                        if (!Sx.SolidWorks.RemoveMenu((int)swDocTemplateTypes_e.swDocDRAWING, menuDialog.Text, ""))
                        {
                            Sx.Dialogs.ShowWarning(string.Format(Languages.Base.WarningCouldNotRemoveMenuDialog, menuDialog.Text, "swDocDRAWING"));
                        }
                    }

                    if (menuDialog.VisibleInSDM)
                    {
                        if (!Sx.SolidWorks.RemoveMenu((int)swDocTemplateTypes_e.swDocSDM, menuDialog.Text, ""))
                        {
                            Sx.Dialogs.ShowWarning(string.Format(Languages.Base.WarningCouldNotRemoveMenuDialog, menuDialog.Text, "swDocSDM"));
                        }
                    }

                    if (menuDialog.VisibleInNone)
                    {
                        if (!Sx.SolidWorks.RemoveMenu((int)swDocTemplateTypes_e.swDocNONE, menuDialog.Text, ""))
                        {
                            Sx.Dialogs.ShowWarning(string.Format(Languages.Base.WarningCouldNotRemoveMenuDialog, menuDialog.Text, "swDocNONE"));
                        }
                    }
                }
                // A new map makes Ids start again at 1 on the next Create. The dialog list is also
                // emptied, so Create must be preceded by new AddDialog calls.
                this.MenuDialogItemCallbackMap = new Dictionary<string, SxMenuDialogItem>();
                this._Dialogs.Clear();
                this._Dialogs = new List<SxMenuDialog>();

                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets the last dialog in the list
        /// </summary>
        /// <returns>The last added SxMenuDialog</returns>
        public SxMenuDialog GetLastDialog()
        {
            if (this._Dialogs != null && this._Dialogs.Count > 0)
            {
                // The list keeps insertion order, so this is the dialog added most recently. The
                // result is null when none have been added.
                return this._Dialogs[this._Dialogs.Count - 1];
            }
            return null;
        }

        private void CreateMenuItems(SxMenuDialog dialog, List<SxMenuDialogItem> items, string parentMenu, int documentType)
        {
            if (dialog != null && items != null && items.Count > 0)
            {
                var newMenuItemIndex = 0;
                string callbackName;
                string callbackValidateName;
                foreach (var menuItem in items)
                {
                    if (menuItem.IsSeparator)
                    {
                        // Separators take the path of their container with an empty item name. For
                        // example, a separator in submenu "A" of dialog "Tools" gives "@A@Tools",
                        // and at top level it gives "@Tools".
                        menuItem.SolidWorksMenuString = !string.IsNullOrEmpty(parentMenu)
                                                            ? "@" + parentMenu + "@" + dialog.Text
                                                            : "@" + dialog.Text;

                        // Separators all share one fixed callback name and no validate method,
                        // status text or icon. They are never added to the callback map, so they
                        // take no Id.
                        newMenuItemIndex = Sx.SolidWorks.AddMenuItem4(documentType,
                                                                      Sx.Application.Cookie,
                                                                      menuItem.SolidWorksMenuString,
                                                                      -1,
                                                                      "___SolexMenuDialogItemEmpty",
                                                                      string.Empty,
                                                                      string.Empty,
                                                                      string.Empty);

                        if (newMenuItemIndex == -1)
                        {
                            Sx.Dialogs.ShowWarning(Languages.Base.WarningCouldNotAddSeparatorMenuDialogItem);
                        }
                    }
                    else
                    {
                        // SubItem
                        if (menuItem.SubItems != null && menuItem.SubItems.Count > 0)
                        {
                            // The submenu path is built by prepending, so the deepest name comes
                            // first. For example, sub-submenu "B" under submenu "A" passes "B@A",
                            // and its leaves become "Leaf@B@A@Dialog". Items that have subitems
                            // get no Id and no callbacks; only leaves are wired.
                            CreateMenuItems(dialog, menuItem.SubItems, menuItem.Text + (!string.IsNullOrEmpty(parentMenu)
                                                                                            ? "@" + parentMenu
                                                                                            : string.Empty), documentType);
                        }
                        else
                        {
                            // The Id is the count of registered leaf items plus one, so Ids start
                            // at 1. The map only grows after a successful add, so a failed add
                            // leaves the next item with the same Id. For example, the third leaf
                            // registered gets Id 3 and the names "___SolexMenuDialogItemClick0003"
                            // and "___SolexMenuDialogItemValidate0003".
                            menuItem.Id = this.MenuDialogItemCallbackMap.Count + 1;

                            // The map key uses the same four-digit Id as the callback names, so
                            // the key for Id 3 is "Solex_MenuDialogItemEventMap0003". The Id is
                            // unique until the map is replaced, so Dictionary.Add does not meet a
                            // duplicate key.
                            var CallbackFunctionMap_Name = string.Format("Solex_MenuDialogItemEventMap{0:0000}", menuItem.Id);
                            callbackName = string.Format("___SolexMenuDialogItemClick{0:0000}", menuItem.Id);
                            callbackValidateName = string.Format("___SolexMenuDialogItemValidate{0:0000}", menuItem.Id);
                            
                            // The menu string runs from leaf to root, joined with "@". For
                            // example, item "Open" in submenu "File" of dialog "Tools" gives
                            // "Open@File@Tools".
                            menuItem.SolidWorksMenuString = !string.IsNullOrEmpty(parentMenu) ? menuItem.Text + "@" + parentMenu + "@" + dialog.Text
                                                                                              : menuItem.Text + "@" + dialog.Text;
                            newMenuItemIndex = Sx.SolidWorks.AddMenuItem4(documentType,
                                                                          Sx.Application.Cookie,
                                                                          menuItem.SolidWorksMenuString,
                                                                          -1,
                                                                          callbackName,
                                                                          callbackValidateName,
                                                                          menuItem.StatusText,
                                                                          menuItem.Icon != null ? SOLROTIA.Common.Solex.System.Imaging.BitmapHandler.Instance.GetFilename(menuItem.Icon) : string.Empty);
                            if (newMenuItemIndex == -1)
                            {
                                Sx.Dialogs.ShowWarning(Languages.Base.WarningCouldNotAddMenuDialogItem);
                            }
                            else
                            {
                                this.MenuDialogItemCallbackMap.Add(CallbackFunctionMap_Name, menuItem);
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Class container to a single-level menu
    /// </summary>
    public class SxMenuDialog
    {
        /// <summary>
        /// List of menu items in the dialog
        /// </summary>
        public List<SxMenuDialogItem> Items { get; set; }

        /// <summary>
        /// Gets whether the dialog is selected
        /// </summary>
        public bool Selected { get; set; }

        /// <summary>
        /// Gets whether the dialog is enabled
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Gets menu dialog name
        /// </summary>
        public string Name { get; protected set; }

        /// <summary>
        /// Gets or sets menu dialog caption
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Position at which the menu dialog will be created
        /// </summary>
        public int Position { get; set; }

        /// <summary>
        /// Gets whether the dialog is visible in assembly documents
        /// </summary>
        public bool VisibleInAssemblies { get; set; }

        /// <summary>
        /// Gets whether the dialog is visible in part documents
        /// </summary>
        public bool VisibleInParts { get; set; }

        /// <summary>
        /// Gets whether the dialog is visible in drawing documents
        /// </summary>
        public bool VisibleInDrawings { get; set; }

        /// <summary>
        /// Gets whether the dialog is visible in SDM documents
        /// </summary>
        public bool VisibleInSDM { get; set; }

        /// <summary>
        /// Gets whether the dialog is visible outside documents
        /// </summary>
        public bool VisibleInNone { get; set; }

        /// <summary>
        /// Gets or sets any additional linked to this menu dialog
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public SxMenuDialog()
            : this("", false, true)
        {
        }

        /// <summary>
        /// Constructor with the dialog caption
        /// </summary>
        /// <param name="text">Caption of the menu dialog</param>
        public SxMenuDialog(string text)
            : this(text, false, true, true, true, true, true, true)
        {
        }

        /// <summary>
        /// Constructor with the dialog caption, selects and enables
        /// </summary>
        /// <param name="text">Caption of the menu dialog</param>
        /// <param name="selected">Whether the dialog is selected</param>
        /// <param name="enabled">Whether the dialog is enabled</param>
        public SxMenuDialog(string text, bool selected, bool enabled)
            : this(text, selected, enabled, true, true, true, true, true)
        {
        }

        /// <summary>
        /// Constructor with the dialog caption, selects, enables and visibility per document type
        /// </summary>
        /// <param name="text">Caption of the menu dialog</param>
        /// <param name="selected">Whether the dialog is selected</param>
        /// <param name="enabled">Whether the dialog is enabled</param>
        /// <param name="visibleInAssemblies">Whether the dialog is visible in assembly documents</param>
        /// <param name="visibleInParts">Whether the dialog is visible in part documents</param>
        /// <param name="visibleInDrawings">Whether the dialog is visible in drawing documents</param>
        /// <param name="visibleInSDM">Whether the dialog is visible in SDM documents</param>
        /// <param name="visibleInNone">Whether the dialog is visible outside documents</param>
        public SxMenuDialog(string text, bool selected, bool enabled,
                            bool visibleInAssemblies, bool visibleInParts, bool visibleInDrawings, bool visibleInSDM, bool visibleInNone)
            : base()
        {
            this.Items = new List<SxMenuDialogItem>();
            this.Selected = selected;
            this.Enabled = enabled;
            // This must come after Items is assigned, because GetName reads Items.Count. Items is
            // empty at that point, so every dialog gets the name "Solex_MenuDialogItem0000".
            this.Name = this.GetName();
            this.VisibleInAssemblies = visibleInAssemblies;
            this.VisibleInParts = visibleInParts;
            this.VisibleInDrawings = visibleInDrawings;
            this.VisibleInSDM = visibleInSDM;
            this.VisibleInNone = visibleInNone;
            // A null or empty caption falls back to the generated name.
            this.Text = string.IsNullOrEmpty(text) ? this.Name : text;

            // The position defaults to -1 and is passed unchanged to AddMenu.
            this.Position = -1;
        }

        /// <summary>
        /// Adds the specified menu item
        /// </summary>
        /// <param name="sxMenuItem">MenuDialogItem to add to this dialog</param>
        /// <returns>Whether the item has been added</returns>
        public bool AddItem(SxMenuDialogItem sxMenuItem)
        {
            try
            {
                // The check is by instance. Owner is set only when the item is actually added.
                if (!this.Items.Contains(sxMenuItem))
                {
                    sxMenuItem.Owner = this;
                    this.Items.Add(sxMenuItem);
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
        /// Adds the specified menu item
        /// </summary>
        /// <param name="text">Caption of the menu item</param>
        /// <param name="selected">Whether the menu item is selected</param>
        /// <param name="enabled">Whether the menu item is enabled</param>
        /// <param name="isSeparator">Whether the menu item is a separator type</param>
        /// <returns>Whether the item has been added</returns>
        public bool AddItem(string text, bool selected, bool enabled, bool isSeparator)
        {
            var item = new SxMenuDialogItem(this, text, selected, enabled);
            item.IsSeparator = isSeparator;
            item.Owner = this;
            return this.AddItem(item);
        }

        /// <summary>
        /// Adds a separator menu item
        /// </summary>
        /// <returns>Whether the item has been added</returns>
        public bool AddSeparatorItem()
        {
            // Separators get the generated name as their text, but CreateMenuItems never uses the
            // text of a separator.
            var item = new SxMenuDialogItem(this);
            item.IsSeparator = true;
            item.Owner = this;
            return this.AddItem(item);
        }

        /// <summary>
        /// Gets the last item in the list
        /// </summary>
        /// <returns>The last added SxMenuDialogItem</returns>
        public SxMenuDialogItem GetLastItem()
        {
            if (this.Items != null && this.Items.Count > 0)
            {
                return this.Items[this.Items.Count - 1];
            }
            return null;
        }

        private string GetName()
        {
            return string.Format("Solex_MenuDialogItem{0:0000}", this.Items.Count);
        }

        /// <summary>
        /// Gets or sets the menu item at the given index
        /// </summary>
        public SxMenuDialogItem this[int index]
        {
            get
            {
                // An index outside 0 to Count - 1 throws ArgumentOutOfRangeException from the
                // list.
                return this.Items[index];
            }
            set
            {
                this.Items[index] = value;
            }
        }
    }

    /// <summary>
    /// Class container to a menu item
    /// </summary>
    public class SxMenuDialogItem
    {
        public delegate void MenuDialogItemEventHandler(SxMenuDialogItem item);
        public event MenuDialogItemEventHandler Click;
        public event MenuDialogItemEventHandler Validate;

        /// <summary>
        /// Gets menu dialog name
        /// </summary>
        public string Name { get; protected set; }

        /// <summary>
        /// Gets or sets the list of submenu items
        /// </summary>
        public List<SxMenuDialogItem> SubItems { get; set; }

        /// <summary>
        /// Gets or sets the caption of the command
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets the status bar text of the command
        /// </summary>
        public string StatusText { get; set; }

        /// <summary>
        /// Gets or sets whether this item is a dividing line
        /// </summary>
        public bool IsSeparator { get; set; }

        /// <summary>
        /// Gets or sets whether this item is enable
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Gets or sets whether this item is selected
        /// </summary>
        public bool Selected { get; set; }

        /// <summary>
        /// Gets or sets the owner of this item
        /// </summary>
        public SxMenuDialog Owner { get; internal set; }

        /// <summary>
        /// Gets or sets an image for the menu item (16x16)
        /// </summary>
        public global::System.Drawing.Bitmap Icon { get; set; }

        /// <summary>
        /// Gets or sets any additional linked to this menu dialog item
        /// </summary>
        public object Tag { get; set; }

        private SxMenuDialogItem _Parent { get; set; }

        /// <summary>
        /// Gets or sets the parent item of this item
        /// </summary>
        public SxMenuDialogItem Parent
        {
            get
            {
                return this._Parent;
            }
            set
            {
                // The value must not be null, since its Owner, Enabled and Selected are read.
                // _Parent is set before GetName so the name is built from the parent rather than
                // the owner.
                this._Parent = value;
                this.Name = this.GetName();
                this.Owner = this._Parent.Owner;
                this.Enabled = this._Parent.Enabled;
                this.Selected = this._Parent.Selected;
            }
        }

        internal string SolidWorksMenuString { get; set; }
        /// <summary>
        /// Gets the Id of the item
        /// </summary>
        public int Id { get; internal set; }

        /// <summary>
        /// Default overloaded constructor
        /// </summary>
        /// <param name="owner">Dialog than owns this item</param>
        public SxMenuDialogItem(SxMenuDialog owner)
            : this(owner, "", false, true)
        {
        }

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        /// <param name="parentItem">Parent item than owns item</param>
        public SxMenuDialogItem(SxMenuDialogItem parentItem)
            : this(parentItem.Owner, "", false, true)
        {
            this.Parent = parentItem;
        }

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        /// <param name="owner">Dialog than owns this item</param>
        /// <param name="text">Text for the item</param>
        public SxMenuDialogItem(SxMenuDialog owner, string text)
            : this(owner, text, false, true)
        {
        }

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        /// <param name="parent">Parent item than owns item</param>
        /// <param name="text">Text for the item</param>
        public SxMenuDialogItem(SxMenuDialogItem parent, string text)
            : this(parent.Owner, text, false, true)
        {
            this.Parent = parent;
        }

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        /// <param name="parent">Parent item than owns item</param>
        /// <param name="text">Text for the item</param>
        /// <param name="selected">Whether the item is selected or not</param>
        /// <param name="enabled">Whether the item is enabled or not</param>
        public SxMenuDialogItem(SxMenuDialogItem parent, string text, bool selected, bool enabled)
            : this(parent.Owner, text, selected, enabled)
        {
            this.Parent = parent;
        }

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        /// <param name="owner">Dialog than owns this item</param>
        /// <param name="text">Text for the item</param>
        /// <param name="selected">Whether the item is selected or not</param>
        /// <param name="enabled">Whether the item is enabled or not</param>
        public SxMenuDialogItem(SxMenuDialog owner, string text, bool selected, bool enabled)
            : base()
        {
            this.Selected = selected;
            this.Enabled = enabled;
            this.IsSeparator = false;
            this.Owner = owner;
            // Owner must be set before this line, because GetName reads Owner when there is no
            // parent. A null owner with no parent throws here. Constructors that take a parent
            // first get an owner-based name, which the Parent setter then replaces.
            this.Name = this.GetName();
            this.SubItems = new List<SxMenuDialogItem>();
            this.Text = string.IsNullOrEmpty(text) ? this.Name : text;
        }

        /// <summary>
        /// Nothing happens when no Click handler is attached.
        /// </summary>
        internal void RaiseClick()
        {
            if (this.Click != null)
            {
                this.Click(this);
            }
        }

        /// <summary>
        /// Validate handlers run first and may change Enabled and Selected. Those two flags then
        /// map to the return value: both set returns Enabled plus Selected. An item with no handler
        /// always reports Enabled.
        /// </summary>
        internal int RaiseValidate()
        {
            if (this.Validate != null)
            {
                this.Validate(this);

                if (this.Enabled == false && this.Selected == false)
                {
                    return (int)MenuItemValidateEnum.Disabled;
                }
                else
                {
                    if (this.Enabled == true && this.Selected == false)
                    {
                        return (int)MenuItemValidateEnum.Enabled;
                    }
                    else
                    {
                        if (this.Enabled == false && this.Selected == true)
                        {
                            return (int)MenuItemValidateEnum.Selected;
                        }
                        else
                        {
                            if (this.Enabled == true && this.Selected == true)
                            {
                                return (int)MenuItemValidateEnum.Enabled + (int)MenuItemValidateEnum.Selected;
                            }
                        }
                    }
                }

                return (int)MenuItemValidateEnum.Disabled;
            }

            return (int)MenuItemValidateEnum.Enabled;
        }

        /// <summary>
        /// The counts are read before the item is added to its list. For example, the third item of
        /// a dialog named "Solex_MenuDialogItem0000" is "Solex_MenuDialogItem0000_Item_02".
        /// </summary>
        private string GetName()
        {
            if (this.Parent != null)
            {
                return this.Parent.Name + "_SubItem_" + string.Format("{0:00}", this.Parent.SubItems.Count);
            }
            return this.Owner.Name + "_Item_" + string.Format("{0:00}", this.Owner.Items.Count);
        }
    }
}
