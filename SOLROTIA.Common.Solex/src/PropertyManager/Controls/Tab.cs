/*
 * Wraps a SolidWorks PropertyManager page tab and builds child controls on it. Each Add method
 * takes a fresh id from the owning page, creates the native control on this tab, wraps it in the
 * matching managed class and registers that wrapper with the page under the same id before
 * returning it. The tab also exposes a Click event, which the library raises through the internal
 * OnClick method.
 */
using SOLROTIA.Common.Solex.PropertyManager.Controls.Events;
using SOLROTIA.Common.Solex.PropertyManager.Interfaces;
using System.Runtime.InteropServices;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls
{
    [ComVisible(false)]
    public sealed class Tab : ControlBase<PropertyManagerPageTab>, IGroupProducible, IControlProducible
    {
        /// <summary>
        /// Bound to this tab's native control, so every control it creates is placed on the tab; it
        /// also holds the left-align default that new groups inherit.
        /// </summary>
        private readonly ControlFactory<PropertyManagerPageTab> _controlFactory;

        internal Tab(SxPropertyPageBase sxPropertyPageBase, PropertyManagerPageTab tab, int id, swPropertyManagerPageControlLeftAlign_e leftAlignDefault)
            : base(sxPropertyPageBase, tab, id)
        {
            // Control is the native tab handed to the base constructor, so the factory must be
            // built after base initialisation has stored it.
            _controlFactory = new ControlFactory<PropertyManagerPageTab>(Control, leftAlignDefault);
        }

        public event TabClickEventHandler Click;

        /// <summary>
        /// The null check skips raising the event when no handler has subscribed.
        /// </summary>
        internal void OnClick(TabClickEventArgs e)
        {
            if (Click != null)
            {
                Click(this, e);
            }
        }

        #region IGroupProducable Members

        public Group AddGroup()
        {
            // A plain group box is created, without a checkbox in its header.
            return AddGroup(false);
        }

        public Group AddGroup(bool checkbox)
        {
            // Groups always start visible and expanded; the checkbox option is a flag bit added
            // with OR rather than a separate mode.
            swAddGroupBoxOptions_e groupBoxOptions = swAddGroupBoxOptions_e.swGroupBoxOptions_Visible | swAddGroupBoxOptions_e.swGroupBoxOptions_Expanded;
            if (checkbox)
            {
                groupBoxOptions |= swAddGroupBoxOptions_e.swGroupBoxOptions_Checkbox;
            }
            // The page-issued id serves three roles: native control id, caption text and
            // registration key. For example, id 7 gives the caption "Group7".
            var id = Page.CreateID();
            var group = (PropertyManagerPageGroup)Control.AddGroupBox(id, "Group" + id, (int)groupBoxOptions);
            // The tab's left-align default is passed on, so the group receives the same default
            // this tab's factory uses.
            var result = new Group(Page, group, id, _controlFactory.LeftAlignDefault);
            // The wrapper is registered under the same id the native control was created with,
            // which lets the page find the wrapper by the native control's id.
            Page.AddControl(id, result);
            return result;
        }
        
        public Label AddLabel()
        {
            // Every Add method below follows the same order. The id is taken first because it is
            // needed by the native create call, and the wrapper is registered only after it
            // exists.
            var id = Page.CreateID();
            var tabLabel = _controlFactory.CreateLabel(id);
            var result = new Label(Page, tabLabel, id);
            Page.AddControl(id, result);
            return result;
        }

        public Checkbox AddCheckbox()
        {
            var id = Page.CreateID();
            var checkbox = _controlFactory.CreateCheckbox(id);
            var result = new Checkbox(Page, checkbox, id);
            Page.AddControl(id, result);
            return result;
        }

        public Button AddButton()
        {
            var id = Page.CreateID();
            var button = _controlFactory.CreateButton(id);
            var result = new Button(Page, button, id);
            Page.AddControl(id, result);
            return result;
        }

        public Option AddOption()
        {
            var id = Page.CreateID();
            var option = _controlFactory.CreateOption(id);
            var result = new Option(Page, option, id);
            Page.AddControl(id, result);
            return result;
        }

        public Listbox AddListbox()
        {
            var id = Page.CreateID();
            var listbox = _controlFactory.CreateListbox(id);
            var result = new Listbox(Page, listbox, id);
            Page.AddControl(id, result);
            return result;
        }

        public Combobox AddCombobox()
        {
            var id = Page.CreateID();
            var combobox = _controlFactory.CreateCombobox(id);
            var result = new Combobox(Page, combobox, id);
            Page.AddControl(id, result);
            return result;
        }

        public Numberbox AddNumberbox()
        {
            var id = Page.CreateID();
            var numberbox = _controlFactory.CreateNumberbox(id);
            var result = new Numberbox(Page, numberbox, id);
            Page.AddControl(id, result);
            return result;
        }

        public Selectionbox AddSelectionbox()
        {
            var id = Page.CreateID();
            var selectionbox = _controlFactory.CreateSelectionbox(id);
            var result = new Selectionbox(Page, selectionbox, id);
            Page.AddControl(id, result);
            return result;
        }

        public ActiveX AddActiveX()
        {
            var id = Page.CreateID();
            var activeX = _controlFactory.CreateActiveX(id);
            var result = new ActiveX(Page, activeX, id);
            Page.AddControl(id, result);
            return result;
        }

        public Slider AddSlider()
        {
            var id = Page.CreateID();
            var slider = _controlFactory.CreateSlider(id);
            var result = new Slider(Page, slider, id);
            Page.AddControl(id, result);
            return result;
        }

        public Bitmap AddBitmap()
        {
            var id = Page.CreateID();
            var bitmap = _controlFactory.CreateBitmap(id);
            var result = new Bitmap(Page, bitmap, id);
            Page.AddControl(id, result);
            return result;
        }

        public BitmapButton AddBitmapButton()
        {
            // Creates a bitmap button that cannot be checked.
            return AddBitmapButton(false);
        }

        public BitmapButton AddBitmapButton(bool checkable)
        {
            var id = Page.CreateID();
            // The checkable flag goes straight to the factory, which decides the native button
            // type from it.
            var bitmapButton = _controlFactory.CreateBitmapButton(id, checkable);
            var result = new BitmapButton(Page, bitmapButton, id);
            Page.AddControl(id, result);
            return result;
        }

        public Textbox AddTextbox()
        {
            var id = Page.CreateID();
            var textbox = _controlFactory.CreateTextbox(id);
            var result = new Textbox(Page, textbox, id);
            Page.AddControl(id, result);
            return result;
        }

        #endregion
    }
}
