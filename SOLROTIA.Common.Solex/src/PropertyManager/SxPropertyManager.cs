namespace SOLROTIA.Common.Solex.PropertyManager
{
    using global::System.Runtime.InteropServices;

    using SOLROTIA.Common.Solex.PropertyManager.Controls;
    using SOLROTIA.Common.Solex.PropertyManager.Controls.Events;
    using SOLROTIA.Common.Solex.PropertyManager.Interfaces;
    using SOLROTIA.Common.Solex.System;

    using SolidWorks.Interop.sldworks;
    using SolidWorks.Interop.swconst;
    /// <summary>The sx property page closing event handler.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The args.</param>
    public delegate void SxPropertyPageClosingEventHandler(
        object sender,
        SxPropertyPageEventArgs args);

    /// <summary>The sx property page keystroke event handler.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The args.</param>
    public delegate void SxPropertyPageKeystrokeEventHandler(object sender, SxPropertyPageKeyPressEventArgs args);
}

namespace SOLROTIA.Common.Solex.PropertyManager.Controls.Events
{
    using global::System.Runtime.InteropServices;

    using SOLROTIA.Common.Solex.PropertyManager.Controls;
    using SOLROTIA.Common.Solex.PropertyManager.Interfaces;

    using SolidWorks.Interop.sldworks;
    using SolidWorks.Interop.swconst;

    /// <summary>The active x control created event handler.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The args.</param>
    public delegate void ActiveXControlCreatedEventHandler(object sender, ActiveXControlCreatedEventArgs args);

    /// <summary>The checkbox checked event handler.</summary>
    /// <param name="o">The o.</param>
    /// <param name="e">The e.</param>
    public delegate void CheckboxCheckedEventHandler(object o, CheckboxChangedEventArgs e);

    /// <summary>The combobox edit changed event handler.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The args.</param>
    public delegate void ComboboxEditChangedEventHandler(object sender, ComboboxChangedEventArgs args);

    /// <summary>The combobox selection changed event handler.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The args.</param>
    public delegate void ComboboxSelectionChangedEventHandler(object sender, ComboboxChangedEventArgs args);

    /// <summary>The group check event handler.</summary>
    /// <param name="o">The o.</param>
    /// <param name="e">The e.</param>
    public delegate void GroupCheckEventHandler(object o, GroupChangedEventArgs e);

    /// <summary>The group expand event handler.</summary>
    /// <param name="o">The o.</param>
    /// <param name="e">The e.</param>
    public delegate void GroupExpandEventHandler(object o, GroupChangedEventArgs e);

    /// <summary>The listbox selection changed event handler.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The args.</param>
    public delegate void ListboxSelectionChangedEventHandler(object sender, ListboxChangedEventArgs args);

    /// <summary>The menu popup item state.</summary>
    [ComVisible(false)]
    public enum MenuPopupItemState
    {
        /// <summary>The not selected and disabled.</summary>
        NotSelectedAndDisabled = 0, 

        /// <summary>The not selected and enabled.</summary>
        NotSelectedAndEnabled = 1, 

        /// <summary>The selected and disabled.</summary>
        SelectedAndDisabled = 2, 

        /// <summary>The selected and enabled.</summary>
        SelectedAndEnabled = 3
    }

    /// <summary>The menu popup item state event handler.</summary>
    /// <param name="o">The o.</param>
    /// <param name="e">The e.</param>
    public delegate void MenuPopupItemStateEventHandler(object o, MenuPopupItemStateEventArgs e);

    /// <summary>The numberbox value changed event handler.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The args.</param>
    public delegate void NumberboxValueChangedEventHandler(object sender, NumberboxChangedEventArgs args);

    /// <summary>The selectionbox list changed event handler.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The args.</param>
    public delegate void SelectionboxListChangedEventHandler(object sender, SelectionboxChangedEventArgs args);

    /// <summary>The selectionbox submit selection event handler.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The args.</param>
    public delegate void SelectionboxSubmitSelectionEventHandler(
        object sender, 
        SelectionboxSubmitSelectionEventArgs args);

    /// <summary>The slider position changed event handler.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The args.</param>
    public delegate void SliderPositionChangedEventHandler(object sender, SliderChangedEventArgs args);

    /// <summary>The slider tracking completed event handler.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The args.</param>
    public delegate void SliderTrackingCompletedEventHandler(object sender, SliderChangedEventArgs args);

    /// <summary>The tab click event handler.</summary>
    /// <param name="o">The o.</param>
    /// <param name="e">The e.</param>
    public delegate void TabClickEventHandler(object o, TabClickEventArgs e);

    /// <summary>The textbox text changed event handler.</summary>
    /// <param name="o">The o.</param>
    /// <param name="e">The e.</param>
    public delegate void TextboxTextChangedEventHandler(object o, TextboxChangedEventArgs e);
}

namespace SOLROTIA.Common.Solex.PropertyManager.Interfaces
{
    using global::System.Runtime.InteropServices;

    using SOLROTIA.Common.Solex.PropertyManager.Controls;

    using SolidWorks.Interop.sldworks;
    using SolidWorks.Interop.swconst;

    /// <summary>The i control producible.</summary>
    [ComVisible(false)]
    public interface IControlProducible
    {
        /// <summary>The add label.</summary>
        /// <returns>The SOLROTIA.Common.Solex.PropertyManager.Controls.Label.</returns>
        Label AddLabel();

        /// <summary>The add checkbox.</summary>
        /// <returns>The SOLROTIA.Common.Solex.PropertyManager.Controls.Checkbox.</returns>
        Checkbox AddCheckbox();

        /// <summary>The add button.</summary>
        /// <returns>The SOLROTIA.Common.Solex.PropertyManager.Controls.Button.</returns>
        Button AddButton();

        /// <summary>The add option.</summary>
        /// <returns>The SOLROTIA.Common.Solex.PropertyManager.Controls.Option.</returns>
        Option AddOption();

        /// <summary>The add textbox.</summary>
        /// <returns>The SOLROTIA.Common.Solex.PropertyManager.Controls.Textbox.</returns>
        Textbox AddTextbox();

        /// <summary>The add listbox.</summary>
        /// <returns>The SOLROTIA.Common.Solex.PropertyManager.Controls.Listbox.</returns>
        Listbox AddListbox();

        /// <summary>The add combobox.</summary>
        /// <returns>The SOLROTIA.Common.Solex.PropertyManager.Controls.Combobox.</returns>
        Combobox AddCombobox();

        /// <summary>The add numberbox.</summary>
        /// <returns>The SOLROTIA.Common.Solex.PropertyManager.Controls.Numberbox.</returns>
        Numberbox AddNumberbox();

        /// <summary>The add selectionbox.</summary>
        /// <returns>The SOLROTIA.Common.Solex.PropertyManager.Controls.Selectionbox.</returns>
        Selectionbox AddSelectionbox();

        /// <summary>The add active x.</summary>
        /// <returns>The SOLROTIA.Common.Solex.PropertyManager.Controls.ActiveX.</returns>
        ActiveX AddActiveX();

        /// <summary>The add bitmap button.</summary>
        /// <returns>The SOLROTIA.Common.Solex.PropertyManager.Controls.BitmapButton.</returns>
        BitmapButton AddBitmapButton();

        /// <summary>The add bitmap button.</summary>
        /// <param name="checkable">The checkable.</param>
        /// <returns>The SOLROTIA.Common.Solex.PropertyManager.Controls.BitmapButton.</returns>
        BitmapButton AddBitmapButton(bool checkable);

        /// <summary>The add slider.</summary>
        /// <returns>The SOLROTIA.Common.Solex.PropertyManager.Controls.Slider.</returns>
        Slider AddSlider();

        /// <summary>The add bitmap.</summary>
        /// <returns>The SOLROTIA.Common.Solex.PropertyManager.Controls.Bitmap.</returns>
        Bitmap AddBitmap();
    }

    /// <summary>The i group producible.</summary>
    [ComVisible(false)]
    public interface IGroupProducible
    {
        /// <summary>The add group.</summary>
        /// <returns>The SOLROTIA.Common.Solex.PropertyManager.Controls.Group.</returns>
        Group AddGroup();

        /// <summary>The add group.</summary>
        /// <param name="checkbox">The checkbox.</param>
        /// <returns>The SOLROTIA.Common.Solex.PropertyManager.Controls.Group.</returns>
        Group AddGroup(bool checkbox);
    }

    /// <summary>The i menu popup item producible.</summary>
    [ComVisible(false)]
    public interface IMenuPopupItemProducible
    {
        /// <summary>The add menu popup item.</summary>
        /// <param name="itemText">The item text.</param>
        /// <param name="documentType">The document type.</param>
        /// <param name="hintText">The hint text.</param>
        /// <returns>The SOLROTIA.Common.Solex.PropertyManager.Controls.MenuPopupItem.</returns>
        MenuPopupItem AddMenuPopupItem(string itemText, swDocumentTypes_e documentType, string hintText);
    }
}
