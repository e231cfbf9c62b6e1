/*
 * Routes numbered menu callbacks to per-item handlers. Each public, parameterless stub carries a
 * slot number in its name and passes that number to a shared dispatcher. Validate stubs 92 to 128
 * go to MenuDialogItemValidate, and click stubs 1 to 97 go to PopupMenuDialogItemClick.
 * PopupMenuDialogItemClick and PopupMenuDialogItemValidate turn the number into a zero-padded
 * string key, look up a SxPopupMenuDialogItem in PopupMenuDialogItemCallbackMap, and raise that
 * item's click or validate event. In this file the map is only read, so items must be registered
 * under matching keys before a stub fires, and any exception during lookup or raising is shown as
 * an error rather than passed back to the caller.
 */
using SOLROTIA.Common.Solex;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SOLROTIA.Common.Solex
{
    public partial class Addin
    {
        #region Start Generated Popup Menu Handlers
        // Start generated menu handlers
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0092()
        {
            // Passes slot 92 on and returns its result unchanged. The literal 92 must match the
            // 0092 suffix in the method name, because the integer literal is the only thing tying
            // this stub to its slot.
            return this.MenuDialogItemValidate(92);
        }

        /// <summary>
        /// EditorBrowsable(Never) only hides the stub from IntelliSense. The method stays public
        /// and callable, so a caller that knows the method name can still reach it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0093()
        {
            return this.MenuDialogItemValidate(93);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0094()
        {
            // Slot 94 follows the same rule: the name suffix 0094 and the argument 94 must agree,
            // or a validate request would be answered for a different slot.
            return this.MenuDialogItemValidate(94);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0095()
        {
            return this.MenuDialogItemValidate(95);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0096()
        {
            return this.MenuDialogItemValidate(96);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0097()
        {
            // Slot 97 is the highest number shared with a click stub further down. From slot 98
            // upward, only a validate stub exists in this file.
            return this.MenuDialogItemValidate(97);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0098()
        {
            return this.MenuDialogItemValidate(98);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0099()
        {
            return this.MenuDialogItemValidate(99);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0100()
        {
            // The four-digit padding appears only in the method name, 0100. The argument is the
            // plain integer 100, and no formatting happens until a dispatcher builds a key.
            return this.MenuDialogItemValidate(100);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0101()
        {
            return this.MenuDialogItemValidate(101);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0102()
        {
            return this.MenuDialogItemValidate(102);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0103()
        {
            return this.MenuDialogItemValidate(103);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0104()
        {
            return this.MenuDialogItemValidate(104);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0105()
        {
            return this.MenuDialogItemValidate(105);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0106()
        {
            // Slot 106 has a validate stub here but no click stub in this file.
            return this.MenuDialogItemValidate(106);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0107()
        {
            return this.MenuDialogItemValidate(107);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0108()
        {
            return this.MenuDialogItemValidate(108);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0109()
        {
            return this.MenuDialogItemValidate(109);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0110()
        {
            return this.MenuDialogItemValidate(110);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0111()
        {
            return this.MenuDialogItemValidate(111);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0112()
        {
            // Slot 112 is another single-line forwarder. It has no error handling of its own, so
            // anything thrown inside MenuDialogItemValidate reaches whoever called this stub.
            return this.MenuDialogItemValidate(112);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0113()
        {
            return this.MenuDialogItemValidate(113);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0114()
        {
            return this.MenuDialogItemValidate(114);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0115()
        {
            return this.MenuDialogItemValidate(115);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0116()
        {
            return this.MenuDialogItemValidate(116);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0117()
        {
            return this.MenuDialogItemValidate(117);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0118()
        {
            // Slot 118 copies the pattern exactly. When adding a stub, both the suffix and the
            // literal must change together.
            return this.MenuDialogItemValidate(118);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0119()
        {
            return this.MenuDialogItemValidate(119);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0120()
        {
            return this.MenuDialogItemValidate(120);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0121()
        {
            return this.MenuDialogItemValidate(121);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0122()
        {
            return this.MenuDialogItemValidate(122);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0123()
        {
            return this.MenuDialogItemValidate(123);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0124()
        {
            // Slot 124 forwards 124. The stubs are independent and share no state among themselves
            // beyond what the called method uses.
            return this.MenuDialogItemValidate(124);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0125()
        {
            return this.MenuDialogItemValidate(125);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0126()
        {
            return this.MenuDialogItemValidate(126);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0127()
        {
            return this.MenuDialogItemValidate(127);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0128()
        {
            // Slot 128 is the last validate stub. A further slot needs its own stub with the next
            // suffix and the matching literal, because each number is fixed at compile time inside
            // its stub.
            return this.MenuDialogItemValidate(128);
        }

        // Raise popup menu click item event
        internal void PopupMenuDialogItemClick(int itemIndex)
        {
            // The try covers both the map lookup and the raise. A failure while reading the map,
            // or inside code attached to the item's click, ends in the catch instead of leaving
            // this method.
            try
            {
                // The key uses the 0000 custom format, which pads to at least four digits and
                // never truncates. For example, itemIndex 7 gives
                // Solex_PopupMenuDialogItemEventMap0007, 97 gives
                // Solex_PopupMenuDialogItemEventMap0097, and 12345 keeps all five digits. Entries
                // in the map must use exactly this text for a lookup to hit. If the indexer throws
                // for an absent key, that exception is reported through the catch below.
                SxPopupMenuDialogItem cbDetails = Sx.PopupMenu.PopupMenuDialogItemCallbackMap[string.Format("Solex_PopupMenuDialogItemEventMap{0:0000}", itemIndex)];
                // A null entry is skipped silently: no click is raised and no error is shown, so
                // the user sees nothing happen.
                if (cbDetails != null) { cbDetails.RaiseClick(); }
            }
            catch (global::System.Exception ex)
            {
                // Only the exception message is shown, with the method name as a prefix. The
                // exception type and stack trace are dropped, and the method then returns normally
                // to its caller.
                Sx.Dialogs.ShowError("PopupMenuDialogItemClick::Exception = " + ex.Message);
            }
        }

        // Raise popup menu validate item event
        internal int PopupMenuDialogItemValidate(int itemIndex)
        {
            // Same structure as the click path, except that a value must come back. That is why a
            // fallback return follows the try/catch.
            try
            {
                // Uses the same key format as PopupMenuDialogItemClick, so the click and validate
                // paths for one index resolve to the same SxPopupMenuDialogItem. For example,
                // index 42 reads the entry stored under Solex_PopupMenuDialogItemEventMap0042 in
                // both methods.
                SxPopupMenuDialogItem cbDetails = Sx.PopupMenu.PopupMenuDialogItemCallbackMap[string.Format("Solex_PopupMenuDialogItemEventMap{0:0000}", itemIndex)];
                // The result of RaiseValidate is returned as is, with no mapping or range check in
                // between.
                if (cbDetails != null) return cbDetails.RaiseValidate();
            }
            catch (global::System.Exception ex)
            {
                // After the message is shown, control falls through to the fallback return below
                // rather than rethrowing.
                Sx.Dialogs.ShowError("PopupMenuDialogItemValidate::Exception = " + ex.Message);
            }
            // Reached in two cases: the entry was null, or an exception was caught. For example, a
            // failed lookup for index 5 shows one error and then yields 0.
            return 0;
        }

        /// <summary>
        /// A public no-op with no slot number. Calling it does nothing and reads no map entry.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemEmpty()
        {
        }

        // Start generated popup menu callback functions - do not modify or remove
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0001() { this.PopupMenuDialogItemClick(1); }

        /// <summary>
        /// Slot 2 follows the same pattern as slot 1 above. Its single-statement body passes 2, so
        /// the dispatcher looks up Solex_PopupMenuDialogItemEventMap0002.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0002() { this.PopupMenuDialogItemClick(2); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0003() { this.PopupMenuDialogItemClick(3); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0004() { this.PopupMenuDialogItemClick(4); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0005() { this.PopupMenuDialogItemClick(5); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0006() { this.PopupMenuDialogItemClick(6); }

        /// <summary>
        /// Slot 7 builds the key ending 0007. A copied stub whose literal was left unchanged would
        /// quietly fire another item's click.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0007() { this.PopupMenuDialogItemClick(7); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0008() { this.PopupMenuDialogItemClick(8); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0009() { this.PopupMenuDialogItemClick(9); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0010() { this.PopupMenuDialogItemClick(10); }

        /// <summary>
        /// Slot 11 forwards 11. The two-digit number is padded to 0011 only when the key is built.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0011() { this.PopupMenuDialogItemClick(11); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0012() { this.PopupMenuDialogItemClick(12); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0013() { this.PopupMenuDialogItemClick(13); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0014() { this.PopupMenuDialogItemClick(14); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0015() { this.PopupMenuDialogItemClick(15); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0016() { this.PopupMenuDialogItemClick(16); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0017() { this.PopupMenuDialogItemClick(17); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0018() { this.PopupMenuDialogItemClick(18); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0019() { this.PopupMenuDialogItemClick(19); }

        /// <summary>
        /// Click stubs return void, unlike the validate stubs, so a failure on the click path shows
        /// up only through ShowError.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0020() { this.PopupMenuDialogItemClick(20); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0021() { this.PopupMenuDialogItemClick(21); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0022() { this.PopupMenuDialogItemClick(22); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0023() { this.PopupMenuDialogItemClick(23); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0024() { this.PopupMenuDialogItemClick(24); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0025() { this.PopupMenuDialogItemClick(25); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0026() { this.PopupMenuDialogItemClick(26); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0027() { this.PopupMenuDialogItemClick(27); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0028() { this.PopupMenuDialogItemClick(28); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0029() { this.PopupMenuDialogItemClick(29); }

        /// <summary>
        /// Slot 30 forwards 30. Only the number differs between these click stubs, so the suffix
        /// and the argument must always agree.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0030() { this.PopupMenuDialogItemClick(30); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0031() { this.PopupMenuDialogItemClick(31); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0032() { this.PopupMenuDialogItemClick(32); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0033() { this.PopupMenuDialogItemClick(33); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0034() { this.PopupMenuDialogItemClick(34); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0035() { this.PopupMenuDialogItemClick(35); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0036() { this.PopupMenuDialogItemClick(36); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0037() { this.PopupMenuDialogItemClick(37); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0038() { this.PopupMenuDialogItemClick(38); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0039() { this.PopupMenuDialogItemClick(39); }

        /// <summary>
        /// Slot 40 reaches the entry ending 0040. A missing or null entry there makes the click a
        /// silent no-op or a shown error, never a crash.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0040() { this.PopupMenuDialogItemClick(40); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0041() { this.PopupMenuDialogItemClick(41); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0042() { this.PopupMenuDialogItemClick(42); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0043() { this.PopupMenuDialogItemClick(43); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0044() { this.PopupMenuDialogItemClick(44); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0045() { this.PopupMenuDialogItemClick(45); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0046() { this.PopupMenuDialogItemClick(46); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0047() { this.PopupMenuDialogItemClick(47); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0048() { this.PopupMenuDialogItemClick(48); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0049() { this.PopupMenuDialogItemClick(49); }

        /// <summary>
        /// Slot 50 forwards 50. Each stub holds no state and does nothing beyond this one call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0050() { this.PopupMenuDialogItemClick(50); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0051() { this.PopupMenuDialogItemClick(51); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0052() { this.PopupMenuDialogItemClick(52); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0053() { this.PopupMenuDialogItemClick(53); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0054() { this.PopupMenuDialogItemClick(54); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0055() { this.PopupMenuDialogItemClick(55); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0056() { this.PopupMenuDialogItemClick(56); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0057() { this.PopupMenuDialogItemClick(57); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0058() { this.PopupMenuDialogItemClick(58); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0059() { this.PopupMenuDialogItemClick(59); }

        /// <summary>
        /// Slot 60 reaches the entry ending 0060. Nothing here checks that the map holds an item
        /// for it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0060() { this.PopupMenuDialogItemClick(60); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0061() { this.PopupMenuDialogItemClick(61); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0062() { this.PopupMenuDialogItemClick(62); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0063() { this.PopupMenuDialogItemClick(63); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0064() { this.PopupMenuDialogItemClick(64); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0065() { this.PopupMenuDialogItemClick(65); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0066() { this.PopupMenuDialogItemClick(66); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0067() { this.PopupMenuDialogItemClick(67); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0068() { this.PopupMenuDialogItemClick(68); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0069() { this.PopupMenuDialogItemClick(69); }

        /// <summary>
        /// Slot 70 forwards 70 to the shared click dispatcher.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0070() { this.PopupMenuDialogItemClick(70); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0071() { this.PopupMenuDialogItemClick(71); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0072() { this.PopupMenuDialogItemClick(72); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0073() { this.PopupMenuDialogItemClick(73); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0074() { this.PopupMenuDialogItemClick(74); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0075() { this.PopupMenuDialogItemClick(75); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0076() { this.PopupMenuDialogItemClick(76); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0077() { this.PopupMenuDialogItemClick(77); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0078() { this.PopupMenuDialogItemClick(78); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0079() { this.PopupMenuDialogItemClick(79); }

        /// <summary>
        /// Slot 80 reaches the entry ending 0080.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0080() { this.PopupMenuDialogItemClick(80); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0081() { this.PopupMenuDialogItemClick(81); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0082() { this.PopupMenuDialogItemClick(82); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0083() { this.PopupMenuDialogItemClick(83); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0084() { this.PopupMenuDialogItemClick(84); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0085() { this.PopupMenuDialogItemClick(85); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0086() { this.PopupMenuDialogItemClick(86); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0087() { this.PopupMenuDialogItemClick(87); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0088() { this.PopupMenuDialogItemClick(88); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0089() { this.PopupMenuDialogItemClick(89); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0090() { this.PopupMenuDialogItemClick(90); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0091() { this.PopupMenuDialogItemClick(91); }

        /// <summary>
        /// From slot 92 on, the click numbers overlap the validate stubs above (92 to 128). A click
        /// stub and a validate stub with the same number go to different methods:
        /// PopupMenuDialogItemClick here and MenuDialogItemValidate there.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0092() { this.PopupMenuDialogItemClick(92); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0093() { this.PopupMenuDialogItemClick(93); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0094() { this.PopupMenuDialogItemClick(94); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0095() { this.PopupMenuDialogItemClick(95); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0096() { this.PopupMenuDialogItemClick(96); }

        /// <summary>
        /// Slot 97 is the last click stub. A higher click slot needs a new stub whose suffix and
        /// literal both carry the new number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0097() { this.PopupMenuDialogItemClick(97); }
        // End generated popup menu callback functions
        #endregion
    }
}
