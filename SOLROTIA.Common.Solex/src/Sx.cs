/*
 * Acts as the add-in's central access point. The constructor records the host application object,
 * the add-in cookie and the calling add-in object, and publishes the instance through the static
 * Self. Each helper area (dialogs, menus, toolbar, documents, mates, selection and the rest) is a
 * static object created on first read and shared by the whole process. Application and SolidWorks
 * are instead built from the values held by Self, so an Sx must be constructed before either is
 * read. Shutdown drops every cached helper and Reset rebuilds them all, while the remaining
 * members check the host's version against configured limits and map the host's language name to a
 * culture.
 */
using System;
using SOLROTIA.Common.Solex.System;
using System.Collections.Generic;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swpublished;
using System.Globalization;
using System.Reflection;

namespace SOLROTIA.Common.Solex
{
    public class Sx
    {
        /// <summary>
        /// Dialogs and Menu are created when the type is initialized; every other helper stays null
        /// until its property is first read. Shutdown also nulls these two, so after it they are
        /// rebuilt through the lazy path like the rest.
        /// </summary>
        private static SxDialogs _Dialogs = new SxDialogs();
        private static SxMenu _Menu = new SxMenu();
        private static SxPopupMenu _PopupMenu;
        private static SxFileOpenMenu _FileOpenMenu;
        private static SxFileSaveMenu _FileSaveMenu;
        private static SxToolbar _Toolbar;
        private static SxDebug _Debug;
        private static SxDoc _Doc;
        private static SxMacro _Macro;
        private static SxMate _Mate;
        private static SxComponent _Component;
        private static SxSelection _Selection;
        private static SxView _View;
        private static SxPerformance _Performance;
        private static SxPattern _Pattern;
        private static SxFeature _Feature;
        private static SxApplication _Application;
        /// <summary>
        /// Static copy of the host reference, taken from Self on the first read of SolidWorks. The
        /// instance fields below keep the constructor arguments, which is what lets Application and
        /// SolidWorks be rebuilt after Shutdown has cleared the static caches.
        /// </summary>
        private static SldWorks _SolidWorks;
        private SldWorks _SolidWorksApp;
        private int _SolidWorksCookie;
        private ISwAddin _SolidWorksAddInCaller;

        /// <summary>
        /// Handler shapes for debug, error, info and warning notifications, each carrying a numeric
        /// code, a message text and the moment it was raised.
        /// </summary>
        public delegate void OnSxDebug(int debugCode, string debugMessage, DateTime debugDateTimeStamp);
        public delegate void OnSxError(int errorCode, string errorMessage, DateTime errorDateTimeStamp);
        public delegate void OnSxInfo(int infoCode, string infoMessage, DateTime infoDateTimeStamp);
        public delegate void OnSxWarning(int warningCode, string warningMessage, DateTime warningDateTimeStamp);

        public Addin Caller { get; internal set; }
        public Type CallerType { get; internal set; }

        /// <summary>
        /// Reads the version of the assembly that contains this class, the same value GetVersion
        /// returns.
        /// </summary>
        public string Version => Assembly.GetExecutingAssembly().GetName().Version.ToString();

        /// <summary>
        /// Holds the most recently constructed instance; the static Application and SolidWorks
        /// properties read their inputs from it.
        /// </summary>
        public static Sx Self { get; private set; }

        /// <summary>
        /// Returns the shared helper, creating a new one when the field is null, either on first
        /// access or after Shutdown. Every helper property below follows the same
        /// null-check-then-create pattern.
        /// </summary>
        public static SxDialogs Dialogs
        {
            get
            {
                if (_Dialogs == null)
                {
                    _Dialogs = new SxDialogs();
                }

                return _Dialogs;
            }
        }

        public static SxMenu Menu
        {
            get
            {
                if (_Menu == null)
                {
                    _Menu = new SxMenu();
                }

                return _Menu;
            }
        }

        public static SxPopupMenu PopupMenu
        {
            get
            {
                if (_PopupMenu == null)
                {
                    _PopupMenu = new SxPopupMenu();
                }

                return _PopupMenu;
            }
        }

        public static SxFileOpenMenu FileOpenMenu
        {
            get
            {
                if (_FileOpenMenu == null)
                {
                    _FileOpenMenu = new SxFileOpenMenu();
                }

                return _FileOpenMenu;
            }
        }

        public static SxFileSaveMenu FileSaveMenu
        {
            get
            {
                if (_FileSaveMenu == null)
                {
                    _FileSaveMenu = new SxFileSaveMenu();
                }

                return _FileSaveMenu;
            }
        }

        public static SxToolbar Toolbar
        {
            get
            {
                if (_Toolbar == null)
                {
                    _Toolbar = new SxToolbar();
                }

                return _Toolbar;
            }
        }

        public static SxDebug Debug
        {
            get
            {
                if (_Debug == null)
                {
                    _Debug = new SxDebug();
                }

                return _Debug;
            }
        }

        public static SxDoc Doc
        {
            get
            {
                if (_Doc == null)
                {
                    _Doc = new SxDoc();
                }

                return _Doc;
            }
        }

        public static SxMacro Macro
        {
            get
            {
                if (_Macro == null)
                {
                    _Macro = new SxMacro();
                }

                return _Macro;
            }
        }

        public static SxMate Mate
        {
            get
            {
                if (_Mate == null)
                {
                    _Mate = new SxMate();
                }

                return _Mate;
            }
        }

        public static SxComponent Component
        {
            get
            {
                if (_Component == null)
                {
                    _Component = new SxComponent();
                }

                return _Component;
            }
        }

        public static SxSelection Selection
        {
            get
            {
                if (_Selection == null)
                {
                    _Selection = new SxSelection();
                }

                return _Selection;
            }
        }

        public static SxView View
        {
            get
            {
                if (_View == null)
                {
                    _View = new SxView();
                }

                return _View;
            }
        }

        public static SxPerformance Performance
        {
            get
            {
                if (_Performance == null)
                {
                    _Performance = new SxPerformance();
                }

                return _Performance;
            }
        }

        public static SxPattern Pattern
        {
            get
            {
                if (_Pattern == null)
                {
                    _Pattern = new SxPattern();
                }

                return _Pattern;
            }
        }

        public static SxFeature Feature
        {
            get
            {
                if (_Feature == null)
                {
                    _Feature = new SxFeature();
                }

                return _Feature;
            }
        }

        /// <summary>
        /// Created only when Self holds a host reference; otherwise it stays null and creation is
        /// retried on each read. Reading it before any Sx exists throws, because Self is then null.
        /// Creating the SxApplication also registers the add-in callback info when the cookie is
        /// nonzero.
        /// </summary>
        public static SxApplication Application
        {
            get
            {
                if (_Application == null && Self._SolidWorksApp != null)
                {
                    _Application = new SxApplication(Self._SolidWorksApp, Self._SolidWorksCookie, Self._SolidWorksAddInCaller);
                }

                return _Application;
            }
        }

        /// <summary>
        /// Caches the host reference from Self and returns null while Self has none. Shutdown
        /// clears it, and the next read refills it.
        /// </summary>
        public static SldWorks SolidWorks
        {
            get
            {
                if (_SolidWorks == null && Self._SolidWorksApp != null)
                {
                    _SolidWorks = Self._SolidWorksApp;
                }

                return _SolidWorks;
            }
        }

        /// <summary>
        /// Overwrites Self. A second Sx therefore redirects Application and SolidWorks to its own
        /// host values, but only after their static caches are cleared, for example by Shutdown or
        /// Reset.
        /// </summary>
        public Sx(SldWorks solidWorksApp, int solidWorksAddInCookie, ISwAddin caller)
        {
            Self = this;
            this._SolidWorksApp = solidWorksApp;
            this._SolidWorksCookie = solidWorksAddInCookie;
            this._SolidWorksAddInCaller = caller;
        }

        public void Reset()
        {
            // Shutdown must run first: each getter only creates a helper when its field is null,
            // so without it the old instances would be kept.
            this.Shutdown();

            // ToString is called only to force each lazy getter to run, and the results are
            // discarded. Application is rebuilt from the values held by Self; when the host
            // reference is set, this registers the callback info again.
            Application.ToString();
            Debug.ToString();
            Dialogs.ToString();
            Doc.ToString();
            Menu.ToString();
            PopupMenu.ToString();
            FileOpenMenu.ToString();
            FileSaveMenu.ToString();
            Toolbar.ToString();
            Mate.ToString();
            Macro.ToString();
            Selection.ToString();
            Component.ToString();
            View.ToString();
            Performance.ToString();
            Pattern.ToString();
            Feature.ToString();
        }

        /// <summary>
        /// The instance fields holding the host, cookie and caller are left untouched, so Reset can
        /// rebuild Application and SolidWorks afterwards.
        /// </summary>
        public void Shutdown()
        {
            _Dialogs = null;
            _Menu = null;
            _PopupMenu = null;
            _FileOpenMenu = null;
            _FileSaveMenu = null;
            _Toolbar = null;
            _Debug = null;
            _Doc = null;
            _Mate = null;
            _Macro = null;
            _Selection = null;
            _Component = null;
            _View = null;
            _Performance = null;
            _Pattern = null;
            _Feature = null;

            // CleanUp runs before the field is nulled so the SxApplication drops its host
            // reference and cached command manager. Code still holding that object afterwards sees
            // SolidWorks and CommandMgr as null.
            if (_Application != null)
            {
                _Application.CleanUp();
            }

            _Application = null;
            _SolidWorks = null;
        }

        /// <summary>
        /// Returns true only when the host's revision lies in the inclusive range from
        /// Config.SWX_REQUIRED_VERSION_MIN to Config.SWX_REQUIRED_VERSION_MAX, and false when the
        /// host reference is null. It reads Application.SolidWorks directly, so Application must be
        /// non-null.
        /// </summary>
        public bool IsValidVersion()
        {
            var retval = false;

            if (Application.SolidWorks != null)
            {
                var minimumVersion = new Version(Config.SWX_REQUIRED_VERSION_MIN);
                var maximumVersion = new Version(Config.SWX_REQUIRED_VERSION_MAX);
                string revisionNumber = Application.SolidWorks.RevisionNumber();
                Version currentVersion = null;

                // A plain dotted revision such as "30.1.0" parses directly; a suffixed one fails
                // here and is mapped below.
                if (!global::System.Version.TryParse(revisionNumber, out currentVersion))
                {
                    try
                    {
                        // Convert "31.1.0-0" to "30.999.999" format
                        revisionNumber = (int.Parse(revisionNumber.Split('.')[0]) - 1).ToString() + ".999.999";
                        // Given the existing example, "30.999.999" compares above every real 30.x
                        // release and below 31.0. Range checks therefore treat it as the newest
                        // possible release of the previous major.
                        currentVersion = new Version(revisionNumber);
                    }
                    catch
                    {
                        // Reached when the first segment is not an integer. Hyphens are stripped
                        // and the rest is parsed, and an exception from this parse is not caught
                        // here.
                        currentVersion = new Version(revisionNumber.Replace("-", ""));
                    }
                }

                retval = (currentVersion >= minimumVersion && currentVersion <= maximumVersion);
            }

            return retval;
        }

        public string GetVersion()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            return assembly.GetName().Version.ToString();
        }
        
        /// <summary>
        /// Reads and writes the Lang settings directly; this class stores no language of its own,
        /// and Culture below works the same way.
        /// </summary>
        public string Language
        {
            get
            {
                return Lang.Language;
            }

            set
            {
                Lang.Language = value;
            }
        }

        public CultureInfo Culture
        {
            get
            {
                return Lang.Culture;
            }

            set
            {
                Lang.Culture = value;
            }
        }

        /// <summary>
        /// Takes the host from Application, so Application must be non-null when this is called.
        /// </summary>
        public void SetCultureBySolidWorksLanguage()
        {
            SetCultureBySolidWorksLanguage(Application.SolidWorks);
        }

        /// <summary>
        /// Matching ignores case through ToLower, so "German" and "GERMAN" both give "de". Any name
        /// not listed falls back to "en", and a null argument throws when ToLower is called.
        /// </summary>
        public string GetTwoLetterIsoLanguageNameFromSolidWorksDefinition(string solidWorksLanguageDefinition)
        {
            switch (solidWorksLanguageDefinition.ToLower())
            {
                case "german":
                    return "de";
                case "english":
                    return "en";
                case "french":
                    return "fr";
                case "italian":
                    return "it";
                case "spanish":
                    return "es";
                case "portugese-brazilian":
                    return "pt";
                case "czech":
                    return "cs";
                case "polish":
                    return "pl";
                case "korean":
                    return "ko";
                case "japanese":
                    return "ja";
                case "chinese":
                    return "zh";
                case "russian":
                    return "ru";
                default:
                    return "en";
            }
        }

        /// <summary>
        /// The CultureInfo constructor always receives one of the listed two-letter codes, because
        /// the mapping never returns anything else.
        /// </summary>
        public void SetCultureBySolidWorksLanguageDefinition(string solidWorksLanguageDefinition)
        {
            Lang.Culture = new CultureInfo(GetTwoLetterIsoLanguageNameFromSolidWorksDefinition(solidWorksLanguageDefinition));
        }

        /// <summary>
        /// Does nothing when the host reference is null, leaving the current Lang culture as it is.
        /// </summary>
        public void SetCultureBySolidWorksLanguage(SldWorks solidWorksApp)
        {
            if (solidWorksApp != null)
            {
                SetCultureBySolidWorksLanguageDefinition(solidWorksApp.GetCurrentLanguage());
            }
        }

        /// <summary>
        /// The comparer swaps its operands, giving descending key order in the local list; for
        /// example, keys 1, 3, 2 sort as 3, 2, 1.
        /// </summary>
        private static Dictionary<int, string> _SortDictionaryByKey(Dictionary<int, string> data)
        {
            var sortedList = new List<KeyValuePair<int, string>>(data);
            sortedList.Sort(delegate (KeyValuePair<int, string> first, KeyValuePair<int, string> second)
            {
                return second.Key.CompareTo(first.Key);
            });

            return data;
        }
    }
}
