/*
 * Class-level attribute, allowed once per class and not inherited by subclasses, whose Enabled
 * property keeps the flag given to its constructor.
 */
using System;

namespace SOLROTIA.Common.Solex
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public class AutoRegister : Attribute
    {
        public bool Enabled { get; private set; }
        public AutoRegister(bool autoregister)
        {
            Enabled = autoregister;
        }
    }
}
