/*
 * Supplies Arabic text for selected DevExpress editor and message box strings, so that the filter
 * control and dialog buttons show these words in place of the library defaults. Each localizer
 * overrides a single lookup method. It switches on the string id and returns a fixed literal for
 * the ids it knows. Any other id goes to the base class, so ids not listed keep the library's own
 * text. These classes only take effect once they are registered with DevExpress as the active
 * localizers.
 */
namespace Client
{
    public class CustomDXEditorLocalizer : DevExpress.Xpf.Editors.EditorLocalizer
    {
        public override string GetLocalizedString(DevExpress.Xpf.Editors.EditorStringId id)
        {
            // Several ids share one literal: the add and subtract buttons return the same text,
            // and the four Not variants all return one phrase. The capital and lower-case forms of
            // And and Or also map to the same word.
            switch (id)
            {
                case DevExpress.Xpf.Editors.EditorStringId.FilterControlButtonsAdd:
                    return "تصفية البيانات";
                case DevExpress.Xpf.Editors.EditorStringId.FilterControlButtonsSubtract:
                    return "تصفية البيانات";
                case DevExpress.Xpf.Editors.EditorStringId.FilterControlNewFilter:
                    return "جعل التصفية";
                case DevExpress.Xpf.Editors.EditorStringId.FilterControlOr:
                    return "أو";
                case DevExpress.Xpf.Editors.EditorStringId.FilterControlAndCapital:
                    return "و";
                case DevExpress.Xpf.Editors.EditorStringId.FilterControlAnd:
                    return "و";
                case DevExpress.Xpf.Editors.EditorStringId.FilterControlOrCapital:
                    return "أو";
                case DevExpress.Xpf.Editors.EditorStringId.FilterControlOf:
                    return "العدد ";
                case DevExpress.Xpf.Editors.EditorStringId.FilterControlNotOr:
                    return "بينما لا";
                case DevExpress.Xpf.Editors.EditorStringId.FilterControlNotAnd:
                    return "بينما لا";
                case DevExpress.Xpf.Editors.EditorStringId.FilterControlNotOrCapital:
                    return "بينما لا";
                case DevExpress.Xpf.Editors.EditorStringId.FilterControlNotAndCapital:
                    return "بينما لا";
                case DevExpress.Xpf.Editors.EditorStringId.OK:
                    return "&حسنا";
                case DevExpress.Xpf.Editors.EditorStringId.Cancel:
                    return "&ألغاء";
                // Ids without a case fall through here, so adding a case is the only change needed
                // to override another string.
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }

    public class CustomDXMessageBoxLocalizer : DevExpress.Xpf.Core.DXMessageBoxLocalizer
    {
        /// <summary>
        /// Covers only the four button captions. Every other message box string stays as the base
        /// class returns it.
        /// </summary>
        public override string GetLocalizedString(DevExpress.Xpf.Core.DXMessageBoxStringId id)
        {
            switch (id)
            {
                case DevExpress.Xpf.Core.DXMessageBoxStringId.Yes: return "&نعم";
                case DevExpress.Xpf.Core.DXMessageBoxStringId.No: return "&لا";
                case DevExpress.Xpf.Core.DXMessageBoxStringId.Ok: return "&حسنا";
                case DevExpress.Xpf.Core.DXMessageBoxStringId.Cancel: return "&ألغاء";
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
