/*
 * Class-level attribute, allowed once per class and not inherited, that stores its constructor's
 * flag in Enabled.
 */
using System;

namespace SOLROTIA.Common.Solex
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public class LoadAtStartup : Attribute
    {
        public bool Enabled { get; private set; }

        public LoadAtStartup(bool loadAtStartup)
        {
            Enabled = loadAtStartup;
        }
    }
}
