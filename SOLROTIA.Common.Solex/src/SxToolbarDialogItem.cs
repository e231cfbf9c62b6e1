/*
 * Represents one entry of a toolbar dialog, with text, tooltip, status text, state flags, icons,
 * and Click and Validate events that the library raises through internal methods. Its Name is
 * generated again each time Owner is assigned. The constructors chain down to one that fills empty
 * texts from one another, ending at Name.
 */
using System;
using System.Drawing;
using System.Linq;
using SOLROTIA.Common.Solex.Properties;

namespace SOLROTIA.Common.Solex
{
    public class SxToolbarDialogItem
    {
        #region Delegates
        public delegate void ToolbarDialogItemEventHandler(SxToolbarDialogItem item);
        #endregion Delegates

        #region Events
        public event ToolbarDialogItemEventHandler Click;
        public event ToolbarDialogItemEventHandler Validate;
        #endregion Events

        #region Members
        private SxToolbarDialog _Owner;
        #endregion Members

        public int Index { get; internal set; }

        public string Name { get; protected set; }

        public string Text { get; set; }

        public string ToolTipText { get; set; }

        public string StatusText { get; set; }

        public bool IsSeparator { get; set; }

        public bool Visible { get; set; }

        public bool Enabled { get; set; }

        public bool Selected { get; set; }

        /// <summary>
        /// Assigning Owner regenerates Name, so an item's name reflects the owner and its item
        /// count at the moment the item was attached.
        /// </summary>
        public SxToolbarDialog Owner
        {
            get
            {
                return _Owner;
            }
            internal set
            {
                _Owner = value;
                Name = GetName();
            }
        }

        public Bitmap SmallIcon { get; set; }

        public Bitmap LargeIcon { get; set; }

        public SxToolbarDialogItem Parent { get; set; }

        public int Id { get; internal set; }
        public object Tag { get; set; }

        #region Constructors
        public SxToolbarDialogItem() : this(string.Empty) { }

        public SxToolbarDialogItem(string text)
            : this(null, text, false, true)
        {
        }

        public SxToolbarDialogItem(string text, bool selected, bool enabled)
            : this(null, text, selected, enabled)
        {
        }

        public SxToolbarDialogItem(string text, string toolTipText, string statusText, bool selected, bool enabled)
            : this(null, text, toolTipText, statusText, selected, enabled)
        {
        }

        public SxToolbarDialogItem(SxToolbarDialog owner)
            : this(owner, "", false, true)
        {
        }

        public SxToolbarDialogItem(SxToolbarDialog owner, string text, bool selected, bool enabled) :
            this(owner, text, "", "", selected, enabled)
        {
        }

        /// <summary>
        /// Owner is assigned before Text so that an empty text can fall back to the generated Name.
        /// Tooltip then falls back to Text, and status text falls back to tooltip; for example,
        /// text "Cut" with an empty tooltip and status gives "Cut" for all three. Every item starts
        /// with the library's default small and large icons.
        /// </summary>
        public SxToolbarDialogItem(SxToolbarDialog owner, string text, string toolTipText, string statusText,
            bool selected, bool enabled)
        {
            Selected = selected;
            Enabled = enabled;
            IsSeparator = IsSeparator;
            Owner = owner;
            Parent = null;
            Text = string.IsNullOrEmpty(text) ? Name : text;
            ToolTipText = string.IsNullOrEmpty(toolTipText) ? Text : toolTipText;
            StatusText = string.IsNullOrEmpty(statusText) ? ToolTipText : statusText;
            SmallIcon = Base_Symbols.SmallIcon;
            LargeIcon = Base_Symbols.LargeIcon;
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Does nothing when no Click handler is attached.
        /// </summary>
        internal void RaiseClick()
        {
            if (Click != null)
            {
                Click(this);
            }
        }

        /// <summary>
        /// Without a Validate handler the result is 1, meaning enabled and not selected. Otherwise
        /// the handlers run first and may change Enabled and Selected. The state is then packed
        /// with Enabled counting 1 and Selected counting 2; for example, disabled but selected
        /// gives 2.
        /// </summary>
        internal int RaiseValidate()
        {
            if (Validate != null)
            {
                Validate(this);

                if (!Enabled && !Selected)
                {
                    return 0;
                }
                if (Enabled && !Selected)
                {
                    return 1;
                }
                if (!Enabled && Selected)
                {
                    return 2;
                }
                if (Enabled && Selected)
                {
                    return 3;
                }
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// With an owner, the suffix is the owner's current item count padded to two digits.
        /// Without one, it is this object's hash code, so an ownerless item's Text can keep that
        /// placeholder name even after the item is later added to a dialog.
        /// </summary>
        private string GetName()
        {
            if (Owner != null)
            {
                return Owner.Name + "_Item_" + string.Format("{0:00}", Owner.Items.Count);
            }
            else
            {
                return "UnknownOwner_Item_" + string.Format("{0:00}", GetHashCode());
            }
        }
        #endregion Methods
    }
}
