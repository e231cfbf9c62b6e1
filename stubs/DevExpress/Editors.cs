// Stand-in for DevExpress WPF editors: text, spin, colour, check, combo and font editors built on the
// WPF TextBox, CheckBox and ComboBox, with EditValue, EditValueChanged and Validate.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace DevExpress.Xpf.Editors
{
    public class EditValueChangedEventArgs : RoutedEventArgs { }

    /// <summary>Value is the text to be taken; a handler refuses it by clearing IsValid and giving ErrorContent.</summary>
    public class ValidationEventArgs : EventArgs
    {
        public ValidationEventArgs(object value)
        {
            Value = value;
            IsValid = true;
        }

        public object Value { get; private set; }
        public bool IsValid { get; set; }
        public object ErrorContent { get; set; }
    }

    public enum EditorStringId
    {
        OK, Cancel, FilterControlAnd, FilterControlAndCapital, FilterControlButtonsAdd, FilterControlButtonsSubtract,
        FilterControlNewFilter, FilterControlNotAnd, FilterControlNotAndCapital, FilterControlNotOr,
        FilterControlNotOrCapital, FilterControlOf, FilterControlOr, FilterControlOrCapital
    }

    public class EditorLocalizer : DevExpress.Utils.Localization.XtraLocalizer<EditorStringId> { }

    /// <summary>A text box whose EditValue and text follow each other.</summary>
    public class TextEdit : TextBox
    {
        public static readonly DependencyProperty EditValueProperty = DependencyProperty.Register("EditValue", typeof(object),
            typeof(TextEdit), new PropertyMetadata(null, (d, e) => ((TextEdit)d).OnEditValueChanged()));
        bool syncing;

        public event EventHandler<EditValueChangedEventArgs> EditValueChanged;

        public object EditValue
        {
            get { return GetValue(EditValueProperty); }
            set { SetValue(EditValueProperty, value); }
        }

        protected virtual void OnEditValueChanged()
        {
            if (!syncing)
            {
                syncing = true;
                Text = Convert.ToString(EditValue, CultureInfo.CurrentCulture);
                syncing = false;
            }
            EditValueChanged?.Invoke(this, new EditValueChangedEventArgs());
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (!syncing)
            {
                syncing = true;
                EditValue = Text;
                syncing = false;
            }
        }
    }

    /// <summary>A number; the Up and Down keys step it by one.</summary>
    public class SpinEdit : TextEdit
    {
        public decimal Value
        {
            get
            {
                decimal value;
                decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value);
                return value;
            }
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            if (e.Key == Key.Up || e.Key == Key.Down)
            {
                EditValue = Value + (e.Key == Key.Up ? 1 : -1);
                e.Handled = true;
            }
        }
    }

    /// <summary>A colour written as a name or #AARRGGBB; Color and the text follow each other.</summary>
    public class PopupColorEdit : TextEdit
    {
        public static readonly DependencyProperty ColorProperty = DependencyProperty.Register("Color", typeof(Color),
            typeof(PopupColorEdit), new PropertyMetadata(default(Color), (d, e) => ((PopupColorEdit)d).OnColorChanged()));

        public event RoutedEventHandler ColorChanged;

        public Color Color
        {
            get { return (Color)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        void OnColorChanged()
        {
            EditValue = Color;
            ColorChanged?.Invoke(this, new RoutedEventArgs());
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            try
            {
                Color = (Color)ColorConverter.ConvertFromString(Convert.ToString(EditValue, CultureInfo.InvariantCulture));
            }
            catch (FormatException)
            {
                // Text that is not (yet) a colour leaves Color as it was.
            }
        }
    }

    public class CheckEdit : CheckBox
    {
        public event EventHandler<EditValueChangedEventArgs> EditValueChanged;

        protected override void OnChecked(RoutedEventArgs e)
        {
            base.OnChecked(e);
            EditValueChanged?.Invoke(this, new EditValueChangedEventArgs());
        }

        protected override void OnUnchecked(RoutedEventArgs e)
        {
            base.OnUnchecked(e);
            EditValueChanged?.Invoke(this, new EditValueChangedEventArgs());
        }
    }

    /// <summary>An editable combo box. EditValue is the selected item, or typed text once the box is left or
    /// Enter is pressed and Validate takes it; refused text goes back to the value before.</summary>
    public class ComboBoxEdit : ComboBox
    {
        public static readonly DependencyProperty EditValueProperty = DependencyProperty.Register("EditValue", typeof(object),
            typeof(ComboBoxEdit), new PropertyMetadata(null, (d, e) => ((ComboBoxEdit)d).OnEditValueChanged()));
        bool syncing;

        public event EventHandler<EditValueChangedEventArgs> EditValueChanged;
        public event EventHandler<ValidationEventArgs> Validate;
        public event RoutedEventHandler SelectedIndexChanged;

        public ComboBoxEdit()
        {
            IsEditable = true;
        }

        public object EditValue
        {
            get { return GetValue(EditValueProperty); }
            set { SetValue(EditValueProperty, value); }
        }

        public object GetDisplayValue(int index)
        {
            return index >= 0 && index < Items.Count ? Convert.ToString(Items[index], CultureInfo.CurrentCulture) : null;
        }

        void OnEditValueChanged()
        {
            if (!syncing)
            {
                syncing = true;
                string text = Convert.ToString(EditValue, CultureInfo.CurrentCulture);
                SelectedIndex = Items.Cast<object>().ToList().FindIndex(i => Convert.ToString(i, CultureInfo.CurrentCulture) == text);
                if (SelectedIndex < 0)
                {
                    Text = text;
                }
                syncing = false;
            }
            EditValueChanged?.Invoke(this, new EditValueChangedEventArgs());
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (!syncing && SelectedItem != null)
            {
                syncing = true;
                EditValue = SelectedItem;
                syncing = false;
            }
            SelectedIndexChanged?.Invoke(this, new RoutedEventArgs());
        }

        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnIsKeyboardFocusWithinChanged(e);
            if (!IsKeyboardFocusWithin)
            {
                Commit();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Key == Key.Enter)
            {
                Commit();
            }
        }

        void Commit()
        {
            string old = Convert.ToString(EditValue, CultureInfo.CurrentCulture);
            if (SelectedItem != null || Text == old)
            {
                return;
            }
            var args = new ValidationEventArgs(Text);
            Validate?.Invoke(this, args);
            ToolTip = args.IsValid ? null : args.ErrorContent;
            if (args.IsValid)
            {
                syncing = true;
                EditValue = Text;
                syncing = false;
            }
            else
            {
                Text = old;
            }
        }
    }

    /// <summary>A combo box of the installed font families.</summary>
    public class FontEdit : ComboBoxEdit
    {
        static List<string> names;

        public FontEdit()
        {
            ItemsSource = names ?? (names = Fonts.SystemFontFamilies.Select(f => f.Source).OrderBy(s => s).ToList());
        }
    }
}
