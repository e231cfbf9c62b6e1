/*
 * Collects file-open dialog items and registers or unregisters them with SolidWorks as a batch.
 * Items are added first, skipping instances already in the list. Create then gives each item a
 * sequential Id, records it in the callback map under a key built from that Id, and has the item
 * register itself. Remove unregisters every mapped item and empties both the map and the list. The
 * constructor also fills a stack of numbered click and validate name pairs.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.InteropServices;
using SolidWorks.Interop.sldworks;

namespace SOLROTIA.Common.Solex
{
  [ComVisible(false)]
  public class SxFileOpenMenu
  {
    /// <summary>
    /// Holds pairs for indices 0 to FileOpenDialogMaxItems minus one; as a stack, the highest index
    /// is on top.
    /// </summary>
    private readonly Stack<KeyValuePair<string, string>> FileOpenMenuDialogItemClickAndValidateMethodPool;
    internal Dictionary<string, SxFileOpenMenuDialogItem> FileOpenMenuDialogItemCallbackMap;
    public List<SxFileOpenMenuDialogItem> Items
    {
      get
      {
        return _Items;
      }
    }
    private List<SxFileOpenMenuDialogItem> _Items = new List<SxFileOpenMenuDialogItem>();

    public SxFileOpenMenu()
    {
      FileOpenMenuDialogItemClickAndValidateMethodPool = new Stack<KeyValuePair<string, string>>(System.Constants.FileOpenDialogMaxItems);
      for (int i = 0; i < System.Constants.FileOpenDialogMaxItems; ++i)
      {
        FileOpenMenuDialogItemClickAndValidateMethodPool.Push(new KeyValuePair<string, string>(String.Format("___SolexFileOpenMenuDialogItemClick{0:0000}", i), String.Format("___SolexFileOpenMenuDialogItemValidate{0:0000}", i)));
      }
      FileOpenMenuDialogItemCallbackMap = new Dictionary<string, SxFileOpenMenuDialogItem>();
    }

    public bool AddItem(string text, List<string> extensions)
    {
      return AddItem(new SxFileOpenMenuDialogItem(text, true, extensions));
    }
    public bool AddItem(string text, bool enabled, List<string> extensions)
    {
      return AddItem(new SxFileOpenMenuDialogItem(text, enabled, extensions));
    }
    public bool AddItem(SxFileOpenMenuDialogItem sxFileOpenMenuDialogItem)
    {
      try
      {
        // SxFileOpenMenuDialogItem does not override Equals, so only the same instance counts as a
        // duplicate; an equal-looking new item is still added.
        if (!Items.Contains(sxFileOpenMenuDialogItem))
        {
          Items.Add(sxFileOpenMenuDialogItem);
          return true;
        }
        else
          return false;
      }
      catch
      {
        return false;
      }
    }
    public bool AddItems(List<SxFileOpenMenuDialogItem> fileOpenMenuDialogItems)
    {
      try
      {
        // Any non-empty input returns true even if every element was already present.
        if(fileOpenMenuDialogItems != null && fileOpenMenuDialogItems.Count > 0)
        {
          foreach(var item in fileOpenMenuDialogItems)
          {
            if(!Items.Contains(item))
            {
              Items.Add(item);
            }
          }
          return true;
        }
        return false;
      }
      catch
      {
        return false;
      }
    }
    public bool AddItems(SxFileOpenMenuDialogItem[] sxFileOpenMenuDialogItems)
    {
      try
      {
        if (sxFileOpenMenuDialogItems != null && sxFileOpenMenuDialogItems.Length > 0)
        {
          foreach (var item in sxFileOpenMenuDialogItems)
          {
            if (!Items.Contains(item))
            {
              Items.Add(item);
            }
          }
          return true;
        }
        return false;
      }
      catch
      {
        return false;
      }
    }
    public bool Create()
    {
      // Items added after Create stay unregistered, and calling Create again re-registers earlier
      // items under new Ids.
      if(_Items != null && _Items.Count > 0)
      {
        foreach (var item in _Items)
        {
          CreateItems(new List<SxFileOpenMenuDialogItem>{item}, item.Extensions);
        }
        return true;
      }
      return false;
    }
    public bool Remove()
    {
      if(_Items != null && _Items.Count > 0)
      {
        // Walks the map rather than _Items, so items that never went through Create are dropped
        // from the list without being unregistered.
        foreach (var item in FileOpenMenuDialogItemCallbackMap)
        {
          item.Value.Remove();
        }
        FileOpenMenuDialogItemCallbackMap = new Dictionary<string, SxFileOpenMenuDialogItem>();
        _Items.Clear();
        _Items = new List<SxFileOpenMenuDialogItem>();
        return true;
      }
      return false;
    }
    public SxFileOpenMenuDialogItem GetLastDialogItem()
    {
      if(_Items != null && _Items.Count > 0)
      {
        return _Items[_Items.Count - 1];
      }
      return null;
    }
    private void CreateItems(List<SxFileOpenMenuDialogItem> items, List<string> extensions)
    {
      if (items != null && items.Count > 0)
      {
        foreach(var item in items)
        {
          // Ids start at 1 and follow the map size: with two items mapped, the next gets Id 3 and
          // key Solex_FileOpenMenuDialogItemEventMap0003.
          item.Id = FileOpenMenuDialogItemCallbackMap.Count + 1;
          FileOpenMenuDialogItemCallbackMap.Add(String.Format("Solex_FileOpenMenuDialogItemEventMap{0:0000}", item.Id), item);
          item.Create();
        }
      }
    }
  }
}
