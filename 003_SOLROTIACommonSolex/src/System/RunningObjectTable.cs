namespace SOLROTIA.Common.Solex.System
{
    using global::System.Collections.Generic;
    using SolidWorks.Interop.sldworks;

    public static class RunningObjectTable
    {
        /// <summary>
        /// Returns the running object registered under name, or with prefixMatch the first one whose
        /// name starts with it; null when there is none. The running hosts are those of the
        /// host's process-wide table.
        /// </summary>
        public static object GetRunningComObjectByName(string name, bool prefixMatch)
        {
            foreach (KeyValuePair<string, object> entry in RunningObjects.Entries)
            {
                if (prefixMatch ? entry.Key.StartsWith(name, global::System.StringComparison.Ordinal) : entry.Key == name)
                {
                    return entry.Value;
                }
            }

            return null;
        }
    }
}
