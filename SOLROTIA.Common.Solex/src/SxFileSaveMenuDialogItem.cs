/*
 * Describes one Save As menu entry: its text, its file extension, the document types it applies to
 * and a Click event. Create and Remove register or unregister the entry once for each document
 * type whose visibility flag is true. Both use a callback name built from Id, which SxFileSaveMenu
 * sets before calling Create. RaiseClick is how the add-in's numbered callbacks pass a chosen file
 * name to subscribers.
 */
using SOLROTIA.Common.Solex.Languages;

namespace SOLROTIA.Common.Solex
{
    public class SxFileSaveMenuDialogItem
    {
        /// <summary>
        /// Handlers receive the item and the file name and return an int. With several subscribers,
        /// the multicast delegate yields only the last handler's value.
        /// </summary>
        public event FileSaveMenuDialogItemEventHandler Click;
        public delegate int FileSaveMenuDialogItemEventHandler(SxFileSaveMenuDialogItem item, string sFileName);

        public bool VisibleInAssemblies { get; set; }
        public bool VisibleInParts { get; set; }
        public bool VisibleInDrawings { get; set; }
        public bool VisibleInSDM { get; set; }

        public string Extension { get; set; }
        public string Name { get; protected set; }
        public string Text { get; set; }
        public bool Enabled { get; set; }
        /// <summary>
        /// Settable only inside the assembly by SxFileSaveMenu.CreateItems; it stays 0 until then.
        /// </summary>
        public int Id { get; internal set; }

        /// <summary>
        /// Enabled and visible for parts, assemblies, drawings and the SDM type alike.
        /// </summary>
        public SxFileSaveMenuDialogItem(string text, string extension)
            : this(text, true, true, true, true, true, extension)
        {
        }
        public SxFileSaveMenuDialogItem(string text, bool enabled, bool visibleInAssemblies, bool visibleInParts, bool visibleInDrawings, bool visibleInSDM, string extension)
        {
            Enabled = enabled;
            // Name is set before Text so the fallback below can use it.
            Name = GetName();
            VisibleInAssemblies = visibleInAssemblies;
            VisibleInDrawings = visibleInDrawings;
            VisibleInParts = visibleInParts;
            VisibleInSDM = visibleInSDM;
            Extension = extension;

            // A null or empty text falls back to the generated Name, so the label is never blank.
            Text = string.IsNullOrEmpty(text) ? Name : text;
        }

        /// <summary>
        /// Example: Id 3 gives "___SolexFileSaveMenuDialogItemClick0003", which must exist as a
        /// method on the add-in.
        /// </summary>
        public void Create()
        {
            string clickCallbackMethodName = string.Format(
                "___SolexFileSaveMenuDialogItemClick{0:0000}", Id);
            
            // The && short-circuits, so AddFileSaveAsItem2 is called only for types whose flag is
            // true. A false return shows a warning naming the text and the type, and the remaining
            // types are still tried.
            if (VisibleInParts && !Sx.SolidWorks.AddFileSaveAsItem2(Sx.Application.Cookie,
                clickCallbackMethodName, Text, Extension, (int)SolidWorks.Interop.swconst.swDocumentTypes_e.swDocPART))
                Sx.Dialogs.ShowWarning(string.Format(Base.WarningCouldNotCreateFileSaveMenuDialogItem, Text, "swDocPART"));

            if (VisibleInAssemblies && !Sx.SolidWorks.AddFileSaveAsItem2(Sx.Application.Cookie,
                clickCallbackMethodName, Text, Extension, (int)SolidWorks.Interop.swconst.swDocumentTypes_e.swDocASSEMBLY))
                Sx.Dialogs.ShowWarning(string.Format(Base.WarningCouldNotCreateFileSaveMenuDialogItem, Text, "swDocASSEMBLY"));

            if (VisibleInDrawings && !Sx.SolidWorks.AddFileSaveAsItem2(Sx.Application.Cookie,
                clickCallbackMethodName, Text, Extension, (int)SolidWorks.Interop.swconst.swDocumentTypes_e.swDocDRAWING))
                Sx.Dialogs.ShowWarning(string.Format(Base.WarningCouldNotCreateFileSaveMenuDialogItem, Text, "swDocDRAWING"));

            if (VisibleInSDM && !Sx.SolidWorks.AddFileSaveAsItem2(Sx.Application.Cookie,
                clickCallbackMethodName, Text, Extension, (int)SolidWorks.Interop.swconst.swDocumentTypes_e.swDocSDM))
                Sx.Dialogs.ShowWarning(string.Format(Base.WarningCouldNotCreateFileSaveMenuDialogItem, Text, "swDocSDM"));
        }

        /// <summary>
        /// Rebuilds the arguments from the current Id, Text, Extension and flags, so changing any
        /// of them after Create changes what removal asks for. Failures warn per type and do not
        /// stop the later types.
        /// </summary>
        public void Remove()
        {
            if (VisibleInParts && !Sx.SolidWorks.RemoveFileSaveAsItem2(Sx.Application.Cookie,
                string.Format("___SolexFileSaveMenuDialogItemClick{0:0000}", Id), Text, Extension, (int)SolidWorks.Interop.swconst.swDocumentTypes_e.swDocPART))
                Sx.Dialogs.ShowWarning(string.Format(Base.WarningCouldNotRemoveFileSaveMenuDialogItem, Text, "swDocPART"));

            if (VisibleInAssemblies && !Sx.SolidWorks.RemoveFileSaveAsItem2(Sx.Application.Cookie,
                string.Format("___SolexFileSaveMenuDialogItemClick{0:0000}", Id), Text, Extension, (int)SolidWorks.Interop.swconst.swDocumentTypes_e.swDocASSEMBLY))
                Sx.Dialogs.ShowWarning(string.Format(Base.WarningCouldNotRemoveFileSaveMenuDialogItem, Text, "swDocASSEMBLY"));

            if (VisibleInDrawings && !Sx.SolidWorks.RemoveFileSaveAsItem2(Sx.Application.Cookie,
                string.Format("___SolexFileSaveMenuDialogItemClick{0:0000}", Id), Text, Extension, (int)SolidWorks.Interop.swconst.swDocumentTypes_e.swDocDRAWING))
                Sx.Dialogs.ShowWarning(string.Format(Base.WarningCouldNotRemoveFileSaveMenuDialogItem, Text, "swDocDRAWING"));

            if (VisibleInSDM && !Sx.SolidWorks.RemoveFileSaveAsItem2(Sx.Application.Cookie,
                string.Format("___SolexFileSaveMenuDialogItemClick{0:0000}", Id), Text, Extension, (int)SolidWorks.Interop.swconst.swDocumentTypes_e.swDocSDM))
                Sx.Dialogs.ShowWarning(string.Format(Base.WarningCouldNotRemoveFileSaveMenuDialogItem, Text, "swDocSDM"));
        }

        /// <summary>
        /// Returns the handler result, or 1 when nobody has subscribed.
        /// </summary>
        internal int RaiseClick(string sFileName)
        {
            if (Click != null)
                return Click(this, sFileName);
            else
                return 1;
        }

        /// <summary>
        /// The hash code fills both placeholders, padded and plain, so 42 gives
        /// "Solex_FileSaveMenuDialogItem0042_Item_42". Hash codes need not be unique, so two items
        /// can share a Name.
        /// </summary>
        private string GetName()
        {
            return string.Format("Solex_FileSaveMenuDialogItem{0:0000}_Item_{0}", GetHashCode());
        }
    }
}
