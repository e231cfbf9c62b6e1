/*
 * Represents one entry in the SolidWorks file-open dialog and adds or removes it through
 * ISldWorks. The Id that SxFileOpenMenu assigns before Create fixes the callback name used by both
 * calls.
 */
using System;
using System.Collections.Generic;
using SolidWorks.Interop.sldworks;

namespace SOLROTIA.Common.Solex
{
  public class SxFileOpenMenuDialogItem
  {
    public delegate int FileOpenMenuDialogItemEventHandler(SxFileOpenMenuDialogItem item, string sFileName);
    public event FileOpenMenuDialogItemEventHandler Click;
    public bool VisibleInAssemblies { get; set; }
    public bool VisibleInParts { get; set; }
    public bool VisibleInDrawings { get; set; }
    public bool VisibleInSDM { get; set; }
    public List<string> Extensions { get; set; }
    public string Name { get; protected set; }
    public string Text { get; set; }
    public bool Enabled { get; set; }
    public int Id { get; internal set; }
    public SxFileOpenMenuDialogItem(string text, List<string> extensions)
      : this(text, true, extensions)
    {
    }
    public SxFileOpenMenuDialogItem(string text, bool enabled, List<string> extensions)
    {
      Enabled = enabled;
      Name = GetName();
      // A null or empty text falls back to the generated Name.
      Text = String.IsNullOrEmpty(text) ? Name : text;
      Extensions = extensions;
    }
    public void Create()
    {
      var sItemCallbackFunction = String.Format("___SolexFileOpenMenuDialogItemClick{0:0000}", Id);
      if (!((ISldWorks)Sx.SolidWorks).AddFileOpenItem3(Sx.Application.Cookie, sItemCallbackFunction, Text, GetExtensionStringFromList(), "", ""))
        Sx.Dialogs.ShowWarning(String.Format(SOLROTIA.Common.Solex.Languages.Base.WarningCouldNotCreateFileOpenMenuDialogItem, Text, ""));
    }
    public void Remove()
    {
      var sItemCallbackFunction = String.Format("___SolexFileOpenMenuDialogItemClick{0:0000}", Id);
      // Builds the same callback name, Text and extension string as Create, so changing Id, Text
      // or Extensions in between changes what is passed here.
      if (!((ISldWorks)Sx.SolidWorks).RemoveFileOpenItem2(Sx.Application.Cookie, sItemCallbackFunction, Text, GetExtensionStringFromList()))
        Sx.Dialogs.ShowWarning(String.Format(SOLROTIA.Common.Solex.Languages.Base.WarningCouldNotRemoveFileOpenMenuDialogItem, Text, ""));
    }
    internal int RaiseClick(string sFileName)
    {
      // With no subscriber the result is 1; with several, only the last handler's return value
      // comes back.
      if (Click != null)
        return Click(this, sFileName);
      else
        return 1;
    }
    private string GetName()
    {
      // Both placeholders take the hash code, so 42 gives
      // Solex_FileOpenMenuDialogItem0042_Item_42.
      return String.Format("Solex_FileOpenMenuDialogItem{0:0000}_Item_{0}", this.GetHashCode());
    }
    private string GetExtensionStringFromList()
    {
      if(Extensions != null && Extensions.Count > 0)
      {
        string extensions = "";
        foreach(string s in Extensions)
        {
          // Each entry gets a leading semicolon and the first is cut off, so "*.a" and "*.b"
          // become "*.a;*.b".
          extensions += ";" + s;
        }
        extensions = extensions.Substring(1);
        return extensions;
      }
      return String.Empty;
    }
  }
}
