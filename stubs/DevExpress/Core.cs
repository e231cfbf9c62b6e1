// Stand-in for DevExpress WPF core: the theme switch and the localizers the client replaces.
namespace DevExpress.Utils.Localization
{
    /// <summary>The strings of one group of ids; Active is the one in use, and the base text is the id's name.</summary>
    public class XtraLocalizer<T> where T : struct
    {
        public static XtraLocalizer<T> Active { get; set; } = new XtraLocalizer<T>();

        public virtual string GetLocalizedString(T id)
        {
            return id.ToString();
        }
    }
}

namespace DevExpress.Xpf.Core
{
    public enum DXMessageBoxStringId { Ok, Cancel, Yes, No }

    public class DXMessageBoxLocalizer : DevExpress.Utils.Localization.XtraLocalizer<DXMessageBoxStringId> { }

    public static class Theme
    {
        public const string Office2010SilverName = "Office2010Silver";
    }

    public static class ThemeManager
    {
        public static string ApplicationThemeName { get; set; }
    }
}
