/*
 * Wraps a SolidWorks PropertyManager page so that callers build it from typed wrapper controls and
 * handle plain .NET events. The abstract base creates the native page with a handler object and
 * gives out integer IDs from one shared counter. It creates each native control through a factory
 * and stores its wrapper in a map keyed by that ID. When SolidWorks calls back with a control ID,
 * the handler finds the wrapper, raises the matching wrapper event with event args, and for some
 * callbacks copies results from the args into its return value or ref parameters. Subclasses
 * supply BeforeShow, which Show runs before the page appears.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using SolidWorks.Interop.swdocumentmgr;
using SolidWorks.Interop.swpublished;

using SOLROTIA.Common.Solex.PropertyManager;
using SOLROTIA.Common.Solex.PropertyManager.Controls;
using SOLROTIA.Common.Solex.PropertyManager.Controls.Events;
using SOLROTIA.Common.Solex.PropertyManager.Interfaces;

namespace SOLROTIA.Common.Solex
{
    /// <summary>
    /// Maps each event-manager event type to the list of callbacks registered for it; every
    /// callback takes a single object argument.
    /// </summary>
    public class SxEventMgrActions : global::System.Collections.Generic.Dictionary<SxEventMgrTypeEnum, global::System.Collections.Generic.List<Action<Object>>> { }
    /// <summary>
    /// Per-document counterpart of the map above: each document event type maps to a list of action
    /// entries, each tied to a document title.
    /// </summary>
    public class SxEventMgrDocActions : global::System.Collections.Generic.Dictionary<SxEventMgrDocTypeEnum, global::System.Collections.Generic.List<SxEventMgrDocAction>> { }

    /// <summary>
    /// Groups an action type and a document title with the callbacks for that pair; all three have
    /// private setters, so the callback list is created once and callers add to it rather than
    /// replace it.
    /// </summary>
    public class SxEventMgrDocAction
    {
        public SxEventMgrDocActionTypeEnum Type { get; private set; }
        public String DocTitle { get; private set; }
        public global::System.Collections.Generic.List<Action<Object>> Actions { get; private set; }

        public SxEventMgrDocAction(SxEventMgrDocActionTypeEnum type, String docTitle)
        {
            DocTitle = docTitle;
            Actions = new global::System.Collections.Generic.List<Action<Object>>();
            Type = type;
        }

    }

    [ComVisibleAttribute(true)]
    public abstract class SxPropertyPageBase : IGroupProducible,
        IControlProducible,
        IMenuPopupItemProducible
    {
        /// <summary>
        /// Bound to the native page; creates the native controls and holds the left-align default
        /// that AddTab and AddGroup pass on to their Tab and Group wrappers.
        /// </summary>
        private readonly ControlFactory<PropertyManagerPage2> _controlFactory;
        /// <summary>
        /// Registry of every wrapper created on this page, including tabs, groups and popup menu
        /// items, keyed by the same ID given to SolidWorks; the handler depends on it to route each
        /// callback.
        /// </summary>
        private readonly global::System.Collections.Generic.Dictionary<int, Object> _controls;
        protected readonly PropertyManagerPage2 _propMgrPg;
        protected readonly SolidWorks.Interop.sldworks.SldWorks _swApp;

        /// <summary>
        /// Last ID handed out; it starts at 0, so the first control gets ID 1.
        /// </summary>
        private int _IDcounter;

        public abstract void BeforeShow();

        /// <summary>
        /// Private constructor run through this() by the protected constructor, so each event
        /// starts with no subscribers.
        /// </summary>
        private SxPropertyPageBase()
        {
            Activated = null;
            Closed = null;
            Closing = null;
        }

        /// <summary>
        /// Creates the native page and its factory. The factory is built before the status check,
        /// and if SolidWorks reports any status other than Okay the constructor throws
        /// ApplicationException with the status name, so no instance is returned.
        /// </summary>
        protected SxPropertyPageBase(swPropertyManagerPageOptions_e options,
            swPropertyManagerPageControlLeftAlign_e leftAlignDefault) : this()
        {
            Created = false;
            _swApp = Sx.SolidWorks;
            _controls = new global::System.Collections.Generic.Dictionary<int, Object>();
            _IDcounter = 0;

            // Receives the status code written by CreatePropertyManagerPage through the ref
            // parameter.
            int errors = 0;
            var opts = (int) options;
            // The handler is given this instance before the native page exists, so later
            // SolidWorks callbacks come back through it to the On* methods below.
            var hndlr = new SxPropertyPageBaseHandler2010(this);

            // The as-cast leaves the page null if the returned object is not a
            // PropertyManagerPage2.
            _propMgrPg = _swApp.CreatePropertyManagerPage("PMPage2", opts, hndlr, ref errors)
                as PropertyManagerPage2;

            _controlFactory = new ControlFactory<PropertyManagerPage2>(_propMgrPg, leftAlignDefault);

            var status = (swPropertyManagerPageStatus_e) errors;

            if (status != swPropertyManagerPageStatus_e.swPropertyManagerPage_Okay)
            {
                throw new global::System.ApplicationException(status.ToString());
            }

            Created = true;
        }

        /// <summary>
        /// Set true by Show and set false only in OnClosed, so it tracks the page from display
        /// until SolidWorks reports the close.
        /// </summary>
        [DefaultValue(false)]
        public Boolean Visible
        { get; private set; }

        /// <summary>
        /// Becomes true only as the last step of a constructor run that reached the Okay status.
        /// </summary>
        [DefaultValue(false)]
        public Boolean Created
        { get; private set; }

        public event EventHandler Activated;
        public event EventHandler Closed;
        public event SxPropertyPageClosingEventHandler Closing;
        public event SxPropertyPageKeystrokeEventHandler KeyPressed;

        /// <summary>
        /// Uses the new ID both as the control ID and in the caption, so a tab that gets ID 3 is
        /// titled "Tab3".
        /// </summary>
        protected Tab AddTab()
        {
            var id = CreateID();
            var obj = _propMgrPg.AddTab(id, "Tab" + id, "", 0);
            var tab = new Tab(this, obj, id, _controlFactory.LeftAlignDefault);
            AddControl(id, tab);
            return tab;
        }

        /// <summary>
        /// Called by the handler after SolidWorks activates the page; does nothing when no one has
        /// subscribed.
        /// </summary>
        internal void OnActivated(EventArgs args)
        {
            if (Activated != null)
            {
                Activated(this, args);
            }
        }

        internal void OnKeyPressed(SxPropertyPageKeyPressEventArgs args)
        {
            if (KeyPressed != null)
            {
                KeyPressed(this, args);
            }
        }

        /// <summary>
        /// Subscribers run before Visible is cleared, so during the Closed event Visible still
        /// reads true.
        /// </summary>
        internal void OnClosed(EventArgs args)
        {
            if (Closed != null)
            {
                Closed(this, args);
            }
            Visible = false;
        }

        /// <summary>
        /// Raised from the handler's OnClose with the close reason sent by SolidWorks, before
        /// AfterClose leads to OnClosed.
        /// </summary>
        internal void OnClosing(SxPropertyPageEventArgs args)
        {
            if (Closing != null)
            {
                Closing(this, args);
            }
        }

        /// <summary>
        /// Increments before returning, so IDs run 1, 2, 3 and so on. One counter serves every
        /// control kind, which keeps IDs unique across the whole page.
        /// </summary>
        internal Int32 CreateID()
        {
            _IDcounter += 1;

            return _IDcounter;
        }

        /// <summary>
        /// A second registration under an ID already in the map is ignored, so the first wrapper
        /// stored for an ID is the one callbacks reach.
        /// </summary>
        internal void AddControl(int id, Object control)
        {
            if (_controls.ContainsKey(id))
                return;

            _controls.Add(id, control);
        }

        /// <summary>
        /// Returns null for an unknown ID; the handler treats null as "no wrapper" by a type test
        /// or a null check after a cast.
        /// </summary>
        internal Object GetControlByID(int id)
        {
            if (_controls.ContainsKey(id))
                return _controls[id];

            return null;
        }

        /// <summary>
        /// Order matters: BeforeShow runs first so that subclasses can prepare the page, then the
        /// native page is shown, and only then is Visible set.
        /// </summary>
        public void Show()
        {
            BeforeShow();

            _propMgrPg.Show2(0);
            Visible = true;
        }

        /// <summary>
        /// Returns false without calling SolidWorks when the page is null; otherwise returns the
        /// result of SetMessage3, with the visibility enum passed as its int value.
        /// </summary>
        public Boolean SetMessage(String message, String caption,
            swPropertyManagerPageMessageVisibility visibility)
        {
            return _propMgrPg != null && _propMgrPg.SetMessage3(message, (int) visibility, 0, caption);
        }

        /// <summary>
        /// okay is passed straight to the native Close; Visible is not changed here but later, when
        /// SolidWorks calls AfterClose.
        /// </summary>
        public void Close(Boolean okay)
        {
            if (_propMgrPg != null)
            {
                _propMgrPg.Close(okay);
            }
        }

        public Group AddGroup()
        {
            return AddGroup(false);
        }

        /// <summary>
        /// Every group is created expanded and visible; checkbox adds the checkbox flag. The
        /// caption follows the ID, so ID 5 gives "Group5".
        /// </summary>
        public Group AddGroup(Boolean checkbox)
        {
            var opts = swAddGroupBoxOptions_e.swGroupBoxOptions_Expanded
                | swAddGroupBoxOptions_e.swGroupBoxOptions_Visible;

            if (checkbox)
            {
                opts |= swAddGroupBoxOptions_e.swGroupBoxOptions_Checkbox;
            }

            var id = CreateID();

            var obj = (PropertyManagerPageGroup) _propMgrPg.AddGroupBox(id, "Group" + id, (int) opts);

            var group = new Group(this, obj, id, _controlFactory.LeftAlignDefault);
            AddControl(id, group);

            return group;
        }

        /// <summary>
        /// Each Add method below follows the same steps: take a new ID, have the factory create the
        /// native control under that ID, wrap it together with this page, and register the wrapper
        /// so callbacks for that ID reach it.
        /// </summary>
        public Label AddLabel()
        {
            var id = CreateID();
            PropertyManagerPageLabel obj = _controlFactory.CreateLabel(id);
            var ctrl = new Label(this, obj, id);
            AddControl(id, ctrl);
            return ctrl;
        }

        public Checkbox AddCheckbox()
        {
            var id = CreateID();
            PropertyManagerPageCheckbox obj = _controlFactory.CreateCheckbox(id);
            var ctrl = new Checkbox(this, obj, id);
            AddControl(id, ctrl);
            return ctrl;
        }

        public Button AddButton()
        {
            var id = CreateID();
            PropertyManagerPageButton obj = _controlFactory.CreateButton(id);
            var ctrl = new Button(this, obj, id);
            AddControl(id, ctrl);
            return ctrl;
        }

        public Option AddOption()
        {
            var id = CreateID();
            PropertyManagerPageOption obj = _controlFactory.CreateOption(id);
            var ctrl = new Option(this, obj, id);
            AddControl(id, ctrl);
            return ctrl;
        }

        public Listbox AddListbox()
        {
            var id = CreateID();
            PropertyManagerPageListbox obj = _controlFactory.CreateListbox(id);
            var ctrl = new Listbox(this, obj, id);
            AddControl(id, ctrl);
            return ctrl;
        }

        public Combobox AddCombobox()
        {
            var id = CreateID();
            PropertyManagerPageCombobox obj = _controlFactory.CreateCombobox(id);
            var ctrl = new Combobox(this, obj, id);
            AddControl(id, ctrl);
            return ctrl;
        }

        public Numberbox AddNumberbox()
        {
            var id = CreateID();
            PropertyManagerPageNumberbox obj = _controlFactory.CreateNumberbox(id);
            var ctrl = new Numberbox(this, obj, id);
            AddControl(id, ctrl);
            return ctrl;
        }

        public Selectionbox AddSelectionbox()
        {
            var id = CreateID();
            PropertyManagerPageSelectionbox obj = _controlFactory.CreateSelectionbox(id);
            var ctrl = new Selectionbox(this, obj, id);
            AddControl(id, ctrl);
            return ctrl;
        }

        public ActiveX AddActiveX()
        {
            var id = CreateID();
            PropertyManagerPageActiveX obj = _controlFactory.CreateActiveX(id);
            var ctrl = new ActiveX(this, obj, id);
            AddControl(id, ctrl);
            return ctrl;
        }

        public Slider AddSlider()
        {
            var id = CreateID();
            PropertyManagerPageSlider obj = _controlFactory.CreateSlider(id);
            var ctrl = new Slider(this, obj, id);
            AddControl(id, ctrl);
            return ctrl;
        }

        public Bitmap AddBitmap()
        {
            var id = CreateID();
            PropertyManagerPageBitmap obj = _controlFactory.CreateBitmap(id);
            var ctrl = new Bitmap(this, obj, id);
            AddControl(id, ctrl);
            return ctrl;
        }

        /// <summary>
        /// Creates a bitmap button that is not checkable.
        /// </summary>
        public BitmapButton AddBitmapButton()
        {
            return AddBitmapButton(false);
        }

        public BitmapButton AddBitmapButton(Boolean checkable)
        {
            var id = CreateID();
            PropertyManagerPageBitmapButton obj = _controlFactory.CreateBitmapButton(id, checkable);
            var ctrl = new BitmapButton(this, obj, id);
            AddControl(id, ctrl);
            return ctrl;
        }

        public Textbox AddTextbox()
        {
            var id = CreateID();
            PropertyManagerPageTextbox obj = _controlFactory.CreateTextbox(id);
            var ctrl = new Textbox(this, obj, id);
            AddControl(id, ctrl);
            return ctrl;
        }

        /// <summary>
        /// Unlike the other Add methods, the wrapper is built first and the item is then added to
        /// the native page directly under the same ID, so that OnPopupMenuItem and
        /// OnPopupMenuItemUpdate can find it.
        /// </summary>
        public MenuPopupItem AddMenuPopupItem(String itemText, swDocumentTypes_e documentType, string hintText)
        {
            var id = CreateID();
            var mnuItem = new SOLROTIA.Common.Solex.PropertyManager.Controls.MenuPopupItem(id,
                itemText, documentType, hintText);
            _propMgrPg.AddMenuPopupItem(id, itemText, (int) documentType, hintText);
            AddControl(id, mnuItem);
            return mnuItem;
        }
    }

}

namespace SOLROTIA.Common.Solex.PropertyManager
{
    /// <summary>
    /// Receives the PropertyManager callbacks from SolidWorks and turns each one into an event on
    /// the page or on the wrapper whose ID matches the callback's Id argument.
    /// </summary>
    [ComVisibleAttribute(false)]
    public sealed class SxPropertyPageBaseHandler2010 :
        PropertyManagerPage2Handler7,
        IPropertyManagerPage2Handler7
    {
        private readonly SxPropertyPageBase _sxPropertyPageBase;

        private SxPropertyPageBaseHandler2010()
        { }

        /// <summary>
        /// Rejects a null page, since every callback dereferences it.
        /// </summary>
        internal SxPropertyPageBaseHandler2010(SxPropertyPageBase sxPropertyPageBase)
        {
            if (sxPropertyPageBase == null)
            {
                throw new ArgumentNullException("sxPropertyPageBase");
            }

            _sxPropertyPageBase = sxPropertyPageBase;
        }

        public void AfterActivation()
        {
            _sxPropertyPageBase.OnActivated(new EventArgs());
        }

        public void AfterClose()
        {
            _sxPropertyPageBase.OnClosed(new EventArgs());
        }

        /// <summary>
        /// Returns the ActionOnCreationFailure value that subscribers left in the args; when the ID
        /// does not belong to an ActiveX wrapper it returns 1.
        /// </summary>
        public int OnActiveXControlCreated(int Id, bool Status)
        {
            var ctrl = _sxPropertyPageBase.GetControlByID(Id);

            if (ctrl is ActiveX)
            {
                var args = new ActiveXControlCreatedEventArgs(Status);
                ((ActiveX) ctrl).OnControlCreated(args);
                return (int) args.ActionOnCreationFailure;
            }

            return 1;
        }

        /// <summary>
        /// Button and BitmapButton share the same ID space, so one callback serves both; the return
        /// after the Button branch skips the second type test.
        /// </summary>
        public void OnButtonPress(int Id)
        {
            var ctrl = _sxPropertyPageBase.GetControlByID(Id);

            if (ctrl is Button)
            {
                ((Button) ctrl).OnClick(new EventArgs());
                return;
            }

            if (ctrl is BitmapButton)
            {
                ((BitmapButton) ctrl).OnClick(new EventArgs());
            }
        }

        /// <summary>
        /// The cast yields null for an unregistered ID, which is skipped; an ID registered to
        /// another wrapper type makes the cast throw InvalidCastException.
        /// </summary>
        public void OnCheckboxCheck(int Id, bool Checked)
        {
            var ctrl = (Checkbox) _sxPropertyPageBase.GetControlByID(Id);

            if (ctrl != null)
            {
                ctrl.OnCheck(new CheckboxChangedEventArgs(Checked));
            }
        }

        public void OnClose(int Reason)
        {
            // The raw reason integer is cast to the close-reason enum without a range check.
            _sxPropertyPageBase.OnClosing(new SxPropertyPageEventArgs((swPropertyManagerPageCloseReasons_e) Reason));
        }

        public void OnComboboxEditChanged(int Id, string Text)
        {
            var ctrl = (Combobox) _sxPropertyPageBase.GetControlByID(Id);

            if (ctrl != null)
            {
                // The edited text comes from the callback, while the selection index is read from
                // the native combobox at the time of the call.
                ctrl.OnEditChanged(new ComboboxChangedEventArgs(Text, ctrl.Control.CurrentSelection));
            }
        }

        public void OnComboboxSelectionChanged(int Id, int Item)
        {
            var ctrl = (Combobox) _sxPropertyPageBase.GetControlByID(Id);

            if (ctrl != null)
            {
                // The callback gives only the item index, so the item text is read back from the
                // native control, with the index narrowed to short.
                ctrl.OnSelectionChanged(new ComboboxChangedEventArgs(ctrl.Control.get_ItemText((short) Item), Item));
            }
        }

        public void OnGroupCheck(int Id, bool Checked)
        {
            var ctrl = (Group) _sxPropertyPageBase.GetControlByID(Id);

            if (ctrl != null)
            {
                // The callback supplies only the checked state; the expanded state is read from
                // the native group so the args carry both.
                ctrl.OnCheck(new GroupChangedEventArgs(ctrl.Control.Expanded, Checked));
            }
        }

        public void OnGroupExpand(int Id, bool Expanded)
        {
            var ctrl = (Group) _sxPropertyPageBase.GetControlByID(Id);

            if (ctrl != null)
            {
                // The counterpart of OnGroupCheck: here expanded comes from the callback and
                // checked from the native group.
                ctrl.OnExpand(new GroupChangedEventArgs(Expanded, ctrl.Control.Checked));
            }
        }

        public bool OnHelp()
        {
            Sx.Dialogs.ShowInfo("OnHelp :: Not implemented");
            return true;
        }

        public bool OnKeystroke(int Wparam, int Message, int Lparam, int Id)
        {
            Sx.Dialogs.ShowInfo("OnKeystroke :: Not implemented");
            return true;
        }

        public void OnListboxSelectionChanged(int Id, int Item)
        {
            var ctrl = _sxPropertyPageBase.GetControlByID(Id);

            if (ctrl is Listbox)
            {
                ((Listbox) ctrl).OnSelectionChanged(new ListboxChangedEventArgs(Item));
                return;
            }


        }

        public bool OnNextPage()
        {
            Sx.Dialogs.ShowInfo("OnNextPage :: Not implemented");
            return true;
        }

        public void OnNumberboxChanged(int Id, double Value)
        {
            var ctrl = (Numberbox) _sxPropertyPageBase.GetControlByID(Id);

            if (ctrl != null)
            {
                ctrl.OnValueChanged(new NumberboxChangedEventArgs(Value));
            }
        }

        public void OnOptionCheck(int Id)
        {
            var ctrl = (Option) _sxPropertyPageBase.GetControlByID(Id);

            if (ctrl != null)
            {
                ctrl.OnClick(new EventArgs());
            }
        }

        public void OnPopupMenuItem(int Id)
        {
            var ctrl = _sxPropertyPageBase.GetControlByID(Id);

            if (ctrl is MenuPopupItem)
            {
                ((MenuPopupItem) ctrl).OnSelected(new EventArgs());
            }
        }

        /// <summary>
        /// retval is written only when the ID belongs to a MenuPopupItem, taking the State that
        /// subscribers set; for other IDs it keeps the value SolidWorks passed in.
        /// </summary>
        public void OnPopupMenuItemUpdate(int Id, ref int retval)
        {
            var ctrl = _sxPropertyPageBase.GetControlByID(Id);

            if (ctrl is MenuPopupItem)
            {
                var args = new MenuPopupItemStateEventArgs();
                ((MenuPopupItem) ctrl).OnState(args);
                retval = (int) args.State;
            }
        }

        public void OnGainedFocus(int Id)
        {
            Sx.Dialogs.ShowInfo("OnGainedFocus :: Not implemented");
        }

        public void OnLostFocus(int Id)
        {
            Sx.Dialogs.ShowInfo("OnLostFocus :: Not implemented");
        }

        public bool OnPreview()
        {
            Sx.Dialogs.ShowInfo("OnPreview :: Not implemented");
            return true;
        }

        public bool OnPreviousPage()
        {
            Sx.Dialogs.ShowInfo("OnPreviousPage :: Not implemented");
            return true;
        }

        public void OnRedo()
        {
            Sx.Dialogs.ShowInfo("OnRedo :: Not implemented");
        }

        public void OnSelectionboxCalloutCreated(int Id)
        {
            var ctrl = (Selectionbox) _sxPropertyPageBase.GetControlByID(Id);

            if (ctrl != null)
            {
                ctrl.OnCalloutCreated(new EventArgs());
            }
        }

        public void OnSelectionboxCalloutDestroyed(int Id)
        {
            var ctrl = (Selectionbox) _sxPropertyPageBase.GetControlByID(Id);

            if (ctrl != null)
            {
                ctrl.OnCalloutDestroyed(new EventArgs());
            }
        }

        public void OnSelectionboxFocusChanged(int Id)
        {
            var ctrl = (Selectionbox) _sxPropertyPageBase.GetControlByID(Id);

            if (ctrl != null)
            {
                ctrl.OnFocusChanged(new EventArgs());
            }
        }

        /// <summary>
        /// Count is the number of entries SolidWorks reports in the selection box list after the
        /// change.
        /// </summary>
        public void OnSelectionboxListChanged(int Id, int Count)
        {
            var ctrl = (Selectionbox) _sxPropertyPageBase.GetControlByID(Id);

            if (ctrl != null)
            {
                ctrl.OnListChanged(new SelectionboxChangedEventArgs(Count));
            }
        }

        public void OnSliderPositionChanged(int Id, double Value)
        {
            var ctrl = _sxPropertyPageBase.GetControlByID(Id);

            if (ctrl is Slider)
            {
                ((Slider) ctrl).OnPositionChanged(new SliderChangedEventArgs(Value));
            }
        }

        /// <summary>
        /// Fires when the user finishes dragging, whereas OnSliderPositionChanged fires for
        /// position changes; both pass the slider value reported by SolidWorks.
        /// </summary>
        public void OnSliderTrackingCompleted(int Id, double Value)
        {
            var ctrl = _sxPropertyPageBase.GetControlByID(Id);

            if (ctrl is Slider)
            {
                ((Slider) ctrl).OnTrackingCompleted(new SliderChangedEventArgs(Value));
            }
        }

        /// <summary>
        /// Subscribers may rewrite ItemText and decide whether to accept; both are copied back from
        /// the args. Selections for IDs that are not selection boxes are refused by returning
        /// false.
        /// </summary>
        public bool OnSubmitSelection(int Id, object Selection, int SelType, ref string ItemText)
        {

            var ctrl = _sxPropertyPageBase.GetControlByID(Id);

            if (ctrl is Selectionbox)
            {
                var args = new SelectionboxSubmitSelectionEventArgs(Selection, (swSelectType_e) SelType, ItemText);
                ((Selectionbox) ctrl).OnSubmitSelection(args);
                ItemText = args.ItemText;
                return args.AcceptedSelection;
            }

            return false;
        }

        /// <summary>
        /// Returns whether a subscriber marked the click as processed, or false when the ID is not
        /// a tab.
        /// </summary>
        public bool OnTabClicked(int Id)
        {
            var ctrl = _sxPropertyPageBase.GetControlByID(Id);

            if (ctrl is Tab)
            {
                var args = new TabClickEventArgs();
                ((Tab) ctrl).OnClick(args);
                return args.Processed;
            }

            return false;
        }

        public void OnTextboxChanged(int Id, string Text)
        {
            var ctrl = _sxPropertyPageBase.GetControlByID(Id);

            if (ctrl is Textbox)
            {
                ((Textbox) ctrl).OnTextChanged(new TextboxChangedEventArgs(Text));
                return;
            }
        }

        public void OnUndo()
        {
            Sx.Dialogs.ShowInfo("OnUndo :: Not implemented");
        }

        public void OnWhatsNew()
        {
            Sx.Dialogs.ShowInfo("OnWhatsNew :: Not implemented");
        }
    }
    
    /// <summary>
    /// Carries the reason SolidWorks gives when it starts closing the page.
    /// </summary>
    [ComVisibleAttribute(true)]
    public sealed class SxPropertyPageEventArgs : EventArgs
    {
        /// <summary>
        /// The constructor is internal, so only this assembly creates these args, and the Reason
        /// setter is private.
        /// </summary>
        internal SxPropertyPageEventArgs(swPropertyManagerPageCloseReasons_e reason)
        {
            Reason = reason;
        }

        public swPropertyManagerPageCloseReasons_e Reason { get; private set; }
    }
}
