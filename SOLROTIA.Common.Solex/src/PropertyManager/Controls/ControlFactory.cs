using System;
using PMPageLabel = SolidWorks.Interop.sldworks.PropertyManagerPageLabel;
using PMPageCheckbox = SolidWorks.Interop.sldworks.PropertyManagerPageCheckbox;
using PMPageButton = SolidWorks.Interop.sldworks.PropertyManagerPageButton;
using PMPageOption = SolidWorks.Interop.sldworks.PropertyManagerPageOption;
using PMPageTextbox = SolidWorks.Interop.sldworks.PropertyManagerPageTextbox;
using PMPageListbox = SolidWorks.Interop.sldworks.PropertyManagerPageListbox;
using PMPageCombobox = SolidWorks.Interop.sldworks.PropertyManagerPageCombobox;
using PMPageNumberbox = SolidWorks.Interop.sldworks.PropertyManagerPageNumberbox;
using PMPageSelectionbox = SolidWorks.Interop.sldworks.PropertyManagerPageSelectionbox;
using PMPageActiveX = SolidWorks.Interop.sldworks.PropertyManagerPageActiveX;
using PMPageBitmap = SolidWorks.Interop.sldworks.PropertyManagerPageBitmap;
using PMPageSlider = SolidWorks.Interop.sldworks.PropertyManagerPageSlider;
using PMPageBitmapButton = SolidWorks.Interop.sldworks.PropertyManagerPageBitmapButton;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls
{
    /// <summary>
    /// Provides convenience methods for provisioning controls to a property manager's page or page/tab/group surface.
    /// Since ControlFactory<T> is not intended for out-of-assembly reference, an argument exception is not thrown when the
    /// factory was initialized with a producible of an unsupported type. Instead, the method in question will return null.
    /// </summary>
    /// <typeparam name="T">
    /// The type of container that controls can be added to, either SolidWorks.Interop.sldworks.PropertyManagerPage2, 
    /// SolidWorks.Interop.sldworks.PropertyManagerPageTab, or SolidWorks.Interop.sldworks.PropertyManagerPageGroup.
    /// </typeparam>
    internal sealed class ControlFactory<T> where T : class
    {
        #region Fields

        /// <summary>
        /// Set once in the constructor and never reassigned, so the container type each Create
        /// method branches on is fixed for the life of the factory.
        /// </summary>
        private readonly T _controlProducible;

        #endregion

        #region Constructors

        /// <summary>
        /// Hides the parameterless constructor for the control factory.
        /// </summary>
        private ControlFactory()
        {
        }

        /// <summary>
        /// Initializes an instance of a control factory with the specified control producible.
        /// </summary>
        /// <param name="controlProducible">
        /// An instance of SolidWorks.Interop.sldworks.PropertyManagerPage2, SolidWorks.Interop.sldworks.PropertyManagerPageTab, 
        /// or SolidWorks.Interop.sldworks.PropertyManagerPageGroup.
        /// </param>
        /// <param name="leftAlignDefault">
        /// The default alignment of controls provisioned by the factory.
        /// </param>
        internal ControlFactory(T controlProducible, SolidWorks.Interop.swconst.swPropertyManagerPageControlLeftAlign_e leftAlignDefault)
        {
            // A null producible would fail every type test below and make each Create method
            // quietly return null, so it is rejected here instead.
            if (controlProducible == null)
            {
                throw new ArgumentNullException("controlProducible");
            }
			
            // No check is made that the producible is a page, tab or group; an object of any other
            // class is accepted and only shows up later as null results.
            this._controlProducible = controlProducible;
            // Every control this factory adds takes this alignment; no Create method accepts a
            // per-control override.
            LeftAlignDefault = leftAlignDefault;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the default alignment of controls created by the factory instance.
        /// </summary>
        internal SolidWorks.Interop.swconst.swPropertyManagerPageControlLeftAlign_e LeftAlignDefault { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Adds a label to the associated property manager page or page/tab/group surface.
        /// </summary>
        /// <param name="id">The identifier assigned to a control.</param>
        /// <returns>An instance of SolidWorks.Interop.sldworks.PropertyManagerPageLabel if the factory instance
        /// was initialized with a producible of type SolidWorks.Interop.sldworks.PropertyManagerPage2, 
        /// SolidWorks.Interop.sldworks.PropertyManagerPageTab, or SolidWorks.Interop.sldworks.PropertyManagerPageGroup.
        /// Otherwise, null is returned.</returns>
        internal PMPageLabel CreateLabel(int id)
        {
            // The caption is derived from the id, so id 3 gives "Label3" and a tip of "Label3
            // Tip". Two controls with the same id on one page get the same caption.
            string caption = "Label" + id;
            SolidWorks.Interop.swconst.swPropertyManagerPageControlLeftAlign_e leftAlign = this.LeftAlignDefault;
            string tip = caption + " Tip";

            // The three containers share no common interface here, so each must be tested and cast
            // on its own. PropertyManagerPage2 is tested first, then tab, then group, and the
            // first match wins.
            if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPage2)
            {
                // Visible, Enabled and SmallGapAbove are OR-ed into one flag set and passed as an
                // int. Type and alignment are narrowed to short because AddControl takes them that
                // way.
                return (PMPageLabel)((SolidWorks.Interop.sldworks.PropertyManagerPage2)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Label, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageTab)
            {
                return (PMPageLabel)((SolidWorks.Interop.sldworks.PropertyManagerPageTab)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Label, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageGroup)
            {
                return (PMPageLabel)((SolidWorks.Interop.sldworks.PropertyManagerPageGroup)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Label, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }

            // This is reached only when the producible is none of the three container types.
            // Callers must test for null rather than expect an exception.
            return null;
        }

        /// <summary>
        /// Adds a check box to the associated property manager page or page/tab/group surface.
        /// </summary>
        /// <param name="id">The identifier assigned to a control.</param>
        /// <returns>An instance of SolidWorks.Interop.sldworks.PropertyManagerPageCheckbox if the factory instance
        /// was initialized with a producible of type SolidWorks.Interop.sldworks.PropertyManagerPage2, 
        /// SolidWorks.Interop.sldworks.PropertyManagerPageTab, or SolidWorks.Interop.sldworks.PropertyManagerPageGroup.
        /// Otherwise, null is returned.</returns>
        internal PMPageCheckbox CreateCheckbox(int id)
        {
            // Id 5 gives the caption "Checkbox5" and the tip "Checkbox5 Tip".
            string caption = "Checkbox" + id;
            SolidWorks.Interop.swconst.swPropertyManagerPageControlLeftAlign_e leftAlign = this.LeftAlignDefault;
            string tip = caption + " Tip";

            if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPage2)
            {
                // The cast assumes the container returns a checkbox object for
                // swControlType_Checkbox. If it returns another type, an InvalidCastException is
                // thrown rather than null.
                return (PMPageCheckbox)((SolidWorks.Interop.sldworks.PropertyManagerPage2)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Checkbox, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageTab)
            {
                return (PMPageCheckbox)((SolidWorks.Interop.sldworks.PropertyManagerPageTab)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Checkbox, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageGroup)
            {
                return (PMPageCheckbox)((SolidWorks.Interop.sldworks.PropertyManagerPageGroup)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Checkbox, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }

            // As with the other Create methods, null means the producible's type was not
            // recognised.
            return null;
        }

        /// <summary>
        /// Adds a push button to the associated property manager page or page/tab/group surface.
        /// </summary>
        /// <param name="id">The identifier assigned to a control.</param>
        /// <returns>An instance of SolidWorks.Interop.sldworks.PropertyManagerPageButton if the factory instance
        /// was initialized with a producible of type SolidWorks.Interop.sldworks.PropertyManagerPage2, 
        /// SolidWorks.Interop.sldworks.PropertyManagerPageTab, or SolidWorks.Interop.sldworks.PropertyManagerPageGroup.
        /// Otherwise, null is returned.</returns>
        internal PMPageButton CreateButton(int id)
        {
            // Id 2 gives the caption "Button2" and the tip "Button2 Tip".
            string caption = "Button" + id;
            SolidWorks.Interop.swconst.swPropertyManagerPageControlLeftAlign_e leftAlign = this.LeftAlignDefault;
            string tip = caption + " Tip";

            if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPage2)
            {
                return (PMPageButton)((SolidWorks.Interop.sldworks.PropertyManagerPage2)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Button, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageTab)
            {
                return (PMPageButton)((SolidWorks.Interop.sldworks.PropertyManagerPageTab)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Button, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageGroup)
            {
                return (PMPageButton)((SolidWorks.Interop.sldworks.PropertyManagerPageGroup)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Button, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }

            return null;
        }

        /// <summary>
        /// Adds an option button to the associated property manager page or page/tab/group surface.
        /// </summary>
        /// <param name="id">The identifier assigned to a control.</param>
        /// <returns>An instance of SolidWorks.Interop.sldworks.PropertyManagerPageOption if the factory instance
        /// was initialized with a producible of type SolidWorks.Interop.sldworks.PropertyManagerPage2, 
        /// SolidWorks.Interop.sldworks.PropertyManagerPageTab, or SolidWorks.Interop.sldworks.PropertyManagerPageGroup.
        /// Otherwise, null is returned.</returns>
        internal PMPageOption CreateOption(int id)
        {
            // Id 4 gives "Option4" and "Option4 Tip". Each option button is added on its own; this
            // method does nothing to group options together.
            string caption = "Option" + id;
            SolidWorks.Interop.swconst.swPropertyManagerPageControlLeftAlign_e leftAlign = this.LeftAlignDefault;
            string tip = caption + " Tip";

            if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPage2)
            {
                return (PMPageOption)((SolidWorks.Interop.sldworks.PropertyManagerPage2)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Option, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageTab)
            {
                return (PMPageOption)((SolidWorks.Interop.sldworks.PropertyManagerPageTab)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Option, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageGroup)
            {
                return (PMPageOption)((SolidWorks.Interop.sldworks.PropertyManagerPageGroup)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Option, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }

            return null;
        }

        /// <summary>
        /// Adds a text box control to the associated property manager page or page/tab/group surface.
        /// </summary>
        /// <param name="id">The identifier assigned to a control.</param>
        /// <returns>An instance of SolidWorks.Interop.sldworks.PropertyManagerPageTextbox if the factory instance
        /// was initialized with a producible of type SolidWorks.Interop.sldworks.PropertyManagerPage2, 
        /// SolidWorks.Interop.sldworks.PropertyManagerPageTab, or SolidWorks.Interop.sldworks.PropertyManagerPageGroup.
        /// Otherwise, null is returned.</returns>
        internal PMPageTextbox CreateTextbox(int id)
        {
            // Unlike the label, checkbox, button and option tips, this tip has no space: id 1
            // gives "Textbox1Tip".
            string caption = "Textbox" + id;
            SolidWorks.Interop.swconst.swPropertyManagerPageControlLeftAlign_e leftAlign = this.LeftAlignDefault;
            string tip = caption + "Tip";

            if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPage2)
            {
                return (PMPageTextbox)((SolidWorks.Interop.sldworks.PropertyManagerPage2)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Textbox, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageTab)
            {
                return (PMPageTextbox)((SolidWorks.Interop.sldworks.PropertyManagerPageTab)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Textbox, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageGroup)
            {
                return (PMPageTextbox)((SolidWorks.Interop.sldworks.PropertyManagerPageGroup)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Textbox, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }

            return null;
        }

        /// <summary>
        /// Adds a list box control to the associated property manager page or page/tab/group surface.
        /// </summary>
        /// <param name="id">The identifier assigned to a control.</param>
        /// <returns>An instance of SolidWorks.Interop.sldworks.PropertyManagerPageListbox if the factory instance
        /// was initialized with a producible of type SolidWorks.Interop.sldworks.PropertyManagerPage2, 
        /// SolidWorks.Interop.sldworks.PropertyManagerPageTab, or SolidWorks.Interop.sldworks.PropertyManagerPageGroup.
        /// Otherwise, null is returned.</returns>
        internal PMPageListbox CreateListbox(int id)
        {
            // The tip is joined without a space, so id 6 gives "Listbox6Tip".
            string caption = "Listbox" + id;
            SolidWorks.Interop.swconst.swPropertyManagerPageControlLeftAlign_e leftAlign = this.LeftAlignDefault;
            string tip = caption + "Tip";

            if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPage2)
            {
                return (PMPageListbox)((SolidWorks.Interop.sldworks.PropertyManagerPage2)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Listbox, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageTab)
            {
                return (PMPageListbox)((SolidWorks.Interop.sldworks.PropertyManagerPageTab)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Listbox, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageGroup)
            {
                return (PMPageListbox)((SolidWorks.Interop.sldworks.PropertyManagerPageGroup)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Listbox, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }

            return null;
        }

        /// <summary>
        /// Adds a combo box control to the associated property manager page or page/tab/group surface.
        /// </summary>
        /// <param name="id">The identifier assigned to a control.</param>
        /// <returns>An instance of SolidWorks.Interop.sldworks.PropertyManagerPageCombobox if the factory instance
        /// was initialized with a producible of type SolidWorks.Interop.sldworks.PropertyManagerPage2, 
        /// SolidWorks.Interop.sldworks.PropertyManagerPageTab, or SolidWorks.Interop.sldworks.PropertyManagerPageGroup.
        /// Otherwise, null is returned.</returns>
        internal PMPageCombobox CreateCombobox(int id)
        {
            // Id 7 gives "Combobox7" and "Combobox7Tip". The control is added with no items, so
            // any list must be filled by the caller.
            string caption = "Combobox" + id;
            SolidWorks.Interop.swconst.swPropertyManagerPageControlLeftAlign_e leftAlign = this.LeftAlignDefault;
            string tip = caption + "Tip";

            if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPage2)
            {
                return (PMPageCombobox)((SolidWorks.Interop.sldworks.PropertyManagerPage2)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Combobox, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageTab)
            {
                return (PMPageCombobox)((SolidWorks.Interop.sldworks.PropertyManagerPageTab)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Combobox, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageGroup)
            {
                return (PMPageCombobox)((SolidWorks.Interop.sldworks.PropertyManagerPageGroup)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Combobox, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }

            return null;
        }

        /// <summary>
        /// Adds a numeric box control to the associated property manager page or page/tab/group surface.
        /// </summary>
        /// <param name="id">The identifier assigned to a control.</param>
        /// <returns>An instance of SolidWorks.Interop.sldworks.PropertyManagerPageNumberbox if the factory instance
        /// was initialized with a producible of type SolidWorks.Interop.sldworks.PropertyManagerPage2, 
        /// SolidWorks.Interop.sldworks.PropertyManagerPageTab, or SolidWorks.Interop.sldworks.PropertyManagerPageGroup.
        /// Otherwise, null is returned.</returns>
        internal PMPageNumberbox CreateNumberbox(int id)
        {
            // Id 8 gives "Numberbox8" and "Numberbox8Tip". No range or units are set here; the
            // caller configures the returned control.
            string caption = "Numberbox" + id;
            SolidWorks.Interop.swconst.swPropertyManagerPageControlLeftAlign_e leftAlign = this.LeftAlignDefault;
            string tip = caption + "Tip";

            if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPage2)
            {
                return (PMPageNumberbox)((SolidWorks.Interop.sldworks.PropertyManagerPage2)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Numberbox, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageTab)
            {
                return (PMPageNumberbox)((SolidWorks.Interop.sldworks.PropertyManagerPageTab)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Numberbox, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageGroup)
            {
                return (PMPageNumberbox)((SolidWorks.Interop.sldworks.PropertyManagerPageGroup)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Numberbox, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }

            return null;
        }

        /// <summary>
        /// Adds a selection box control to the associated property manager page or page/tab/group surface.
        /// </summary>
        /// <param name="id">The identifier assigned to a control.</param>
        /// <returns>An instance of SolidWorks.Interop.sldworks.PropertyManagerPageSelectionbox if the factory instance
        /// was initialized with a producible of type SolidWorks.Interop.sldworks.PropertyManagerPage2, 
        /// SolidWorks.Interop.sldworks.PropertyManagerPageTab, or SolidWorks.Interop.sldworks.PropertyManagerPageGroup.
        /// Otherwise, null is returned.</returns>
        internal PMPageSelectionbox CreateSelectionbox(int id)
        {
            // Id 9 gives "Selectionbox9" and "Selectionbox9Tip". The filters and selection
            // behaviour are left to the caller.
            string caption = "Selectionbox" + id;
            SolidWorks.Interop.swconst.swPropertyManagerPageControlLeftAlign_e leftAlign = this.LeftAlignDefault;
            string tip = caption + "Tip";

            if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPage2)
            {
                return (PMPageSelectionbox)((SolidWorks.Interop.sldworks.PropertyManagerPage2)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Selectionbox, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageTab)
            {
                return (PMPageSelectionbox)((SolidWorks.Interop.sldworks.PropertyManagerPageTab)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Selectionbox, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageGroup)
            {
                return (PMPageSelectionbox)((SolidWorks.Interop.sldworks.PropertyManagerPageGroup)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Selectionbox, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }

            return null;
        }

        /// <summary>
        /// Adds an ActiveX control to the associated property manager page or page/tab/group surface.
        /// </summary>
        /// <param name="id">The identifier assigned to a control.</param>
        /// <returns>An instance of SolidWorks.Interop.sldworks.PropertyManagerPageActiveX if the factory instance
        /// was initialized with a producible of type SolidWorks.Interop.sldworks.PropertyManagerPage2, 
        /// SolidWorks.Interop.sldworks.PropertyManagerPageTab, or SolidWorks.Interop.sldworks.PropertyManagerPageGroup.
        /// Otherwise, null is returned.</returns>
        internal PMPageActiveX CreateActiveX(int id)
        {
            // Id 10 gives "ActiveX10" and "ActiveX10Tip". Whether the hosted control was actually
            // created is reported later, through ActiveXControlCreatedEventArgs.
            string caption = "ActiveX" + id;
            SolidWorks.Interop.swconst.swPropertyManagerPageControlLeftAlign_e leftAlign = this.LeftAlignDefault;
            string tip = caption + "Tip";

            if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPage2)
            {
                return (PMPageActiveX)((SolidWorks.Interop.sldworks.PropertyManagerPage2)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_ActiveX, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageTab)
            {
                return (PMPageActiveX)((SolidWorks.Interop.sldworks.PropertyManagerPageTab)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_ActiveX, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageGroup)
            {
                return (PMPageActiveX)((SolidWorks.Interop.sldworks.PropertyManagerPageGroup)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_ActiveX, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }

            return null;
        }

        /// <summary>
        /// Adds a label containing a fixed size bitmap image to the associated property manager page or page/tab/group surface.
        /// </summary>
        /// <param name="id">The identifier assigned to a control.</param>
        /// <returns>An instance of SolidWorks.Interop.sldworks.PropertyManagerPageBitmap if the factory instance
        /// was initialized with a producible of type SolidWorks.Interop.sldworks.PropertyManagerPage2, 
        /// SolidWorks.Interop.sldworks.PropertyManagerPageTab, or SolidWorks.Interop.sldworks.PropertyManagerPageGroup.
        /// Otherwise, null is returned.</returns>
        internal PMPageBitmap CreateBitmap(int id)
        {
            // Id 11 gives "Bitmap11" and "Bitmap11Tip". No image is assigned here.
            string caption = "Bitmap" + id;
            SolidWorks.Interop.swconst.swPropertyManagerPageControlLeftAlign_e leftAlign = this.LeftAlignDefault;
            string tip = caption + "Tip";

            if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPage2)
            {
                return (PMPageBitmap)((SolidWorks.Interop.sldworks.PropertyManagerPage2)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Bitmap, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageTab)
            {
                return (PMPageBitmap)((SolidWorks.Interop.sldworks.PropertyManagerPageTab)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Bitmap, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageGroup)
            {
                return (PMPageBitmap)((SolidWorks.Interop.sldworks.PropertyManagerPageGroup)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Bitmap, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }

            return null;
        }

        /// <summary>
        /// Adds a control consisting of an indicator, a ruler with tick mark indicators, and ruler text fields 
        /// to the associated property manager page or page/tab/group surface.
        /// </summary>
        /// <param name="id">The identifier assigned to a control.</param>
        /// <returns>An instance of SolidWorks.Interop.sldworks.PropertyManagerPageSlider if the factory instance
        /// was initialized with a producible of type SolidWorks.Interop.sldworks.PropertyManagerPage2, 
        /// SolidWorks.Interop.sldworks.PropertyManagerPageTab, or SolidWorks.Interop.sldworks.PropertyManagerPageGroup.
        /// Otherwise, null is returned.</returns>
        internal PMPageSlider CreateSlider(int id)
        {
            // Id 12 gives "Slider12" and "Slider12Tip". The range and tick settings are left to
            // the caller.
            string caption = "Slider" + id;
            SolidWorks.Interop.swconst.swPropertyManagerPageControlLeftAlign_e leftAlign = this.LeftAlignDefault;
            string tip = caption + "Tip";

            if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPage2)
            {
                return (PMPageSlider)((SolidWorks.Interop.sldworks.PropertyManagerPage2)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Slider, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageTab)
            {
                return (PMPageSlider)((SolidWorks.Interop.sldworks.PropertyManagerPageTab)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Slider, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageGroup)
            {
                return (PMPageSlider)((SolidWorks.Interop.sldworks.PropertyManagerPageGroup)this._controlProducible).AddControl(id, (short)SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_Slider, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }

            return null;
        }

        /// <summary>
        /// Adds a push button control containing a fixed sized bitmap image to the associated property manager page or 
        /// page/tab/group surface.
        /// </summary>
        /// <param name="id">The identifier assigned to a control.</param>
        /// <param name="checkable">
        /// Indicates whether the control toggles between states (true) or is a standard bitmap button (false).
        /// </param>
        /// <returns>An instance of SolidWorks.Interop.sldworks.PropertyManagerPageBitmapButton if the factory instance
        /// was initialized with a producible of type SolidWorks.Interop.sldworks.PropertyManagerPage2, 
        /// SolidWorks.Interop.sldworks.PropertyManagerPageTab, or SolidWorks.Interop.sldworks.PropertyManagerPageGroup.
        /// Otherwise, null is returned.</returns>
        internal PMPageBitmapButton CreateBitmapButton(int id, bool checkable)
        {
            // The plain bitmap-button type is the default; it is replaced below only when
            // checkable is true.
            SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e controlType = SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_BitmapButton;
            string caption = "BitmapButton" + id;
            SolidWorks.Interop.swconst.swPropertyManagerPageControlLeftAlign_e leftAlign = this.LeftAlignDefault;
            string tip = caption + " Tip";

            // The control type, caption and tip are all switched together. Id 3 gives
            // "CheckableBitmapButton3" and "CheckableBitmapButton3 Tip"; without this,
            // "BitmapButton3" is used.
            if (checkable == true)
            {
                controlType = SolidWorks.Interop.swconst.swPropertyManagerPageControlType_e.swControlType_CheckableBitmapButton;
                caption = "CheckableBitmapButton" + id;
                tip = caption + " Tip";
            }

            if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPage2)
            {
                // Both the plain and the checkable type are cast to the same
                // PropertyManagerPageBitmapButton interface.
                return (PMPageBitmapButton)((SolidWorks.Interop.sldworks.PropertyManagerPage2)this._controlProducible).AddControl(id, (short)controlType, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageTab)
            {
                return (PMPageBitmapButton)((SolidWorks.Interop.sldworks.PropertyManagerPageTab)this._controlProducible).AddControl(id, (short)controlType, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }
            else if (this._controlProducible is SolidWorks.Interop.sldworks.PropertyManagerPageGroup)
            {
                return (PMPageBitmapButton)((SolidWorks.Interop.sldworks.PropertyManagerPageGroup)this._controlProducible).AddControl(id, (short)controlType, caption, (short)leftAlign, (int)(SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Visible | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_Enabled | SolidWorks.Interop.swconst.swAddControlOptions_e.swControlOptions_SmallGapAbove), tip);
            }

            return null;
        }

        #endregion
    }
}
