/*
 * Describes one entry of a SolidWorks right-click popup menu and adds it to, or removes it from,
 * the running session through Sx.SolidWorks. The constructors set the entry's visibility per
 * document type (part, assembly, drawing, SDM), its enabled state and the selection types it
 * applies to, and some of them copy these flags from a parent entry. Create builds the menu path
 * and the callback names from Text, the parent's Text and Id. It then adds one popup item for each
 * enabled document type and each selection type, and Remove makes the same calls to take them out.
 * RaiseClick and RaiseValidate run the subscribed handlers, and RaiseValidate turns the Visible,
 * Enabled and Selected flags into an integer state code.
 */
namespace SOLROTIA.Common.Solex
{
    using SOLROTIA.Common.Solex.Languages;
    using Enums = SolidWorks.Interop.swconst;
    using Interop = SolidWorks.Interop.sldworks;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;

    /// <summary>
    /// Create must run before Remove, because Remove sends SolidWorksMenuString, which Create sets,
    /// together with the same Id and StatusText, so that its arguments match what was added.
    /// </summary>
    public class SxPopupMenuDialogItem
    {
        #region Constants
        /// <summary>
        /// State codes that RaiseValidate returns: codes 0 to 3 pair an enabled flag with a checked
        /// flag, and 4 stands for a hidden item.
        /// </summary>
        private const int MenuItemDisabledUnchecked = 0;
        private const int MenuItemEnabledUnchecked = 1;
        private const int MenuItemDisabledChecked = 2;
        private const int MenuItemEnabledChecked = 3;
        private const int MenuItemHidden = 4;
        #endregion

        #region Events
        /// <summary>
        /// Backing delegate for Click; RaiseClick reads it directly, and the custom accessors below
        /// update it without a lock.
        /// </summary>
        private PopupMenuDialogItemEventHandler __OnClickEvent;
        public event PopupMenuDialogItemEventHandler Click
        {
            // Reads the current delegate, builds a combined one and swaps it in only if the field
            // still holds the value that was read; if another thread changed it in between, the
            // loop retries with the newer value, so no subscription is lost.
            add
            {
                PopupMenuDialogItemEventHandler onClickEvent = this.__OnClickEvent;
                PopupMenuDialogItemEventHandler previousOnClickEvent;
                do
                {
                    previousOnClickEvent = onClickEvent;
                    PopupMenuDialogItemEventHandler newOnClickEvent = (PopupMenuDialogItemEventHandler)Delegate.Combine(previousOnClickEvent, value);
                    onClickEvent = global::System.Threading.Interlocked.CompareExchange(ref this.__OnClickEvent, newOnClickEvent, previousOnClickEvent);
                }
                while ((object)onClickEvent != (object)previousOnClickEvent);
            }
            // Same compare-and-swap loop as add, but using Delegate.Remove; removing a handler
            // that is not subscribed leaves the invocation list as it was.
            remove
            {
                PopupMenuDialogItemEventHandler onClickEvent = this.__OnClickEvent;
                PopupMenuDialogItemEventHandler previousOnClickEvent;
                do
                {
                    previousOnClickEvent = onClickEvent;
                    PopupMenuDialogItemEventHandler newOnClickEvent = (PopupMenuDialogItemEventHandler)Delegate.Remove(previousOnClickEvent, value);
                    onClickEvent = global::System.Threading.Interlocked.CompareExchange(ref this.__OnClickEvent, newOnClickEvent, previousOnClickEvent);
                }
                while ((object)onClickEvent != (object)previousOnClickEvent);
            }
        }

        /// <summary>
        /// Backing delegate for Validate, updated by the same lock-free accessors as Click.
        /// </summary>
        private PopupMenuDialogItemEventHandler __OnValidateEvent;
        public event PopupMenuDialogItemEventHandler Validate
        {
            add
            {
                PopupMenuDialogItemEventHandler onValidateEvent = this.__OnValidateEvent;
                PopupMenuDialogItemEventHandler previousOnValidateEvent;
                do
                {
                    previousOnValidateEvent = onValidateEvent;
                    PopupMenuDialogItemEventHandler newOnValidateEvent = (PopupMenuDialogItemEventHandler)Delegate.Combine(previousOnValidateEvent, value);
                    onValidateEvent = global::System.Threading.Interlocked.CompareExchange(ref this.__OnValidateEvent, newOnValidateEvent, previousOnValidateEvent);
                }
                while ((object)onValidateEvent != (object)previousOnValidateEvent);
            }
            remove
            {
                PopupMenuDialogItemEventHandler onValidateEvent = this.__OnValidateEvent;
                PopupMenuDialogItemEventHandler previousOnValidateEvent;
                do
                {
                    previousOnValidateEvent = onValidateEvent;
                    PopupMenuDialogItemEventHandler newOnValidateEvent = (PopupMenuDialogItemEventHandler)Delegate.Remove(previousOnValidateEvent, value);
                    onValidateEvent = global::System.Threading.Interlocked.CompareExchange(ref this.__OnValidateEvent, newOnValidateEvent, previousOnValidateEvent);
                }
                while ((object)onValidateEvent != (object)previousOnValidateEvent);
            }
        }

        /// <summary>
        /// Calls every Click handler with this item as the argument; with no subscribers nothing
        /// happens.
        /// </summary>
        internal void RaiseClick()
        {
            if (this.__OnClickEvent != null)
                this.__OnClickEvent(this);
        }

        /// <summary>
        /// Handlers run before the flags are read, so a handler can change Visible, Enabled and
        /// Selected to decide the result. Example: if the handlers leave Visible true, Enabled
        /// false and Selected true, the method returns 2.
        /// </summary>
        internal int RaiseValidate()
        {
            if (this.__OnValidateEvent != null)
            {
                this.__OnValidateEvent(this);

                // A hidden item returns 4 no matter what Enabled and Selected hold.
                if (Visible)
                {
                    if (Enabled == false && Selected == false)
                        return MenuItemDisabledUnchecked;
                    if (Enabled == true && Selected == false)
                        return MenuItemEnabledUnchecked;
                    if (Enabled == false && Selected == true)
                        return MenuItemDisabledChecked;
                    if (Enabled == true && Selected == true)
                        return MenuItemEnabledChecked;
                    // The four checks above cover every pair of bool values, so this return only
                    // acts as a fallback.
                    return MenuItemDisabledUnchecked;
                }

                return MenuItemHidden;
            }

            // With no Validate subscriber the flags are not read, and the item is reported as
            // enabled and unchecked.
            return MenuItemEnabledUnchecked;
        }
        #endregion

        #region Properties
        public bool VisibleInAssemblies { get; set; }

        public bool VisibleInParts { get; set; }

        public bool VisibleInDrawings { get; set; }

        public bool VisibleInSDM { get; set; }

        /// <summary>
        /// Create and Remove go through this list once for each enabled document type; two
        /// selection types with all four document flags on give eight registrations.
        /// </summary>
        public List<Enums.swSelectType_e> SpecificSelections { get; set; }

        /// <summary>
        /// Set once in the constructor from GetName; only this class and its subclasses can change
        /// it.
        /// </summary>
        public string Name { get; protected set; }

        /// <summary>
        /// Starts empty; GetName reads its Count to number sub-items.
        /// </summary>
        public List<SxPopupMenuDialogItem> SubItems { get; set; }

        public string Text { get; set; }

        public string StatusText { get; set; }

        public bool Visible { get; set; }

        public bool Enabled { get; set; }

        public bool Selected { get; set; }

        public SxPopupMenuDialogItem Parent { get; set; }

        /// <summary>
        /// Menu path passed to SolidWorks, which Create sets to Text or to "ParentText@Text";
        /// Remove passes the same value.
        /// </summary>
        internal string SolidWorksMenuString { get; set; }

        /// <summary>
        /// Appears, padded to four digits, in the callback names that Create and Remove pass, so it
        /// must hold its final value before Create and stay unchanged until Remove.
        /// </summary>
        public int Id { get; internal set; }

        public object Tag { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Visible and enabled in all four document types; through the chain below it registers for
        /// body-feature selections only.
        /// </summary>
        public SxPopupMenuDialogItem(string text)
            : this(text, true, true) { }

        /// <summary>
        /// The chained constructor first assigns the body-feature list, and this line then replaces
        /// it, so a null argument ends with an empty list and no warning.
        /// </summary>
        public SxPopupMenuDialogItem(string text, List<Enums.swSelectType_e> specificSelections)
            : this(text)
        {
            this.SpecificSelections = specificSelections ?? new List<Enums.swSelectType_e>();
        }

        /// <summary>
        /// Copies Visible, the four per-document flags and Enabled from the parent, but not
        /// Selected or Text. SpecificSelections becomes the parent's own list object, so adding to
        /// either list changes both.
        /// </summary>
        public SxPopupMenuDialogItem(SxPopupMenuDialogItem parent, string text)
            : this(text)
        {
            this.Parent = parent;

            if (parent != null)
            {
                this.Visible = parent.Visible;
                this.VisibleInAssemblies = parent.VisibleInAssemblies;
                this.VisibleInDrawings = parent.VisibleInDrawings;
                this.VisibleInParts = parent.VisibleInParts;
                this.VisibleInSDM = parent.VisibleInSDM;
                this.Enabled = parent.Enabled;
                this.SpecificSelections = parent.SpecificSelections;
            }
        }

        /// <summary>
        /// Copies the same flags as the constructor above, but keeps its own selection list; a null
        /// list becomes an empty one.
        /// </summary>
        public SxPopupMenuDialogItem(SxPopupMenuDialogItem parent, string text, List<Enums.swSelectType_e> specificSelections)
            : this(text)
        {
            this.Parent = parent;

            this.SpecificSelections = specificSelections ?? new List<Enums.swSelectType_e>();

            if (parent != null)
            {
                this.Visible = parent.Visible;
                this.VisibleInAssemblies = parent.VisibleInAssemblies;
                this.VisibleInDrawings = parent.VisibleInDrawings;
                this.VisibleInParts = parent.VisibleInParts;
                this.VisibleInSDM = parent.VisibleInSDM;
                this.Enabled = parent.Enabled;
            }
        }

        /// <summary>
        /// Visible and Enabled come from the arguments and the four per-document flags from the
        /// parent; the selections stay at the body-feature default.
        /// </summary>
        public SxPopupMenuDialogItem(SxPopupMenuDialogItem parent, string text, bool visible, bool enabled)
            : this(text, visible, enabled)
        {
            this.Parent = parent;

            if (parent != null)
            {
                this.VisibleInAssemblies = parent.VisibleInAssemblies;
                this.VisibleInDrawings = parent.VisibleInDrawings;
                this.VisibleInParts = parent.VisibleInParts;
                this.VisibleInSDM = parent.VisibleInSDM;
            }
        }

        /// <summary>
        /// Takes every flag from the arguments and only links the parent.
        /// </summary>
        public SxPopupMenuDialogItem(SxPopupMenuDialogItem parent, string text, bool visible, bool enabled, bool visibleInAssemblies, bool visibleInParts, bool visibleInDrawings, bool visibleInSDM)
            : this(text, visible, enabled, visibleInAssemblies, visibleInParts, visibleInDrawings, visibleInSDM)
        {
            this.Parent = parent;
        }

        public SxPopupMenuDialogItem(SxPopupMenuDialogItem parent, string text, bool visible, bool enabled, bool visibleInAssemblies, bool visibleInParts, bool visibleInDrawings, bool visibleInSDM, List<Enums.swSelectType_e> specificSelections)
            : this(text, visible, enabled, visibleInAssemblies, visibleInParts, visibleInDrawings, visibleInSDM, specificSelections)
        {
            this.Parent = parent;
        }

        /// <summary>
        /// Shows the item in all four document types with the default selection.
        /// </summary>
        public SxPopupMenuDialogItem(string text, bool visible, bool enabled)
            : this(text, visible, enabled, true, true, true, true) { }

        /// <summary>
        /// Supplies a one-entry body-feature list as the default selection.
        /// </summary>
        public SxPopupMenuDialogItem(string text, bool visible, bool enabled, bool visibleInAssemblies, bool visibleInParts, bool visibleInDrawings, bool visibleInSDM)
            : this(text, visible, enabled, visibleInAssemblies, visibleInParts, visibleInDrawings, visibleInSDM, new List<Enums.swSelectType_e> { Enums.swSelectType_e.swSelBODYFEATURES }) { }

        /// <summary>
        /// Main constructor that every other one chains to; it always starts with Parent null and
        /// an empty SubItems list.
        /// </summary>
        public SxPopupMenuDialogItem(string text, bool visible, bool enabled, bool visibleInAssemblies, bool visibleInParts, bool visibleInDrawings, bool visibleInSDM, List<Enums.swSelectType_e> specificSelections)
        {
            this.Visible = visible;
            this.Enabled = enabled;
            this.Name = GetName();
            this.Parent = null;
            this.SubItems = new List<SxPopupMenuDialogItem>();
            this.VisibleInAssemblies = visibleInAssemblies;
            this.VisibleInDrawings = visibleInDrawings;
            this.VisibleInParts = visibleInParts;
            this.VisibleInSDM = visibleInSDM;

            // A null or empty selection list shows a warning and leaves SpecificSelections empty,
            // unless a chained constructor sets it afterwards, for example to the parent's list.
            // Create and Remove then register nothing for the item.
            if (specificSelections != null && specificSelections.Count > 0)
                this.SpecificSelections = specificSelections;
            else
            {
                this.SpecificSelections = new List<Enums.swSelectType_e>();
                Sx.Dialogs.ShowWarning(string.Format(Base.WarningMissingSpecificSelectionsInPopupMenuDialogItem, this.Text));
            }

            // A null or empty text falls back to Name, and StatusText then copies the final Text.
            this.Text = string.IsNullOrEmpty(text) ? this.Name : text;
            this.StatusText = this.Text;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Create popup menu dialog item
        /// </summary>
        public void Create()
        {
            // Registers the item as a top-level entry, with its own Text as the menu path.
            this.Create(null);
        }

        /// <summary>
        /// Create popup menu dialgo item with parent.
        /// </summary>
        /// <param name="parent">The parent popup menu dialog item that this item is child of.</param>
        public void Create(SxPopupMenuDialogItem parent)
        {
            // With a parent that has Text, the path is "Parent@Child"; for example, parent "Tools"
            // and item "Export" give "Tools@Export". Otherwise the path is Text alone.
            this.SolidWorksMenuString = parent != null && !string.IsNullOrEmpty(parent.Text) ? parent.Text + "@" + this.Text : this.Text;

            // Id 7 gives "___SolexPopupMenuDialogItemClick0007" and the matching Validate name;
            // these are the callback names handed to SolidWorks for this item.
            string clickCallback = string.Format("___SolexPopupMenuDialogItemClick{0:0000}", this.Id);
            string validateCallback = string.Format("___SolexPopupMenuDialogItemValidate{0:0000}", this.Id);

            // Makes one AddMenuPopupItem2 call per selection type for each enabled document type.
            // A failed call only shows a warning and the loops go on, so an item can end up
            // registered for some combinations only.
            if (this.VisibleInParts)
            {
                foreach (Enums.swSelectType_e selectionType in this.SpecificSelections)
                {
                    if (!Sx.SolidWorks.AddMenuPopupItem2((int)Enums.swDocumentTypes_e.swDocPART, Sx.Application.Cookie, (int)selectionType, this.SolidWorksMenuString, clickCallback, validateCallback, this.StatusText, ""))
                        Sx.Dialogs.ShowWarning(string.Format(Base.WarningCouldNotCreatePopupMenuDialogItem, this.Text, string.Format("swDocPART ({0})", selectionType)));
                }
            }

            if (this.VisibleInAssemblies)
            {
                foreach (Enums.swSelectType_e selectionType in this.SpecificSelections)
                {
                    if (!Sx.SolidWorks.AddMenuPopupItem2((int)Enums.swDocumentTypes_e.swDocASSEMBLY, Sx.Application.Cookie, (int)selectionType, this.SolidWorksMenuString, clickCallback, validateCallback, this.StatusText, ""))
                        Sx.Dialogs.ShowWarning(string.Format(Base.WarningCouldNotCreatePopupMenuDialogItem, this.Text, string.Format("swDocASSEMBLY ({0})", selectionType)));
                }
            }

            if (this.VisibleInDrawings)
            {
                foreach (Enums.swSelectType_e selectionType in this.SpecificSelections)
                {
                    if (!Sx.SolidWorks.AddMenuPopupItem2((int)Enums.swDocumentTypes_e.swDocDRAWING, Sx.Application.Cookie, (int)selectionType, this.SolidWorksMenuString, clickCallback, validateCallback, this.StatusText, ""))
                        Sx.Dialogs.ShowWarning(string.Format(Base.WarningCouldNotCreatePopupMenuDialogItem, this.Text, string.Format("swDocDRAWING ({0})", selectionType)));
                }
            }

            if (this.VisibleInSDM)
            {
                foreach (Enums.swSelectType_e selectionType in this.SpecificSelections)
                {
                    if (!Sx.SolidWorks.AddMenuPopupItem2((int)Enums.swDocumentTypes_e.swDocSDM, Sx.Application.Cookie, (int)selectionType, this.SolidWorksMenuString, clickCallback, validateCallback, this.StatusText, ""))
                        Sx.Dialogs.ShowWarning(string.Format(Base.WarningCouldNotCreatePopupMenuDialogItem, this.Text, string.Format("swDocSDM ({0})", selectionType)));
                }
            }
        }

        /// <summary>
        /// Repeats Create's calls with RemoveMenuPopupItem2, using the same document flags,
        /// selection types, menu path, callback names and status text; each failure shows a warning
        /// and the remaining calls are still made.
        /// </summary>
        public void Remove()
        {
            if (this.VisibleInParts)
            {
                foreach (Enums.swSelectType_e selectionType in this.SpecificSelections)
                {
                    if (!Sx.SolidWorks.RemoveMenuPopupItem2((int)Enums.swDocumentTypes_e.swDocPART, Sx.Application.Cookie, (int)selectionType, this.SolidWorksMenuString, string.Format("___SolexPopupMenuDialogItemClick{0:0000}", this.Id), string.Format("___SolexPopupMenuDialogItemValidate{0:0000}", this.Id), this.StatusText, ""))
                        Sx.Dialogs.ShowWarning(string.Format(Base.WarningCouldNotRemovePopupMenuDialogItem, this.Text, string.Format("swDocPART ({0})", selectionType)));
                }
            }

            if (this.VisibleInAssemblies)
            {
                foreach (Enums.swSelectType_e selectionType in this.SpecificSelections)
                {
                    if (!Sx.SolidWorks.RemoveMenuPopupItem2((int)Enums.swDocumentTypes_e.swDocASSEMBLY, Sx.Application.Cookie, (int)selectionType, this.SolidWorksMenuString, string.Format("___SolexPopupMenuDialogItemClick{0:0000}", this.Id), string.Format("___SolexPopupMenuDialogItemValidate{0:0000}", this.Id), this.StatusText, ""))
                        Sx.Dialogs.ShowWarning(string.Format(Base.WarningCouldNotRemovePopupMenuDialogItem, this.Text, string.Format("swDocASSEMBLY ({0})", selectionType)));
                }
            }

            if (this.VisibleInDrawings)
            {
                foreach (Enums.swSelectType_e selectionType in this.SpecificSelections)
                {
                    if (!Sx.SolidWorks.RemoveMenuPopupItem2((int)Enums.swDocumentTypes_e.swDocDRAWING, Sx.Application.Cookie, (int)selectionType, this.SolidWorksMenuString, string.Format("___SolexPopupMenuDialogItemClick{0:0000}", this.Id), string.Format("___SolexPopupMenuDialogItemValidate{0:0000}", this.Id), this.StatusText, ""))
                        Sx.Dialogs.ShowWarning(string.Format(Base.WarningCouldNotRemovePopupMenuDialogItem, this.Text, string.Format("swDocDRAWING  ({0})", selectionType)));
                }
            }

            if (this.VisibleInSDM)
            {
                foreach (Enums.swSelectType_e selectionType in this.SpecificSelections)
                {
                    if (!Sx.SolidWorks.RemoveMenuPopupItem2((int)Enums.swDocumentTypes_e.swDocSDM, Sx.Application.Cookie, (int)selectionType, this.SolidWorksMenuString, string.Format("___SolexPopupMenuDialogItemClick{0:0000}", this.Id), string.Format("___SolexPopupMenuDialogItemValidate{0:0000}", this.Id), this.StatusText, ""))
                        Sx.Dialogs.ShowWarning(string.Format(Base.WarningCouldNotRemovePopupMenuDialogItem, this.Text, string.Format("swDocSDM  ({0})", selectionType)));
                }
            }
        }

        /// <summary>
        /// A sub-item name adds the parent's current SubItems count in two digits, for example
        /// "Menu_SubItem_03" when the parent already has three; without a parent, the name is built
        /// from GetHashCode.
        /// </summary>
        private string GetName()
        {
            if (this.Parent != null)
                return this.Parent.Name + "_SubItem_" + string.Format("{0:00}", this.Parent.SubItems.Count);
            return string.Format("Solex_PopupMenuDialogItem{0:0000}_Item_{0}", this.GetHashCode());
        }
        #endregion

        #region Sub-types
        /// <summary>
        /// Signature shared by the Click and Validate handlers; the item raising the event is the
        /// only argument.
        /// </summary>
        public delegate void PopupMenuDialogItemEventHandler(SxPopupMenuDialogItem item);
        #endregion
    }
}
