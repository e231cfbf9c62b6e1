/*
 * Keeps a list of SolidWorks macro entries to run later. AddMacro builds a MacroItem and accepts
 * it only if Validate finds an existing, non-empty .swp file and no stored entry has the same
 * name, ignoring case. The outcome is recorded in LastError, and on rejection or an unexpected
 * exception the Error event is raised and null returned. MacroItem.Run validates again, asks
 * Sx.SolidWorks to run the given module and function, and logs through Sx.Debug.
 */
namespace SOLROTIA.Common.Solex
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.IO;

    using SolidWorks.Interop.sldworks;
    using SolidWorks.Interop.swconst;

    using SOLROTIA.Common.Solex.System;

    public class SxMacro
    {
        public event AddMacroException Error;

        public List<MacroItem> Macros { get; private set; }

        public AddMacroExceptionEnum LastError { get; private set; }

        internal SxMacro()
        {
            Macros = new List<MacroItem>();
        }

        public MacroItem AddMacro(MacroItem macro)
        {
            // macro must not be null, since its fields are read here outside the guarded overload;
            // the stored and returned item is a new copy, not the argument.
            return AddMacro(macro.Name, macro.FileName, macro.ModuleName, macro.FunctionName);
        }

        public MacroItem AddMacro(string name, string fileName, string moduleName, string functionName)
        {
            try 
            {	        
                MacroItem _macro = new MacroItem(name, fileName, moduleName, functionName);

                if (_macro == null || !_macro.Validate())
                {
                    LastError = AddMacroExceptionEnum.InvalidMacro;
                    if (Error != null)
                        Error.Invoke(LastError);
                    return null;
                }

                // Names compare case-insensitively, so with Export stored, adding EXPORT fails as
                // DuplicateItem. A null name throws here once the list holds any entry and ends as
                // Unknown.
                foreach (var m in Macros)
                {
                    if (m.Name.ToLower() == name.ToLower())
                    {
                        LastError = AddMacroExceptionEnum.DuplicateItem;
                        if (Error != null)
                            Error.Invoke(LastError);
                        return null;
                    }
                }

                Macros.Add(_macro);

                LastError = AddMacroExceptionEnum.Success;

                return _macro;
            }
            catch (Exception err)
            {
                LastError = AddMacroExceptionEnum.Unknown;
                if (Error != null)
                    Error.Invoke(LastError);
                Sx.Debug.LogError("XT.Macro::AddMacro", "Unknown error occured while trying to add a macro to the internal list. " + err.Message);
            }
            return null;
        }

        public sealed class MacroItem
        {
            public string Name { get; private set; }

            public string FileName { get; private set; }

            public string ModuleName { get; private set; }

            public string FunctionName { get; private set; }

            public MacroItem(string name, string fileName, string moduleName, string functionName)
            {
                this.Name = name;

                this.FileName = fileName;

                this.ModuleName = moduleName;

                this.FunctionName = functionName;
            }

            public bool Validate()
            {
                // The extension check ignores case, so a .SWP file passes, while a zero-byte file
                // fails.
                if (!String.IsNullOrEmpty(this.FileName) && File.Exists(this.FileName))
                {
                    FileInfo fi = new FileInfo(this.FileName);
                    if (fi.Extension.ToLower() == ".swp" && fi.Length > 0)
                        return true;
                }
                return false;
            }

            public bool Run()
            {
                try
                {
                    // Validation repeats because the file may have been moved or emptied since
                    // AddMacro; invalid files and exceptions both return false.
                    if (Validate())
                    {
                        Sx.Debug.LogInfo("XT.Macro::Run", "Trying to run the macro file " + this.FileName + " from the " + ModuleName + " module calling the hook point " + FunctionName);
                        return Sx.SolidWorks.RunMacro(this.FileName, ModuleName, FunctionName);
                    }
                }
                catch (Exception err)
                {
                    Sx.Debug.LogError("XT.Macro::Run", err.Message);
                }
                return false;
            }
        }
    }
}
