// Stand-in for the CAD host's interop API (property manager pages): pages, tabs, groups and controls kept in memory; the page calls its handler as the host's panel would.
using System.Collections.Generic;
using SolidWorks.Interop.swconst;
using SolidWorks.Interop.swpublished;

namespace SolidWorks.Interop.swconst
{
    public enum swPropertyManagerPageOptions_e { }
    public enum swPropertyManagerPageControlLeftAlign_e { }
    public enum swPropertyManagerPageMessageVisibility { }
    public enum swPropertyManagerPageStatus_e { swPropertyManagerPage_Okay = 0 }
    public enum swPropertyManagerPageCloseReasons_e { swPropertyManagerPageClose_Okay = 1, swPropertyManagerPageClose_Cancel = 2 }
    public enum swAddGroupBoxOptions_e { swGroupBoxOptions_Checkbox = 1, swGroupBoxOptions_Visible = 2, swGroupBoxOptions_Expanded = 4 }
    public enum swAddControlOptions_e { swControlOptions_Visible = 1, swControlOptions_Enabled = 2, swControlOptions_SmallGapAbove = 4 }
    public enum swHandleActiveXCreationFailure_e { swHandleActiveXCreationFailure_DoNothing = 0, swHandleActiveXCreationFailure_ShowErrorMessage = 1 }
    public enum swPropertyManagerPageControlType_e
    {
        swControlType_Label = 1, swControlType_Checkbox, swControlType_Button, swControlType_Option, swControlType_Textbox,
        swControlType_Listbox, swControlType_Combobox, swControlType_Numberbox, swControlType_Selectionbox, swControlType_ActiveX,
        swControlType_Bitmap, swControlType_BitmapButton, swControlType_CheckableBitmapButton, swControlType_Slider
    }
}

namespace SolidWorks.Interop.swpublished
{
    public partial interface IPropertyManagerPage2Handler7
    {
        void AfterActivation();
        void AfterClose();
        int OnActiveXControlCreated(int Id, bool Status);
        void OnButtonPress(int Id);
        void OnCheckboxCheck(int Id, bool Checked);
        void OnClose(int Reason);
        void OnComboboxEditChanged(int Id, string Text);
        void OnComboboxSelectionChanged(int Id, int Item);
        void OnGroupCheck(int Id, bool Checked);
        void OnGroupExpand(int Id, bool Expanded);
        bool OnHelp();
        bool OnKeystroke(int Wparam, int Message, int Lparam, int Id);
        void OnListboxSelectionChanged(int Id, int Item);
        bool OnNextPage();
        void OnNumberboxChanged(int Id, double Value);
        void OnOptionCheck(int Id);
        void OnPopupMenuItem(int Id);
        void OnPopupMenuItemUpdate(int Id, ref int retval);
        void OnGainedFocus(int Id);
        void OnLostFocus(int Id);
        bool OnPreview();
        bool OnPreviousPage();
        void OnRedo();
        void OnSelectionboxCalloutCreated(int Id);
        void OnSelectionboxCalloutDestroyed(int Id);
        void OnSelectionboxFocusChanged(int Id);
        void OnSelectionboxListChanged(int Id, int Count);
        void OnSliderPositionChanged(int Id, double Value);
        void OnSliderTrackingCompleted(int Id, double Value);
        bool OnSubmitSelection(int Id, object Selection, int SelType, ref string ItemText);
        bool OnTabClicked(int Id);
        void OnTextboxChanged(int Id, string Text);
        void OnUndo();
        void OnWhatsNew();
    }

    public partial interface PropertyManagerPage2Handler7 : IPropertyManagerPage2Handler7 { }
}

namespace SolidWorks.Interop.sldworks
{
    public partial class SldWorks
    {
        /// <summary>The page now shown in the panel, or null.</summary>
        public PropertyManagerPage ActivePropertyManagerPage { get; internal set; }

        public object CreatePropertyManagerPage(string Title, int Options, object Handler, ref int Errors)
        {
            // The status is always Okay and the page is always built here. In the real API, Errors
            // reports creation failures. A handler that does not implement
            // IPropertyManagerPage2Handler7 throws an InvalidCastException here instead.
            Errors = (int)swPropertyManagerPageStatus_e.swPropertyManagerPage_Okay;
            return new PropertyManagerPage { Host = this, Title = Title, Options = Options, Handler = (IPropertyManagerPage2Handler7)Handler };
        }
    }

    public partial class PropertyManagerPage : PropertyManagerPage2
    {
        private readonly Dictionary<int, PropertyManagerPageControl> _all = new Dictionary<int, PropertyManagerPageControl>();
        public SldWorks Host { get; internal set; }
        public string Title { get; internal set; }
        public int Options { get; internal set; }
        public IPropertyManagerPage2Handler7 Handler { get; internal set; }
        public bool Visible { get; private set; }
        public string Message { get; private set; }
        public string MessageCaption { get; private set; }
        public int MessageVisibility { get; private set; }
        /// <summary>Tabs, groups and controls placed directly on the page.</summary>
        public readonly List<PropertyManagerPageControl> Items = new List<PropertyManagerPageControl>();
        /// <summary>Popup menu items by id: text.</summary>
        public readonly Dictionary<int, string> MenuPopupItems = new Dictionary<int, string>();

        /// <summary>Any tab, group or control of the page by its id.</summary>
        public PropertyManagerPageControl this[int id] { get { return _all[id]; } }

        public PropertyManagerPageTab AddTab(int Id, string Caption, string BitmapPath, int Options)
        {
            // BitmapPath is dropped in this stub, so a tab has no image, unlike the real host,
            // which shows the bitmap on the tab.
            return (PropertyManagerPageTab)Add(Items, new PropertyManagerPageTabImpl(), Id, 0, Caption, 0, Options, null);
        }

        public object AddGroupBox(int Id, string Caption, int Options) { return AddGroupBox(Items, Id, Caption, Options); }

        public object AddControl(int Id, short ControlType, string Caption, short LeftAlign, int Options, string Tip)
        {
            return AddControl(Items, Id, ControlType, Caption, LeftAlign, Options, Tip);
        }

        /// <summary>
        /// DocumentType and Hint are ignored in this stub, unlike the real host, which uses them to
        /// decide where the item appears and what hint it shows.
        /// </summary>
        public void AddMenuPopupItem(int Id, string Text, int DocumentType, string Hint) { MenuPopupItems[Id] = Text; }

        /// <summary>
        /// Expanded is ignored in this stub, so the message box's expanded state is never recorded,
        /// and the call always returns true.
        /// </summary>
        public bool SetMessage3(string Message, int Visibility, int Expanded, string Caption)
        {
            this.Message = Message;
            MessageVisibility = Visibility;
            MessageCaption = Caption;
            return true;
        }

        public void Show2(int Options)
        {
            Visible = true;
            Host.ActivePropertyManagerPage = this;
            foreach (var c in _all.Values)
                if (c is PropertyManagerPageActiveX) Handler.OnActiveXControlCreated(c.Id, false); // no ActiveX on this host
            Handler.AfterActivation();
        }

        public void Close(bool Okay)
        {
            if (!Visible) return;
            Handler.OnClose((int)(Okay ? swPropertyManagerPageCloseReasons_e.swPropertyManagerPageClose_Okay : swPropertyManagerPageCloseReasons_e.swPropertyManagerPageClose_Cancel));
            Visible = false;
            if (Host.ActivePropertyManagerPage == this) Host.ActivePropertyManagerPage = null;
            Handler.AfterClose();
        }

        // What the user does on the shown page: the control's value changes first, then the handler hears of it.
        public void Click(int id) { Handler.OnButtonPress(id); }

        public void Check(int id, bool value)
        {
            var g = _all[id] as PropertyManagerPageGroup;
            if (g != null) { g.Checked = value; Handler.OnGroupCheck(id, value); return; }
            ((PropertyManagerPageCheckbox)_all[id]).Checked = value;
            Handler.OnCheckboxCheck(id, value);
        }

        public void Expand(int id, bool value)
        {
            ((PropertyManagerPageGroup)_all[id]).Expanded = value;
            Handler.OnGroupExpand(id, value);
        }

        public void Choose(int id)
        {
            ((PropertyManagerPageOption)_all[id]).Checked = true;
            Handler.OnOptionCheck(id);
        }

        public void Select(int id, int item)
        {
            var c = _all[id] as PropertyManagerPageCombobox;
            if (c != null) { c.CurrentSelection = (short)item; Handler.OnComboboxSelectionChanged(id, item); return; }
            ((PropertyManagerPageListbox)_all[id]).CurrentSelection = (short)item;
            Handler.OnListboxSelectionChanged(id, item);
        }

        public void SetText(int id, string text)
        {
            var c = _all[id] as PropertyManagerPageCombobox;
            if (c != null) { c.EditText = text; Handler.OnComboboxEditChanged(id, text); return; }
            ((PropertyManagerPageTextbox)_all[id]).Text = text;
            Handler.OnTextboxChanged(id, text);
        }

        /// <summary>Numberbox: new value; slider: dragged to the position and let go.</summary>
        public void SetNumber(int id, double value)
        {
            var s = _all[id] as PropertyManagerPageSlider;
            if (s != null) { s.Position = value; Handler.OnSliderPositionChanged(id, value); Handler.OnSliderTrackingCompleted(id, value); return; }
            ((PropertyManagerPageNumberbox)_all[id]).Value = value;
            Handler.OnNumberboxChanged(id, value);
        }

        public bool ClickTab(int id) { return Handler.OnTabClicked(id); }

        /// <summary>Offers a selected object to a selection box; an accepted one enters its list.</summary>
        public bool SubmitSelection(int id, object selection, int selType, string itemText)
        {
            if (!Handler.OnSubmitSelection(id, selection, selType, ref itemText)) return false;
            var box = (PropertyManagerPageSelectionbox)_all[id];
            box.Selections.Add(selection);
            box.ItemTexts.Add(itemText);
            Handler.OnSelectionboxListChanged(id, box.Selections.Count);
            return true;
        }

        public void ChooseMenuItem(int id) { Handler.OnPopupMenuItem(id); }

        /// <summary>Asks the handler for the state of a popup menu item (1 if it keeps the host's value).</summary>
        public int MenuItemState(int id)
        {
            int state = 1;
            Handler.OnPopupMenuItemUpdate(id, ref state);
            return state;
        }

        internal object AddGroupBox(List<PropertyManagerPageControl> into, int id, string caption, int options)
        {
            var g = new PropertyManagerPageGroupImpl { Expanded = (options & (int)swAddGroupBoxOptions_e.swGroupBoxOptions_Expanded) != 0 };
            return Add(into, g, id, 0, caption, 0, options, null);
        }

        internal object AddControl(List<PropertyManagerPageControl> into, int id, short type, string caption, short leftAlign, int options, string tip)
        {
            PropertyManagerPageControl c;
            switch ((swPropertyManagerPageControlType_e)type)
            {
                case swPropertyManagerPageControlType_e.swControlType_Label: c = new PropertyManagerPageLabel(); break;
                case swPropertyManagerPageControlType_e.swControlType_Checkbox: c = new PropertyManagerPageCheckbox(); break;
                case swPropertyManagerPageControlType_e.swControlType_Button: c = new PropertyManagerPageButton(); break;
                case swPropertyManagerPageControlType_e.swControlType_Option: c = new PropertyManagerPageOption(); break;
                case swPropertyManagerPageControlType_e.swControlType_Textbox: c = new PropertyManagerPageTextbox(); break;
                case swPropertyManagerPageControlType_e.swControlType_Listbox: c = new PropertyManagerPageListbox(); break;
                case swPropertyManagerPageControlType_e.swControlType_Combobox: c = new PropertyManagerPageCombobox(); break;
                case swPropertyManagerPageControlType_e.swControlType_Numberbox: c = new PropertyManagerPageNumberbox(); break;
                case swPropertyManagerPageControlType_e.swControlType_Selectionbox: c = new PropertyManagerPageSelectionbox(); break;
                case swPropertyManagerPageControlType_e.swControlType_ActiveX: c = new PropertyManagerPageActiveX(); break;
                case swPropertyManagerPageControlType_e.swControlType_Bitmap: c = new PropertyManagerPageBitmap(); break;
                case swPropertyManagerPageControlType_e.swControlType_BitmapButton:
                case swPropertyManagerPageControlType_e.swControlType_CheckableBitmapButton: c = new PropertyManagerPageBitmapButton(); break;
                case swPropertyManagerPageControlType_e.swControlType_Slider: c = new PropertyManagerPageSlider(); break;
                default: return null;
            }
            return Add(into, c, id, type, caption, leftAlign, options, tip);
        }

        private PropertyManagerPageControl Add(List<PropertyManagerPageControl> into, PropertyManagerPageControl c, int id, short type, string caption, short leftAlign, int options, string tip)
        {
            c.Page = this; c.Id = id; c.ControlType = type; c.Caption = caption; c.LeftAlign = leftAlign; c.Options = options; c.Tip = tip;
            into.Add(c);
            _all[id] = c;
            return c;
        }
    }

    // The page, its tabs and its groups are interfaces, as 003 casts its generic parent to them.
    public partial interface PropertyManagerPage2
    {
        PropertyManagerPageTab AddTab(int Id, string Caption, string BitmapPath, int Options);
        object AddGroupBox(int Id, string Caption, int Options);
        object AddControl(int Id, short ControlType, string Caption, short LeftAlign, int Options, string Tip);
        void AddMenuPopupItem(int Id, string Text, int DocumentType, string Hint);
        bool SetMessage3(string Message, int Visibility, int Expanded, string Caption);
        void Show2(int Options);
        void Close(bool Okay);
    }
    public partial interface PropertyManagerPageTab
    {
        object AddGroupBox(int Id, string Caption, int Options);
        object AddControl(int Id, short ControlType, string Caption, short LeftAlign, int Options, string Tip);
    }
    public partial interface PropertyManagerPageGroup
    {
        bool Expanded { get; set; }
        bool Checked { get; set; }
        object AddControl(int Id, short ControlType, string Caption, short LeftAlign, int Options, string Tip);
    }

    /// <summary>What the page records of every tab, group and control.</summary>
    public partial class PropertyManagerPageControl
    {
        public PropertyManagerPage Page { get; internal set; }
        public int Id { get; internal set; }
        public short ControlType { get; internal set; }
        public string Caption { get; internal set; }
        public string Tip { get; internal set; }
        public short LeftAlign { get; internal set; }
        public int Options { get; internal set; }
    }

    public partial class PropertyManagerPageTabImpl : PropertyManagerPageControl, PropertyManagerPageTab
    {
        public readonly List<PropertyManagerPageControl> Items = new List<PropertyManagerPageControl>();
        public object AddGroupBox(int Id, string Caption, int Options) { return Page.AddGroupBox(Items, Id, Caption, Options); }
        public object AddControl(int Id, short ControlType, string Caption, short LeftAlign, int Options, string Tip)
        {
            return Page.AddControl(Items, Id, ControlType, Caption, LeftAlign, Options, Tip);
        }
    }

    public partial class PropertyManagerPageGroupImpl : PropertyManagerPageControl, PropertyManagerPageGroup
    {
        public readonly List<PropertyManagerPageControl> Items = new List<PropertyManagerPageControl>();
        public bool Expanded { get; set; }
        public bool Checked { get; set; }
        public object AddControl(int Id, short ControlType, string Caption, short LeftAlign, int Options, string Tip)
        {
            return Page.AddControl(Items, Id, ControlType, Caption, LeftAlign, Options, Tip);
        }
    }

    public partial class PropertyManagerPageLabel : PropertyManagerPageControl { }
    public partial class PropertyManagerPageButton : PropertyManagerPageControl { }
    public partial class PropertyManagerPageBitmap : PropertyManagerPageControl { }
    public partial class PropertyManagerPageBitmapButton : PropertyManagerPageControl { }
    public partial class PropertyManagerPageActiveX : PropertyManagerPageControl { }
    public partial class PropertyManagerPageCheckbox : PropertyManagerPageControl { public bool Checked { get; set; } }
    public partial class PropertyManagerPageOption : PropertyManagerPageControl { public bool Checked { get; set; } }
    public partial class PropertyManagerPageTextbox : PropertyManagerPageControl { public string Text { get; set; } }
    public partial class PropertyManagerPageNumberbox : PropertyManagerPageControl { public double Value { get; set; } }
    public partial class PropertyManagerPageSlider : PropertyManagerPageControl { public double Position { get; set; } }

    public partial class PropertyManagerPageListbox : PropertyManagerPageControl
    {
        public readonly List<string> Items = new List<string>();
        public short CurrentSelection { get; set; } = -1;
    }

    public partial class PropertyManagerPageCombobox : PropertyManagerPageControl
    {
        public readonly List<string> Items = new List<string>();
        public short CurrentSelection { get; set; } = -1;
        public string EditText { get; set; }
        public string get_ItemText(short Item) { return Item >= 0 && Item < Items.Count ? Items[Item] : null; }
    }

    public partial class PropertyManagerPageSelectionbox : PropertyManagerPageControl
    {
        public readonly List<object> Selections = new List<object>();
        public readonly List<string> ItemTexts = new List<string>();
        public void AddMenuPopupItem(int Id, string Text, int DocumentType, string Hint) { Page.MenuPopupItems[Id] = Text; }
    }
}
