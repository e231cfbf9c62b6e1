namespace SOLROTIA.Common.Solex.System
{
    using global::System;
    using global::System.Runtime.InteropServices.ComTypes;

    public static class RunningObjectTable
    {
        /// <summary>
        /// Returns the running object registered under name, or with prefixMatch the first one whose
        /// name starts with it; null when there is none or the running object table can't be read.
        /// </summary>
        public static object GetRunningComObjectByName(string name, bool prefixMatch)
        {
            IRunningObjectTable table;
            IBindCtx context;
            IEnumMoniker monikers;
            if (Native.GetRunningObjectTable(0, out table) != 0 || Native.CreateBindCtx(0, out context) != 0) return null;
            table.EnumRunning(out monikers);

            IMoniker[] moniker = new IMoniker[1];
            while (monikers.Next(1, moniker, IntPtr.Zero) == 0)
            {
                string displayName;
                moniker[0].GetDisplayName(context, null, out displayName);
                // An item moniker's display name starts with its delimiter "!".
                displayName = displayName.TrimStart('!');
                if (prefixMatch ? displayName.StartsWith(name, StringComparison.Ordinal) : displayName == name)
                {
                    object obj;
                    table.GetObject(moniker[0], out obj);
                    return obj;
                }
            }

            return null;
        }
    }
}
