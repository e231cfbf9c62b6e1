/*
 * Reads application settings from a .dll.config file beside a given assembly, or beside this
 * library when no assembly is given. It opens that file as a mapped exe configuration and looks in
 * its applicationSettings group. One section is cached after the first successful Load or Reload.
 * Get reads a named setting from that section and converts its text to the return type of the
 * method two frames up the call stack, falling back to XML deserialization. GetEntries instead
 * returns a whole section as raw strings without caching it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

namespace SOLROTIA.Common.Solex.System
{
    [ComVisible(true)]
    public class CustomSettings
    {
        #region Constants
        private const string SECTIONGROUP = "applicationSettings";
        private const string FILEEXTENSION = ".dll.config";
        #endregion Constants

        #region Properties

        public List<string> Sections { get; private set; }
        #endregion Properties

        #region Members

        private ClientSettingsSection _configSection;
        private readonly Assembly _callingAssembly;

        #endregion Members

        #region Constructors

        /// <summary>
        /// Leaves the assembly null, so ConfigFile points at this library's own config, and
        /// Sections stays null until Reload runs.
        /// </summary>
        public CustomSettings()
        {
        }

        /// <summary>
        /// Lists the section names without caching any section. If the file has no
        /// applicationSettings group, Sections stays null.
        /// </summary>
        public CustomSettings(Assembly executingAssembly)
        {
            _callingAssembly = executingAssembly;

            Configuration config = GetConfiguration();
            ConfigurationSectionGroup sectionGroup = config.GetSectionGroup(SECTIONGROUP);

            if (sectionGroup == null) return;

            Sections = new List<string>(sectionGroup.Sections.Count);
            foreach (ConfigurationSection section in sectionGroup.Sections)
            {
                Sections.Add(section.SectionInformation.Name);
            }
        }

        public CustomSettings(Assembly executingAssembly, string sectionName)
        {
            _callingAssembly = executingAssembly;

            Load(sectionName);
        }
        #endregion Constructors

        /// <summary>
        /// Opens the file afresh on each call. Returns null when the group or the section is
        /// missing, and two settings with the same name would make Dictionary.Add throw.
        /// </summary>
        public Dictionary<string, string> GetEntries(string sectionName)
        {
            Configuration config = GetConfiguration();
            ConfigurationSectionGroup sectionGroup = config.GetSectionGroup(SECTIONGROUP);

            if (sectionGroup == null) return null;

            ClientSettingsSection configSection = sectionGroup.Sections[sectionName] as ClientSettingsSection;

            if (configSection != null)
            {
                Dictionary<string, string> dict = new Dictionary<string, string>(configSection.Settings.Count);

                foreach (SettingElement setting in configSection.Settings)
                {
                    dict.Add(setting.Name, setting.Value.ValueXml.InnerText);
                }

                return dict;
            }

            return null;
        }

        /// <summary>
        /// Always reopens the file and rebuilds Sections. If the named section is missing or is not
        /// a ClientSettingsSection, the cached section becomes null.
        /// </summary>
        public void Reload(string sectionName)
        {
            Configuration config = GetConfiguration();
            ConfigurationSectionGroup sectionGroup = config.GetSectionGroup(SECTIONGROUP);

            if (sectionGroup == null) return;

            Sections = new List<string>(sectionGroup.Sections.Count);
            foreach (ConfigurationSection section in sectionGroup.Sections)
            {
                Sections.Add(section.SectionInformation.Name);
            }

            _configSection = sectionGroup.Sections[sectionName] as ClientSettingsSection;
        }

        /// <summary>
        /// Reads only while nothing is cached, so once a section has loaded, later calls with
        /// another name keep the first section. While loading keeps failing, each call reopens the
        /// file.
        /// </summary>
        public void Load(string sectionName)
        {
            if (_configSection == null) Reload(sectionName);
        }

        /// <summary>
        /// For an assembly named Foo, this yields Foo.dll.config in the folder that holds Foo's
        /// file.
        /// </summary>
        public string ConfigFile
        {
            get
            {
                string configFile = "";

                if (_callingAssembly == null)
                    configFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                        Assembly.GetExecutingAssembly().GetName().Name + FILEEXTENSION);
                else
                    configFile = Path.Combine(Path.GetDirectoryName(_callingAssembly.Location),
                        _callingAssembly.GetName().Name + FILEEXTENSION);

                return configFile;
            }
        }

        public string ConfigPath
        {
            get
            {
                return Path.GetDirectoryName(ConfigFile);
            }
        }

        /// <summary>
        /// NoInlining and NoOptimization keep this method as its own stack frame, which the frame
        /// counting below depends on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public object Get(string propertyName, string sectionName)
        {
            Load(sectionName);

            if (_configSection == null) return null;

            // Frame 0 is Get and frame 2 is the caller's caller. When the stack is shallower,
            // Get's own frame is used, whose return type is object, so ChangeType hands back the
            // raw string. A constructor frame is not a MethodInfo, so in that case Get returns
            // null.
            StackTrace st = new StackTrace();
            StackFrame sf = st.GetFrame(2) ?? st.GetFrame(0);

            if (sf != null)
            {
                MethodInfo m = sf.GetMethod() as MethodInfo;
                if (m != null)
                {
                    Type t = m.ReturnType;

                    SettingElement setting = _configSection.Settings.Get(propertyName);

                    if (setting == null)
                    {
                        throw new NullReferenceException(
                            "CustomSettings::Get encountered a NULL appSetting. This means there was a problem loading the config file from " +
                            ConfigFile);
                    }

                    // Enum values are parsed by name, and an unknown name throws. Other types try
                    // Convert.ChangeType first; for example, text "42" with an int return type
                    // gives 42. Only a failed conversion falls through to XML deserialization of
                    // the inner XML.
                    if (t.IsEnum)
                    {
                        return Enum.Parse(t, setting.Value.ValueXml.InnerText);
                    }

                    object result = null;
                    try
                    {
                        result = Convert.ChangeType(setting.Value.ValueXml.InnerText, t);
                    }
                    catch
                    {
                    }

                    if (result == null)
                    {
                        result = TryDeserialize(setting.Value.ValueXml.InnerXml, t);
                    }

                    return result;
                }
            }

            return null;
        }

        private Configuration GetConfiguration()
        {
            return GetConfiguration(GetConfigurationFileMap());
        }

        private Configuration GetConfiguration(ExeConfigurationFileMap fileMap)
        {
            return ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
        }

        private ExeConfigurationFileMap GetConfigurationFileMap()
        {
            return new ExeConfigurationFileMap {ExeConfigFilename = ConfigFile};
        }

        /// <summary>
        /// Returns null when the XML root does not match what the serializer expects for the type,
        /// or when deserialization throws. The reader is closed in every case.
        /// </summary>
        private object TryDeserialize(string xml, Type returnType)
        {
            object result = null;

            XmlSerializer xmlSerializer = new XmlSerializer(returnType);

            XmlReader xmlReader = XmlReader.Create(new StringReader(xml));

            try
            {
                if (xmlSerializer.CanDeserialize(xmlReader))
                {
                    result = xmlSerializer.Deserialize(xmlReader);
                }
            }
            catch
            {
                result = null;
            }
            finally
            {
                try
                {
                    // ReSharper disable once PossibleNullReferenceException
                    xmlReader.Close();
                    xmlReader = null;
                }
                catch
                {
                    xmlReader = null;
                }
            }

            return result;
        }
    }
}
