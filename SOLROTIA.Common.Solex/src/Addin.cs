/*
 * Builds and tears down a SolidWorks add-in session around a Sx context, and drives a derived
 * class through a fixed sequence of hooks that are called by name. ConnectToSW creates the Sx
 * context and asks for a culture. It then runs OnLoad and OnBeforeConnect, checks the caller, and
 * sets the dialog title and culture from the caller's type. Next it warns on an unsupported
 * version and collects menu, toolbar, popup, file-open and file-save items, creating each UI part
 * that received items, before OnAfterConnect. DisconnectFromSW reverses this: it removes the UI,
 * shuts Sx down, collects garbage and releases unused COM libraries. Numbered public stubs forward
 * a fixed index to shared dispatchers, which find the registered item under a zero-padded key.
 */
namespace SOLROTIA.Common.Solex
{
  #region Namespaces
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::System.Globalization;
  using global::System.Runtime.InteropServices;
  using SOLROTIA.Common.Solex.System;
  using SOLROTIA.Common.Solex.Languages;
  using SolidWorks.Interop.sldworks;
  using SolidWorks.Interop.swconst;
  using SolidWorks.Interop.swpublished;
  #endregion
  #region COMAddin class

  [ComVisible(true), Guid("6C697362-723C-4580-AC4D-4350B32CEE71")]
  public partial class Addin : SwAddin
  {
    /// <summary>
    /// Reflection binding flags combining public instance members with FlattenHierarchy.
    /// </summary>
    private const global::System.Reflection.BindingFlags ComRegisterBindingFlagsCtor =
      (global::System.Reflection.BindingFlags.Instance |
      global::System.Reflection.BindingFlags.Public |
      global::System.Reflection.BindingFlags.FlattenHierarchy);
    
    /// <summary>
    /// The Sx context owned by this instance; it is replaced by every ConnectToSW call and every
    /// successful InitializeSolexWithoutAddin call.
    /// </summary>
    public Sx Solex { get; private set; }
    /// <summary>
    /// Set only by ConnectToSW, to the most recently connected instance; it stays null after
    /// InitializeSolexWithoutAddin alone.
    /// </summary>
    public static Addin Instance { get; private set; }
    /// <summary>
    /// Starts Solex on an existing SldWorks object without the connect hooks, using cookie 0, so no
    /// menus, toolbars or culture handling are set up. A null callerClass throws at the first
    /// check, outside any try. If shutting down the previous context throws, it returns false and
    /// leaves the old context in place; any failure while building the new one also returns false.
    /// </summary>
    public static bool InitializeSolexWithoutAddin(Addin callerClass, SldWorks solidWorks)
    {
      if (callerClass.Solex != null)
      {
        try
        {
          callerClass.Solex.Shutdown();
        }
        catch
        {
          return false;
        }
      }

      try
      {
        // Clearing first means that a constructor failure leaves Solex null rather than pointing
        // at the context that was just shut down.
        callerClass.Solex = null;
        callerClass.Solex = new Sx(solidWorks, 0, callerClass);
        callerClass.Solex.Caller = callerClass;
        // Caller was just set to callerClass, which cannot be null at this point, so CallerType
        // becomes its runtime type, for example a derived add-in class rather than Addin.
        callerClass.Solex.CallerType = callerClass.Solex.Caller == null ? null : callerClass.Solex.Caller.GetType();
        callerClass.Solex.Reset();
      }
      catch
      {
        return false;
      }

      return true;
    }
    /// <summary>
    /// Looks up a running COM object by the given name and returns null in three cases: nothing is
    /// found, the object is not SldWorks, or initialization fails. On success it returns the same
    /// SldWorks object that Solex was bound to.
    /// </summary>
    public static SldWorks InitializeSolexFromRot(Addin callerClass)
    {
      object obj = RunningObjectTable.GetRunningComObjectByName("SolidWorks_PID_", true);
      if (!(obj is SldWorks)) return null;
      return InitializeSolexWithoutAddin(callerClass, (SldWorks)obj) ? (SldWorks)obj : null;
    }
    /// <summary>
    /// Reads the static Sx.SolidWorks, so it returns null until some Sx context has set it.
    /// </summary>
    public static object GetAddinObject(string progId) 
    { 
      return Sx.SolidWorks == null ? null : Sx.SolidWorks.GetAddInObject(progId); 
    }

    /// <summary>
    /// Runs OnInitialize by name while constructing the object, before ConnectToSW, so an override
    /// cannot rely on Solex or Instance being set yet.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public Addin()
    {
      Utils.InvokeMethod(this, "OnInitialize", null);
    }

    /// <summary>
    /// Connection sequence. It returns false when a hook cancels or no valid caller is present, and
    /// true otherwise; later steps depend on Solex.Caller and CallerType, which the earlier steps
    /// establish.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [global::System.LoaderOptimizationAttribute(global::System.LoaderOptimization.MultiDomain)]
    public bool ConnectToSW(object ThisSW, int Cookie)
    {
      bool cancel = false;

      // Instance is assigned before any hook can cancel, so it stays set even when this method
      // returns false.
      Instance = this;

      this.Solex = new Sx(ThisSW as SldWorks, Cookie, this);

      CultureInfo culture = null;
      string twoLetterIsoCode = string.Empty;
      // Each hook gets its ref arguments in an object array, which is read back after the call, so
      // a value the hook assigns takes effect only through that array position.
      object[] paramsCultureRequest = new object[] { twoLetterIsoCode };
      Utils.InvokeMethod(this, "OnCultureRequest", paramsCultureRequest);
      // Convert.ToString turns a null left by the hook into an empty string, so null and empty
      // both mean that no culture was requested.
      twoLetterIsoCode = Convert.ToString(paramsCultureRequest[0]);
      if (twoLetterIsoCode != string.Empty)
      {
        // An invalid code is swallowed. In that case culture stays null, which the attribute check
        // further down treats as no culture requested.
        try
        {
          culture = new CultureInfo(twoLetterIsoCode);
          Solex.Culture = culture;
        }
        catch { }
      }
      object[] paramsOnLoad = new object[] { Solex.Caller, cancel };

      Utils.InvokeMethod(this, "OnLoad", paramsOnLoad);

      // The hook may replace the caller; anything that is not an Addin becomes null here and leads
      // to the fatal error below.
      Solex.Caller = paramsOnLoad[0] as Addin;
      Solex.CallerType = Solex.Caller == null ? null : Solex.Caller.GetType();
      cancel = Convert.ToBoolean(paramsOnLoad[1]);

      if (cancel) return false;

      // cancel is always false here, because a true value already returned above.
      object[] paramsBeforeConnect = new object[] { cancel };
      Utils.InvokeMethod(this, "OnBeforeConnect", paramsBeforeConnect);

      cancel = Convert.ToBoolean(paramsBeforeConnect[0]);

      if (cancel) return false;

      // The caller's type is needed for the settings lookup and the culture attribute below, so
      // the connection stops here without it.
      if (Solex.Caller == null || Solex.CallerType == null)
      {
        Sx.Dialogs.ShowError("FATAL ERROR! No valid caller has been passed.\n\nDid you override the OnBeforeConnect method and passed a valid instance of 'this'?");
        return false;
      }
      try
      {
        // The title comes from the caller's own assembly settings under
        // "<namespace>.Settings.Base"; any failure, including a missing section or key, falls back
        // to the fixed title.
        Sx.Dialogs.Title = (new CustomSettings(Solex.CallerType.Assembly))
          .GetEntries(Solex.CallerType.Namespace + ".Settings.Base")["ApplicationTitle"];
      }
      catch
      {
        Sx.Dialogs.Title = "Solex based Application Dialog";
      }
      // AutoDetect overrides any culture from OnCultureRequest; otherwise the attribute's culture
      // is used only when no valid code was given. For example, a hook returning "de" and an
      // attribute with AutoDetect false keeps German, while AutoDetect true switches to the
      // SolidWorks language.
      Culture cultureAttribute = global::System.Attribute.GetCustomAttribute(Solex.CallerType, typeof(Culture)) as Culture;
      if (cultureAttribute != null && cultureAttribute.AutoDetect)
      {
        Solex.SetCultureBySolidWorksLanguage(ThisSW as SldWorks);
      }
      else if (cultureAttribute != null && culture == null)
      {
        Solex.Culture = cultureAttribute.CultureInf;
      }

      // An unsupported version only shows a warning; the connection continues.
      if (!Solex.IsValidVersion())
      {
        Sx.Dialogs.ShowWarning(string.Format(Base.ErrorInvalidVersion, (ThisSW as SldWorks)?.RevisionNumber(), Config.SWX_REQUIRED_VERSION_MIN));
      }

      // Each UI request starts with null. A hook that leaves null, a non-list value or an empty
      // list means that part of the UI is neither filled nor created.
      List<SxMenuDialog> menuDialogs = null;
      object[] paramsMenuDialog = new object[] { menuDialogs };
      Utils.InvokeMethod(this, "OnMenuDialogRequest", paramsMenuDialog);

      menuDialogs = paramsMenuDialog[0] as List<SxMenuDialog>;
      if (menuDialogs != null && menuDialogs.Count > 0)
      {
        Sx.Menu.AddDialogs(menuDialogs);
        Sx.Menu.Create();
      }

      // Toolbar dialogs follow the same request, check and create pattern as the menu dialogs
      // above.
      List<SxToolbarDialog> toolbarDialogs = null;
      object[] paramsToolbarDialogs = new object[] { toolbarDialogs };
      Utils.InvokeMethod(this, "OnToolbarDialogRequest", paramsToolbarDialogs);

      toolbarDialogs = paramsToolbarDialogs[0] as List<SxToolbarDialog>;
      if (toolbarDialogs != null && toolbarDialogs.Count > 0)
      {
        Sx.Toolbar.AddDialogs(toolbarDialogs);
        Sx.Toolbar.Create();
      }

      // Popup menu items use the same pattern; AddItems must run before Create.
      List<SxPopupMenuDialogItem> popupMenuDialogItems = null;
      object[] paramsPopupMenuDialogItems = new object[] { popupMenuDialogItems };
      Utils.InvokeMethod(this, "OnPopupMenuDialogItemsRequest", paramsPopupMenuDialogItems);

      popupMenuDialogItems = paramsPopupMenuDialogItems[0] as List<SxPopupMenuDialogItem>;
      if (popupMenuDialogItems != null && popupMenuDialogItems.Count > 0)
      {
        Sx.PopupMenu.AddItems(popupMenuDialogItems);
        Sx.PopupMenu.Create();
      }

      // File-open menu items are created only when the hook supplies at least one item.
      List<SxFileOpenMenuDialogItem> fileOpenMenuDialogItems = null;
      object[] paramsFileOpenMenuDialogItems = new object[] { fileOpenMenuDialogItems };
      Utils.InvokeMethod(this, "OnFileOpenMenuDialogItemsRequest", paramsFileOpenMenuDialogItems);

      fileOpenMenuDialogItems = paramsFileOpenMenuDialogItems[0] as List<SxFileOpenMenuDialogItem>;
      if (fileOpenMenuDialogItems != null && fileOpenMenuDialogItems.Count > 0)
      {
        Sx.FileOpenMenu.AddItems(fileOpenMenuDialogItems);
        Sx.FileOpenMenu.Create();
      }

      // File-save menu items are handled last among the UI requests.
      List<SxFileSaveMenuDialogItem> fileSaveMenuDialogItems = null;
      object[] paramsFileSaveMenuDialogItems = new object[] { fileSaveMenuDialogItems };
      Utils.InvokeMethod(this, "OnFileSaveMenuDialogItemsRequest", paramsFileSaveMenuDialogItems);

      fileSaveMenuDialogItems = paramsFileSaveMenuDialogItems[0] as List<SxFileSaveMenuDialogItem>;
      if (fileSaveMenuDialogItems != null && fileSaveMenuDialogItems.Count > 0)
      {
        Sx.FileSaveMenu.AddItems(fileSaveMenuDialogItems);
        Sx.FileSaveMenu.Create();
      }

      // A cancel here returns false after the menus and toolbars above have already been created;
      // this method does not remove them.
      object[] paramsAfterConnect = new object[] { cancel };
      Utils.InvokeMethod(this, "OnAfterConnect", paramsAfterConnect);
      cancel = Convert.ToBoolean(paramsAfterConnect[0]);
      if (cancel) return false;

      return true;
    }

    /// <summary>
    /// Disconnection sequence: the before hook can cancel before anything is removed, and the after
    /// hook runs only once teardown is complete.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool DisconnectFromSW()
    {
      bool cancel = false;
      object[] paramsBeforeDisconnect = new object[] { cancel };
      Utils.InvokeMethod(this, "OnBeforeDisconnect", paramsBeforeDisconnect);
      cancel = Convert.ToBoolean(paramsBeforeDisconnect[0]);
      if (cancel) return false;

      // All UI parts are removed while the Sx context is still running, and only then is it shut
      // down.
      Sx.PopupMenu.Remove();
      Sx.Menu.Remove();
      Sx.Toolbar.Remove();
      Sx.FileOpenMenu.Remove();
      Sx.FileSaveMenu.Remove();
      this.Solex.Shutdown();

      // Three rounds of collection and finalization, so that objects released by one round's
      // finalizers can be collected in the next before unused COM libraries are freed.
      for (int i = 0; i < 3; i++)
      {
        global::System.GC.Collect();
        global::System.GC.WaitForPendingFinalizers();
      }

      // Asks COM to unload in-process server libraries that no longer have live objects.
      Native.CoFreeUnusedLibraries();
      // A cancel from OnAfterDisconnect only changes the return value, since teardown has already
      // happened.
      object[] paramsAfterDisconnect = new object[] { cancel };
      Utils.InvokeMethod(this, "OnAfterDisconnect", paramsAfterDisconnect);
      cancel = Convert.ToBoolean(paramsAfterDisconnect[0]);
      if (cancel) return false;

      return true;
    }

    /// <summary>
    /// Empty default hooks. The lifecycle methods call them by name with an object array whose
    /// positions match these ref parameters, so changing a signature here breaks that pairing.
    /// </summary>
    public virtual void OnBeforeConnect(ref bool cancel) { }
    public virtual void OnAfterConnect(ref bool cancel) { }
    public virtual void OnBeforeDisconnect(ref bool cancel) { }
    public virtual void OnAfterDisconnect(ref bool cancel) { }
    public virtual void OnComRegister(ref Type type, ref string title, ref string description) { }
    public virtual void OnComUnregister(ref Type type) { }
    public virtual void OnToolbarDialogRequest(ref List<SxToolbarDialog> toolbarDialogs) { }
    public virtual void OnMenuDialogRequest(ref List<SxMenuDialog> menuDialogs) { }
    public virtual void OnPopupMenuDialogItemsRequest(ref List<SxPopupMenuDialogItem> popupMenuDialogItems) { }
    public virtual void OnFileOpenMenuDialogItemsRequest(ref List<SxFileOpenMenuDialogItem> fileOpenMenuDialogItems) { }
    public virtual void OnFileSaveMenuDialogItemsRequest(ref List<SxFileSaveMenuDialogItem> fileSaveMenuDialogItems) { }
    /// <summary>
    /// An empty, null or unparsable code leaves the culture as Sx chose it.
    /// </summary>
    public virtual void OnCultureRequest(ref string twoLetterIsoCode) { }
    /// <summary>
    /// Called from the constructor, before any SolidWorks connection exists.
    /// </summary>
    public virtual void OnInitialize() { }
    /// <summary>
    /// Receives the current Solex.Caller as thisCaller. The Addin left there becomes the type used
    /// for settings, the culture attribute and the caller check.
    /// </summary>
    public virtual void OnLoad(ref Addin thisCaller, ref bool cancel) { }

		/// <summary>
		/// Builds the key from the index padded to four digits, so index 7 gives
		/// "Solex_FileOpenMenuDialogItemEventMap0007", and raises Click with the file name. A null
		/// entry does nothing. Any exception from the lookup or the handler is shown in an error
		/// dialog and does not propagate.
		/// </summary>
		internal void FileOpenMenuDialogItemClick(int itemIndex, string fileName)
    {
      try
      {
        SxFileOpenMenuDialogItem dialogItem = Sx.FileOpenMenu.FileOpenMenuDialogItemCallbackMap[string.Format("Solex_FileOpenMenuDialogItemEventMap{0:0000}", itemIndex)];

        if (dialogItem != null)
        {
          dialogItem.RaiseClick(fileName);
        }
      }
      catch (Exception exception)
      {
        Sx.Dialogs.ShowError("FileOpenMenuDialogItemClick::Exception = " + exception.Message);
      }
    }

		/// <summary>
		/// No-op public method with no index and no dispatch.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexFileOpenMenuDialogItemEmpty() { }
		/// <summary>
		/// Fixed entry points for file-open items: each stub's four-digit suffix is the index it
		/// passes, so ___SolexFileOpenMenuDialogItemClick0003 reaches the item under key suffix
		/// 0003.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexFileOpenMenuDialogItemClick0001(string fileName) { FileOpenMenuDialogItemClick(1, fileName); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexFileOpenMenuDialogItemClick0002(string fileName) { FileOpenMenuDialogItemClick(2, fileName); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexFileOpenMenuDialogItemClick0003(string fileName) { FileOpenMenuDialogItemClick(3, fileName); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexFileOpenMenuDialogItemClick0004(string fileName) { FileOpenMenuDialogItemClick(4, fileName); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexFileOpenMenuDialogItemClick0005(string fileName) { FileOpenMenuDialogItemClick(5, fileName); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexFileOpenMenuDialogItemClick0006(string fileName) { FileOpenMenuDialogItemClick(6, fileName); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexFileOpenMenuDialogItemClick0007(string fileName) { FileOpenMenuDialogItemClick(7, fileName); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexFileOpenMenuDialogItemClick0008(string fileName) { FileOpenMenuDialogItemClick(8, fileName); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexFileOpenMenuDialogItemClick0009(string fileName) { FileOpenMenuDialogItemClick(9, fileName); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexFileOpenMenuDialogItemClick0010(string fileName) { FileOpenMenuDialogItemClick(10, fileName); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexFileOpenMenuDialogItemClick0011(string fileName) { FileOpenMenuDialogItemClick(11, fileName); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexFileOpenMenuDialogItemClick0012(string fileName) { FileOpenMenuDialogItemClick(12, fileName); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexFileOpenMenuDialogItemClick0013(string fileName) { FileOpenMenuDialogItemClick(13, fileName); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexFileOpenMenuDialogItemClick0014(string fileName) { FileOpenMenuDialogItemClick(14, fileName); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexFileOpenMenuDialogItemClick0015(string fileName) { FileOpenMenuDialogItemClick(15, fileName); }
		/// <summary>
		/// Highest file-open slot: sixteen file-open indices, 1 through 16, have an entry point
		/// here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexFileOpenMenuDialogItemClick0016(string fileName) { FileOpenMenuDialogItemClick(16, fileName); }
    
		/// <summary>
		/// Same key scheme as the file-open dispatcher, with the prefix
		/// "Solex_MenuDialogItemEventMap". Index 12, for example, looks up "...EventMap0012" and
		/// raises Click with no arguments.
		/// </summary>
		internal void MenuDialogItemClick(int itemIndex)
    {
      try
      {
        SxMenuDialogItem dialogItem = Sx.Menu.MenuDialogItemCallbackMap[string.Format("Solex_MenuDialogItemEventMap{0:0000}", itemIndex)];

        if (dialogItem != null)
        {
          dialogItem.RaiseClick();
        }
      }
      catch (Exception exception)
      {
        Sx.Dialogs.ShowError("MenuDialogItemClick::Exception = " + exception.Message);
      }
    }

		/// <summary>
		/// Returns the item's RaiseValidate result. It returns 0 when the entry is null, or when
		/// the lookup or the handler throws; in the throwing case an error dialog is shown first.
		/// </summary>
		internal int MenuDialogItemValidate(int itemIndex)
    {
      try
      {
        SxMenuDialogItem dialogItem = Sx.Menu.MenuDialogItemCallbackMap[string.Format("Solex_MenuDialogItemEventMap{0:0000}", itemIndex)];

        if (dialogItem != null)
        {
          return dialogItem.RaiseValidate();
        }
      }
      catch (Exception exception)
      {
        Sx.Dialogs.ShowError("MenuDialogItemValidate::Exception = " + exception.Message);
      }

      return 0;
    }

		/// <summary>
		/// No-op public method with no index and no dispatch.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemEmpty() { }
		/// <summary>
		/// Fixed entry points for menu items, from 0001 upwards; the suffix in each name equals the
		/// index passed to MenuDialogItemClick.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0001() { MenuDialogItemClick(1); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0002() { MenuDialogItemClick(2); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0003() { MenuDialogItemClick(3); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0004() { MenuDialogItemClick(4); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0005() { MenuDialogItemClick(5); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0006() { MenuDialogItemClick(6); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0007() { MenuDialogItemClick(7); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0008() { MenuDialogItemClick(8); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0009() { MenuDialogItemClick(9); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0010() { MenuDialogItemClick(10); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0011() { MenuDialogItemClick(11); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0012() { MenuDialogItemClick(12); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0013() { MenuDialogItemClick(13); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0014() { MenuDialogItemClick(14); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0015() { MenuDialogItemClick(15); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0016() { MenuDialogItemClick(16); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0017() { MenuDialogItemClick(17); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0018() { MenuDialogItemClick(18); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0019() { MenuDialogItemClick(19); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0020() { MenuDialogItemClick(20); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0021() { MenuDialogItemClick(21); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0022() { MenuDialogItemClick(22); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0023() { MenuDialogItemClick(23); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0024() { MenuDialogItemClick(24); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0025() { MenuDialogItemClick(25); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0026() { MenuDialogItemClick(26); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0027() { MenuDialogItemClick(27); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0028() { MenuDialogItemClick(28); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0029() { MenuDialogItemClick(29); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0030() { MenuDialogItemClick(30); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0031() { MenuDialogItemClick(31); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0032() { MenuDialogItemClick(32); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0033() { MenuDialogItemClick(33); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0034() { MenuDialogItemClick(34); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0035() { MenuDialogItemClick(35); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0036() { MenuDialogItemClick(36); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0037() { MenuDialogItemClick(37); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0038() { MenuDialogItemClick(38); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0039() { MenuDialogItemClick(39); }
		/// <summary>
		/// The pattern continues unchanged: ___SolexMenuDialogItemClick0040 dispatches index 40,
		/// key suffix 0040.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0040() { MenuDialogItemClick(40); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0041() { MenuDialogItemClick(41); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0042() { MenuDialogItemClick(42); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0043() { MenuDialogItemClick(43); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0044() { MenuDialogItemClick(44); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0045() { MenuDialogItemClick(45); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0046() { MenuDialogItemClick(46); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0047() { MenuDialogItemClick(47); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0048() { MenuDialogItemClick(48); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0049() { MenuDialogItemClick(49); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0050() { MenuDialogItemClick(50); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0051() { MenuDialogItemClick(51); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0052() { MenuDialogItemClick(52); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0053() { MenuDialogItemClick(53); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0054() { MenuDialogItemClick(54); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0055() { MenuDialogItemClick(55); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0056() { MenuDialogItemClick(56); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0057() { MenuDialogItemClick(57); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0058() { MenuDialogItemClick(58); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0059() { MenuDialogItemClick(59); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0060() { MenuDialogItemClick(60); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0061() { MenuDialogItemClick(61); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0062() { MenuDialogItemClick(62); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0063() { MenuDialogItemClick(63); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0064() { MenuDialogItemClick(64); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0065() { MenuDialogItemClick(65); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0066() { MenuDialogItemClick(66); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0067() { MenuDialogItemClick(67); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0068() { MenuDialogItemClick(68); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0069() { MenuDialogItemClick(69); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0070() { MenuDialogItemClick(70); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0071() { MenuDialogItemClick(71); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0072() { MenuDialogItemClick(72); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0073() { MenuDialogItemClick(73); }
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0074() { MenuDialogItemClick(74); }
		/// <summary>
		/// Highest menu slot: menu indices 1 through 75 have an entry point here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
    public void ___SolexMenuDialogItemClick0075() { MenuDialogItemClick(75); }
  }

  #endregion
}
