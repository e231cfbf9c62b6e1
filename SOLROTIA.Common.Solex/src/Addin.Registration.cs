/*
 * Handles COM registration and unregistration of SolidWorks add-in classes, and routes numbered
 * host callbacks to dialog items. During registration or unregistration, the two static entry
 * points pick out types with an enabled AutoRegister attribute. Each such type is instantiated so
 * its OnComRegister or OnComUnregister hook can adjust the type, title and description, and then
 * the add-in's keys under HKLM and HKCU are created or deleted. The static Title and Description
 * properties carry the hook's results into the registry writes and keep their values between
 * calls. The rest is a bank of public parameterless methods with an item number in their names,
 * each forwarding that number to a click or validate dispatcher.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace SOLROTIA.Common.Solex {

	public partial class Addin : SolidWorks.Interop.swpublished.SwAddin, SolidWorks.Interop.swpublished.ISwAddin {
        #region Addin Settings

        /// <summary>
        /// Static state shared across calls. RegisterFunction hands its current value to the hook
        /// and stores the hook's result back, so a second add-in registered in the same process
        /// starts from the first one's title.
        /// </summary>
        [DefaultValue("Solex Application")] private static string Title { get; set; }
        /// <summary>
        /// Same sharing as Title. DefaultValue is only metadata and assigns nothing, so this starts
        /// null and afterwards holds whatever the last hook returned.
        /// </summary>
        [DefaultValue("Solex Application")] private static string Description { get; set; }
        [DefaultValue(false)] private static bool LoadAtStartup { get; set; }

        /// <summary>
        /// Called during COM registration with the type being registered, so derived add-in classes
        /// reach it through inheritance. Types without an enabled AutoRegister attribute fall
        /// through with no registry change and no message.
        /// </summary>
        [ComRegisterFunction, EditorBrowsable(EditorBrowsableState.Never)]
        public static void RegisterFunction(Type t) {
            // The FullName comparison keeps the base Addin class itself from being processed; only
            // subclasses that opt in through the attribute go further.
            if (t != null && t.FullName != typeof(Addin).FullName && IsAutoregister(t)) {
                // The hook is looked up by public name only. Its presence decides between
                // registering and showing an error dialog, and the same lookup is repeated below
                // to get the method to invoke.
                if (t.GetMethod("OnComRegister") != null) {
                    // An instance is needed because OnComRegister is invoked as an instance
                    // method. This requires a public parameterless constructor, and that
                    // constructor runs during registration, outside the host.
                    var constructInfo = t.GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.FlattenHierarchy, null, new Type[] { }, null);
                    var objAsAddin = constructInfo.Invoke(new object[] { });
                    var onComRegMethod = t.GetMethod("OnComRegister");
                    // The hook receives the type, the current Title and the current Description in
                    // this array. If its parameters are ref, MethodBase.Invoke writes the changed
                    // values back into the same slots, which the lines after the call read. With
                    // by-value parameters the slots keep what was put in.
                    var args = new object[3] { t, Title, Description };
                    // An exception thrown inside the hook comes out of Invoke wrapped in a
                    // TargetInvocationException, and this method does not catch it.
                    onComRegMethod.Invoke(objAsAddin, args);

                    // A hook that sets the first slot to null, or to anything that is not a Type,
                    // makes t null here, and registration then stops at the GUID check below.
                    t = args[0] as Type;
                    // A title slot left null becomes an empty string. The slot starts as
                    // Title, which has no initializer, so it is null unless the hook fills it.
                    Title = Convert.ToString(args[1]);
                    // As with the title, a null slot becomes an empty string, which the
                    // IsNullOrEmpty checks below treat as nothing to write.
                    Description = Convert.ToString(args[2]);
                } else {
                    Sx.Dialogs.ShowError("Could not auto-register addin. Missing \"OnComRegister\" event hook!\n\nWhen using the AutoRegister attribute, please make sure that OnComRegister and OnComUnregister callbacks are implemented in your Addin.");
                    return;
                }
                // Reached only after the hook has run, so a hook that clears the type aborts with
                // no registry keys created at all.
                if (t == null) {
                    Sx.Dialogs.ShowError("Could not auto-register addin. Missing GUID!");
                    return;
                }

                // First, registry under HKLM
                var hklm = Microsoft.Win32.Registry.LocalMachine;
                var hkcu = Microsoft.Win32.Registry.CurrentUser;
                // Type.GUID supplies the class's GUID, and concatenation uses Guid's default
                // hyphenated format inside the added braces, e.g.
                // SOFTWARE\SolidWorks\Addins\{xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx}.
                string keyname = "SOFTWARE\\SolidWorks\\Addins\\{" + t.GUID + "}";
                // CreateSubKey opens the key if it already exists, so registering again overwrites
                // values rather than failing. Writing under HKLM needs elevated rights, and an
                // exception here leaves the method before the HKCU step.
                var addinkey = hklm.CreateSubKey(keyname);
                if (addinkey != null) {

                    // The key's unnamed default value is set to the int 0, which SetValue stores
                    // as a DWORD.
                    addinkey.SetValue(null, 0);

                    // Title and Description are written only when non-empty. An empty result from
                    // the hook therefore leaves any value from an earlier registration in place
                    // instead of clearing it.
                    if (!String.IsNullOrEmpty(Title))
                        addinkey.SetValue("Title", Title ?? "");
                    if (!String.IsNullOrEmpty(Description))
                        addinkey.SetValue("Description", Description ?? "");
                }
                // Next, registry under HKCU
                keyname = "Software\\SolidWorks\\AddInsStartup\\{" + t.GUID + "}";
                // This key is created in the current user's hive, so only the account running the
                // registration gets a startup entry.
                addinkey = hkcu.CreateSubKey(keyname);
                if (addinkey != null) {
                    // Unnamed DWORD value: 1 when the type has an enabled LoadAtStartup attribute,
                    // otherwise 0, which also covers a missing attribute.
                    addinkey.SetValue(null, IsLoadAtStartup(t) ? 1 : 0, Microsoft.Win32.RegistryValueKind.DWord);
                }
            }
        }
        /// <summary>
        /// Mirrors RegisterFunction for unregistration: same filter and same construction of an
        /// instance. Here the hook receives only the type, and the title and description are
        /// neither read nor changed.
        /// </summary>
        [ComUnregisterFunction, EditorBrowsable(EditorBrowsableState.Never)]
        public static void UnregisterFunction(Type t) {
            if (t != null && t.FullName != typeof(Addin).FullName && IsAutoregister(t)) {
                if (t.GetMethod("OnComUnregister") != null) {
                    // Same constructor requirement as registration; the add-in's public
                    // parameterless constructor also runs when it is being unregistered.
                    var constructInfo = t.GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.FlattenHierarchy, null, new Type[] { }, null);
                    var objAsAddin = constructInfo.Invoke(new object[] { });
                    var onComUnregMethod = t.GetMethod("OnComUnregister");
                    // A one-slot array, so a ref parameter on OnComUnregister can replace the
                    // type, which is read back after the call.
                    var args = new object[] { t };
                    onComUnregMethod.Invoke(objAsAddin, args);

                    // As in registration, exceptions from the hook arrive wrapped by Invoke and
                    // are not caught, so no keys are deleted in that case.
                    t = args[0] as Type;
                } else {
                    Sx.Dialogs.ShowError("Could not auto-unregister addin. Missing \"OnComUnregister\" event hook!\n\nWhen using the AutoRegister attribute, please make sure that OnComRegister and OnComUnregister callbacks are implemented in your Addin.");
                    return;
                }
                // A hook that nulls the type stops unregistration here, leaving both registry keys
                // untouched.
                if (t == null) {
                    Sx.Dialogs.ShowError("Could not auto-unregister addin. Missing GUID!");
                    return;
                }

                // First, registry under HKLM
                var hklm = Microsoft.Win32.Registry.LocalMachine;
                var hkcu = Microsoft.Win32.Registry.CurrentUser;
                // Starts empty only so that both try blocks can assign it; each block builds its
                // own full path before deleting.
                string keyname = "";
                // Each deletion has its own try with an empty catch. A missing key, a key that
                // still has subkeys, or a denied HKLM write is ignored, and the HKCU removal is
                // still attempted.
                try {
                    keyname = "SOFTWARE\\SolidWorks\\Addins\\{" + t.GUID + "}";
                    hklm.DeleteSubKey(keyname);
                } catch { }
                // Next, registry under HKCU
                try {
                    // Only the current user's startup key is removed; startup entries made under
                    // other accounts remain.
                    keyname = "Software\\SolidWorks\\AddInsStartup\\{" + t.GUID + "}";
                    hkcu.DeleteSubKey(keyname);
                } catch { }
            }
        }

        /// <summary>
        /// A missing attribute reads as false, so only types that opt in with Enabled set to true
        /// are registered or unregistered.
        /// </summary>
        private static bool IsAutoregister(Type t) {
            var attribute = Attribute.GetCustomAttribute(t, typeof(AutoRegister)) as AutoRegister;
            if (attribute == null) return false;
            return attribute.Enabled;
        }

        /// <summary>
        /// Same lookup pattern for LoadAtStartup; its result only chooses the 1 or 0 written to the
        /// HKCU startup key.
        /// </summary>
        private static bool IsLoadAtStartup(Type t) {
            var attribute = Attribute.GetCustomAttribute(t, typeof(LoadAtStartup)) as LoadAtStartup;
            if (attribute == null) return false;
            return attribute.Enabled;
        }

        #endregion

        /**************************************/

        #region Callback Methods

        internal void ToolbarDialogItemClick(int itemIndex) {
            // Every exception, whether from the lookup or from the item's click handler, is caught
            // and shown as an error dialog, so none propagates back into the host that called the
            // wrapper.
            try {
                // The 0000 format pads the index to four digits: item 7 gives
                // Solex_ToolbarDialogItemEventMap0007 and item 85 gives ...0085, while 10000 or
                // more prints all its digits. The key has to match the name under which the item
                // was stored in the map.
                string callbackName = string.Format("Solex_ToolbarDialogItemEventMap{0:0000}", itemIndex);
                var dialogItem = Sx.Toolbar.ToolbarDialogItemCallbackMap[callbackName];
                // A null entry is skipped, so the click does nothing and no dialog appears.
                if (dialogItem != null)
                    dialogItem.RaiseClick();
            } catch (Exception ex) { Sx.Dialogs.ShowError("ToolbarDialogItemClick::Exception = " + ex.Message); }
        }

        /// <summary>
        /// Validate counterpart of ToolbarDialogItemClick, with the same key format and the same
        /// catch-all handling. The integer from RaiseValidate is returned unchanged.
        /// </summary>
        internal int ToolbarDialogItemValidate(int itemIndex) {
            try {
                string callbackName = string.Format("Solex_ToolbarDialogItemEventMap{0:0000}", itemIndex);
                var dialogItem = Sx.Toolbar.ToolbarDialogItemCallbackMap[callbackName];
                if (dialogItem != null)
                    return dialogItem.RaiseValidate();
            } catch (Exception ex) { Sx.Dialogs.ShowError("ToolbarDialogItemValidate::Exception = " + ex.Message); }
            // Result when the map entry is null or when an exception was caught and shown.
            return 0;
        }

        /// <summary>
        /// Public, parameterless, with an empty body; invoking it by name has no effect.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemEmpty() { }
        /// <summary>
        /// Each wrapper is public, parameterless and hidden from IntelliSense, and passes a
        /// constant equal to the digits in its own name, so 0001 passes 1. A host calling methods
        /// by name can reach toolbar item n only if a wrapper with n in its name exists.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0001() { ToolbarDialogItemClick(1); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0002() { ToolbarDialogItemClick(2); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0003() { ToolbarDialogItemClick(3); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0004() { ToolbarDialogItemClick(4); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0005() { ToolbarDialogItemClick(5); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0006() { ToolbarDialogItemClick(6); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0007() { ToolbarDialogItemClick(7); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0008() { ToolbarDialogItemClick(8); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0009() { ToolbarDialogItemClick(9); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0010() { ToolbarDialogItemClick(10); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0011() { ToolbarDialogItemClick(11); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0012() { ToolbarDialogItemClick(12); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0013() { ToolbarDialogItemClick(13); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0014() { ToolbarDialogItemClick(14); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0015() { ToolbarDialogItemClick(15); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0016() { ToolbarDialogItemClick(16); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0017() { ToolbarDialogItemClick(17); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0018() { ToolbarDialogItemClick(18); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0019() { ToolbarDialogItemClick(19); }
        /// <summary>
        /// The name suffix and the argument must agree: this wrapper passing 20 is what makes the
        /// map key end in 0020, so a mismatch would click a different item.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0020() { ToolbarDialogItemClick(20); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0021() { ToolbarDialogItemClick(21); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0022() { ToolbarDialogItemClick(22); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0023() { ToolbarDialogItemClick(23); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0024() { ToolbarDialogItemClick(24); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0025() { ToolbarDialogItemClick(25); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0026() { ToolbarDialogItemClick(26); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0027() { ToolbarDialogItemClick(27); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0028() { ToolbarDialogItemClick(28); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0029() { ToolbarDialogItemClick(29); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0030() { ToolbarDialogItemClick(30); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0031() { ToolbarDialogItemClick(31); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0032() { ToolbarDialogItemClick(32); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0033() { ToolbarDialogItemClick(33); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0034() { ToolbarDialogItemClick(34); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0035() { ToolbarDialogItemClick(35); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0036() { ToolbarDialogItemClick(36); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0037() { ToolbarDialogItemClick(37); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0038() { ToolbarDialogItemClick(38); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0039() { ToolbarDialogItemClick(39); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0040() { ToolbarDialogItemClick(40); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0041() { ToolbarDialogItemClick(41); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0042() { ToolbarDialogItemClick(42); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0043() { ToolbarDialogItemClick(43); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0044() { ToolbarDialogItemClick(44); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0045() { ToolbarDialogItemClick(45); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0046() { ToolbarDialogItemClick(46); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0047() { ToolbarDialogItemClick(47); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0048() { ToolbarDialogItemClick(48); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0049() { ToolbarDialogItemClick(49); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0050() { ToolbarDialogItemClick(50); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0051() { ToolbarDialogItemClick(51); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0052() { ToolbarDialogItemClick(52); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0053() { ToolbarDialogItemClick(53); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0054() { ToolbarDialogItemClick(54); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0055() { ToolbarDialogItemClick(55); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0056() { ToolbarDialogItemClick(56); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0057() { ToolbarDialogItemClick(57); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0058() { ToolbarDialogItemClick(58); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0059() { ToolbarDialogItemClick(59); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0060() { ToolbarDialogItemClick(60); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0061() { ToolbarDialogItemClick(61); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0062() { ToolbarDialogItemClick(62); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0063() { ToolbarDialogItemClick(63); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0064() { ToolbarDialogItemClick(64); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0065() { ToolbarDialogItemClick(65); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0066() { ToolbarDialogItemClick(66); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0067() { ToolbarDialogItemClick(67); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0068() { ToolbarDialogItemClick(68); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0069() { ToolbarDialogItemClick(69); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0070() { ToolbarDialogItemClick(70); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0071() { ToolbarDialogItemClick(71); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0072() { ToolbarDialogItemClick(72); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0073() { ToolbarDialogItemClick(73); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0074() { ToolbarDialogItemClick(74); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0075() { ToolbarDialogItemClick(75); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0076() { ToolbarDialogItemClick(76); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0077() { ToolbarDialogItemClick(77); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0078() { ToolbarDialogItemClick(78); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0079() { ToolbarDialogItemClick(79); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0080() { ToolbarDialogItemClick(80); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0081() { ToolbarDialogItemClick(81); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0082() { ToolbarDialogItemClick(82); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0083() { ToolbarDialogItemClick(83); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0084() { ToolbarDialogItemClick(84); }
        /// <summary>
        /// Last click wrapper. The bank covers 1 through 85, so a toolbar item numbered above 85
        /// has no entry point until a wrapper with the next four-digit suffix and matching argument
        /// is added.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0085() { ToolbarDialogItemClick(85); }

        /// <summary>
        /// Popup-menu validate wrappers run from 105 through 128 and return
        /// PopupMenuDialogItemValidate's int unchanged. As with the toolbar bank, the suffix digits
        /// and the argument must be the same number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0105() { return PopupMenuDialogItemValidate(105); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0106() { return PopupMenuDialogItemValidate(106); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0107() { return PopupMenuDialogItemValidate(107); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0108() { return PopupMenuDialogItemValidate(108); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0109() { return PopupMenuDialogItemValidate(109); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0110() { return PopupMenuDialogItemValidate(110); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0111() { return PopupMenuDialogItemValidate(111); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0112() { return PopupMenuDialogItemValidate(112); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0113() { return PopupMenuDialogItemValidate(113); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0114() { return PopupMenuDialogItemValidate(114); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0115() { return PopupMenuDialogItemValidate(115); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0116() { return PopupMenuDialogItemValidate(116); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0117() { return PopupMenuDialogItemValidate(117); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0118() { return PopupMenuDialogItemValidate(118); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0119() { return PopupMenuDialogItemValidate(119); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0120() { return PopupMenuDialogItemValidate(120); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0121() { return PopupMenuDialogItemValidate(121); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0122() { return PopupMenuDialogItemValidate(122); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0123() { return PopupMenuDialogItemValidate(123); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0124() { return PopupMenuDialogItemValidate(124); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0125() { return PopupMenuDialogItemValidate(125); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0126() { return PopupMenuDialogItemValidate(126); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0127() { return PopupMenuDialogItemValidate(127); }
        /// <summary>
        /// Last validate wrapper. A popup-menu item numbered below 105 or above 128 has no validate
        /// entry point in this bank.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0128() { return PopupMenuDialogItemValidate(128); }

        #endregion Callback Methods

    }
}
