/*
 * Holds the tool's option flags and a list of configuration names as one process-wide instance.
 * The instance is created on the first read of Instance and is shared by all callers.
 */
using System.Collections.Generic;

namespace SOLROTIA.Products.Toleranzassistent
{
    public class AppSettings
    {
        private static AppSettings _instance;
        public static AppSettings Instance
        {
            get { return _instance ?? (_instance = new AppSettings()); }
        }

        public bool UseSetTolerance { get; set; }
        public bool UseGetTolerance { get; set; }

        public bool CreateOnlyConfigs { get; set; }
        public bool NormalizeToleranceInCreatedConfigs { get; set; }

        public List<string> ConfigsToAllocate { get; set; }
        public bool CreateDerivedConfigs { get; set; }

        /// <summary>
        /// The constructor is private, so Instance is the only way to get an object. Every flag
        /// starts false, and ConfigsToAllocate starts as an empty list rather than null.
        /// </summary>
        private AppSettings()
        {
            UseSetTolerance = false;
            UseGetTolerance = false;

            CreateOnlyConfigs = false;
            NormalizeToleranceInCreatedConfigs = false;

            ConfigsToAllocate = new List<string>();
            CreateDerivedConfigs = false;
        }
    }
}
