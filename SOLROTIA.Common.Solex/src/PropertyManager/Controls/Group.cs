/*
 * Wraps a native property-manager group and lets callers add child controls to it, with one Add
 * method per control kind. Each Add method follows the same steps. It asks the owning page for a
 * fresh id, has the group's control factory build the native control under that id, and wraps the
 * native control in the matching managed class. It then hands the wrapper to the page with the
 * same id and returns it. Expand and Check reach subscribers through the internal OnExpand and
 * OnCheck methods, which only code in this assembly can call.
 */
using System.Runtime;

using SOLROTIA.Common.Solex.PropertyManager.Controls.Events;
using SOLROTIA.Common.Solex.PropertyManager.Interfaces;

using Interop_sldworks = SolidWorks.Interop.sldworks;
using Interop_swconst = SolidWorks.Interop.swconst;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Group : ControlBase<Interop_sldworks.PropertyManagerPageGroup>, IControlProducible
    {
        /// <summary>
        /// Every Add method creates its native control through this one factory. The factory was
        /// given this group's native object and the default left alignment when the group was
        /// constructed.
        /// </summary>
        private readonly ControlFactory<Interop_sldworks.PropertyManagerPageGroup> _controlFactory;

        public event GroupExpandEventHandler Expand;
        public event GroupCheckEventHandler Check;

        /// <summary>
        /// The id and native group go to ControlBase. leftAlignDefault is not stored on the group;
        /// it is only handed to the factory.
        /// </summary>
        internal Group(SxPropertyPageBase sxPropertyPageBase, Interop_sldworks.PropertyManagerPageGroup group, int id, Interop_swconst.swPropertyManagerPageControlLeftAlign_e leftAlignDefault)
            : base(sxPropertyPageBase, group, id)
        {
            this._controlFactory = new ControlFactory<Interop_sldworks.PropertyManagerPageGroup>(this.Control, leftAlignDefault);
        }

        /// <summary>
        /// Raises Expand with this group as sender. When no handler is attached, the call does
        /// nothing.
        /// </summary>
        internal void OnExpand(GroupChangedEventArgs e)
        {
            if (this.Expand != null)
            {
                this.Expand(this, e);
            }
        }

        /// <summary>
        /// Same pattern as OnExpand, but for the group's Check event.
        /// </summary>
        internal void OnCheck(GroupChangedEventArgs e)
        {
            if (this.Check != null)
            {
                this.Check(this, e);
            }
        }

        public Label AddLabel()
        {
            // The id is taken before the native control exists because the factory needs it to
            // create the control. The same id is then used when handing the wrapper to the page,
            // which ties the native control and its wrapper together.
            var id = this.Page.CreateID();
            var pageLabel = this._controlFactory.CreateLabel(id);

            var label = new Label(this.Page, pageLabel, id);
            // The wrapper reaches the page before it is returned, so the page already holds the
            // label when the caller first gets it.
            this.Page.AddControl(id, label);

            return label;
        }

        public Checkbox AddCheckbox()
        {
            var id = this.Page.CreateID();
            var pageCheckbox = this._controlFactory.CreateCheckbox(id);

            var checkbox = new Checkbox(this.Page, pageCheckbox, id);
            this.Page.AddControl(id, checkbox);

            return checkbox;
        }

        public Button AddButton()
        {
            var id = this.Page.CreateID();
            var pageButton = this._controlFactory.CreateButton(id);

            var button = new Button(this.Page, pageButton, id);
            this.Page.AddControl(id, button);

            return button;
        }

        public Option AddOption()
        {
            var id = this.Page.CreateID();
            var pageOption = this._controlFactory.CreateOption(id);

            var option = new Option(this.Page, pageOption, id);
            this.Page.AddControl(id, option);

            return option;
        }

        public Listbox AddListbox()
        {
            var id = this.Page.CreateID();
            var pageListbox = this._controlFactory.CreateListbox(id);

            var listbox = new Listbox(this.Page, pageListbox, id);
            this.Page.AddControl(id, listbox);

            return listbox;
        }

        public Combobox AddCombobox()
        {
            var id = this.Page.CreateID();
            var pageCombobox = this._controlFactory.CreateCombobox(id);

            var combobox = new Combobox(this.Page, pageCombobox, id);
            this.Page.AddControl(id, combobox);

            return combobox;
        }

        public Numberbox AddNumberbox()
        {
            var id = this.Page.CreateID();
            var pageNumberbox = this._controlFactory.CreateNumberbox(id);

            var numberbox = new Numberbox(this.Page, pageNumberbox, id);
            this.Page.AddControl(id, numberbox);

            return numberbox;
        }

        public Selectionbox AddSelectionbox()
        {
            var id = this.Page.CreateID();
            var pageSelectionbox = this._controlFactory.CreateSelectionbox(id);

            var selectionbox = new Selectionbox(this.Page, pageSelectionbox, id);
            this.Page.AddControl(id, selectionbox);

            return selectionbox;
        }

        public ActiveX AddActiveX()
        {
            var id = this.Page.CreateID();
            var pageActiveX = this._controlFactory.CreateActiveX(id);

            var activeX = new ActiveX(this.Page, pageActiveX, id);
            this.Page.AddControl(id, activeX);

            return activeX;
        }

        public Slider AddSlider()
        {
            var id = this.Page.CreateID();
            var pageSlider = this._controlFactory.CreateSlider(id);

            var slider = new Slider(this.Page, pageSlider, id);
            this.Page.AddControl(id, slider);

            return slider;
        }

        public Bitmap AddBitmap()
        {
            var id = this.Page.CreateID();
            var pageBitmap = this._controlFactory.CreateBitmap(id);

            var bitmap = new Bitmap(this.Page, pageBitmap, id);
            this.Page.AddControl(id, bitmap);

            return bitmap;
        }

        /// <summary>
        /// Shortcut for a non-checkable bitmap button; it calls AddBitmapButton(false).
        /// </summary>
        public BitmapButton AddBitmapButton()
        {
            return this.AddBitmapButton(false);
        }

        public BitmapButton AddBitmapButton(bool checkable)
        {
            var id = this.Page.CreateID();
            // checkable goes straight to the factory. The managed wrapper type is the same either
            // way.
            var pageBitmapButton = this._controlFactory.CreateBitmapButton(id, checkable);

            var bitmapButton = new BitmapButton(this.Page, pageBitmapButton, id);
            this.Page.AddControl(id, bitmapButton);

            return bitmapButton;
        }

        public Textbox AddTextbox()
        {
            var id = this.Page.CreateID();
            var pageTextbox = this._controlFactory.CreateTextbox(id);

            var textbox = new Textbox(this.Page, pageTextbox, id);
            this.Page.AddControl(id, textbox);

            return textbox;
        }
    }
}
