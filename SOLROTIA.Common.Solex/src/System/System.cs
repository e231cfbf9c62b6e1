namespace SOLROTIA.Common.Solex.System
{
    using global::System.Collections.Generic;
    using global::System.Globalization;
    using global::System.Reflection;
    using global::System.Runtime.InteropServices;

    using SolidWorks.Interop.sldworks;
    using SolidWorks.Interop.swconst;

    /// <summary>
    /// The add macro exception.
    /// </summary>
    /// <param name="exception">
    /// The exception.
    /// </param>
    [ComVisible(false)]
    public delegate void AddMacroException(AddMacroExceptionEnum exception);

    /// <summary>
    /// The add macro exception enum.
    /// </summary>
    public enum AddMacroExceptionEnum
    {
        /// <summary>
        /// The success.
        /// </summary>
        Success = 0, 

        /// <summary>
        /// The duplicate item.
        /// </summary>
        DuplicateItem = 1, 

        /// <summary>
        /// The invalid macro.
        /// </summary>
        InvalidMacro = 2, 

        /// <summary>
        /// The unknown.
        /// </summary>
        Unknown = 128, 
    }
}
