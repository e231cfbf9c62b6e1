/*
 * Exposes toolbar dialog items as parameterless public methods on the add-in, and each method
 * forwards one hard-coded item index to a shared dispatcher. Click stubs pass their index to
 * ToolbarDialogItemClick and return nothing. Validate stubs pass theirs to
 * ToolbarDialogItemValidate and hand back its int unchanged. The four-digit number in every method
 * name is the index that method passes, so a method's name alone fixes the item it reaches. The
 * stubs keep no state and need no call order, and all behaviour lives in the two dispatch methods.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.AccessControl;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using SolidWorks.Interop.swpublished;

namespace SOLROTIA.Common.Solex
{
    /// <summary>
    /// Summary description for SolexAddin.
    /// </summary>
    public partial class Addin : SwAddin
    {
        #region Event Handlers
#pragma warning disable 67

       
        #endregion

        #region Easy Macros
        
        
        #endregion

        #region Toolbar Dialog Callbacks

        /// <summary>
        /// Click stub for index 86: the name suffix 0086 is 86 padded with zeros to four digits,
        /// and 86 is the argument ToolbarDialogItemClick receives. EditorBrowsable set to Never
        /// only hides the member from IntelliSense completion; it stays public and callable at run
        /// time.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0086() { ToolbarDialogItemClick(86); }
        /// <summary>
        /// Suffix and argument must change together. If this method kept the name 0087 but passed
        /// 88, a caller choosing 0087 would act on item 88, and no stub in this file would pass 87.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0087() { ToolbarDialogItemClick(87); }
        /// <summary>
        /// These stubs take no parameters, so the constant in each body is the only way they tell
        /// the dispatcher which item was clicked; calling this one always sends 88.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0088() { ToolbarDialogItemClick(88); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0089() { ToolbarDialogItemClick(89); }
        /// <summary>
        /// Each click stub returns void, so the caller learns nothing from the call except whether
        /// it threw; for item 90 the work and its outcome stay inside ToolbarDialogItemClick.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0090() { ToolbarDialogItemClick(90); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0091() { ToolbarDialogItemClick(91); }
        /// <summary>
        /// An exception thrown by ToolbarDialogItemClick for item 92 is not caught here and reaches
        /// whoever invoked the stub, so any handling has to happen in the dispatcher or in the
        /// caller.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0092() { ToolbarDialogItemClick(92); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0093() { ToolbarDialogItemClick(93); }
        /// <summary>
        /// Nothing here checks the index against any bound. 94 is passed as is, so any test of
        /// whether item 94 exists would have to happen in ToolbarDialogItemClick.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0094() { ToolbarDialogItemClick(94); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0095() { ToolbarDialogItemClick(95); }
        /// <summary>
        /// Item 96 is the last index that has both a click stub here and a validate stub below;
        /// from 97 upward this file has only click stubs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0096() { ToolbarDialogItemClick(96); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0097() { ToolbarDialogItemClick(97); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0098() { ToolbarDialogItemClick(98); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0099() { ToolbarDialogItemClick(99); }
        /// <summary>
        /// From 100 onward the index has three digits, so the suffix keeps one leading zero: 0100
        /// maps to 100, just as 0128 further down maps to 128.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0100() { ToolbarDialogItemClick(100); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0101() { ToolbarDialogItemClick(101); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0102() { ToolbarDialogItemClick(102); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0103() { ToolbarDialogItemClick(103); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0104() { ToolbarDialogItemClick(104); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0105() { ToolbarDialogItemClick(105); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0106() { ToolbarDialogItemClick(106); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0107() { ToolbarDialogItemClick(107); }
        /// <summary>
        /// The stubs are members of the partial class Addin, so they run on the add-in instance and
        /// reach whatever state ToolbarDialogItemClick reads; this one adds nothing beyond the
        /// constant 108.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0108() { ToolbarDialogItemClick(108); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0109() { ToolbarDialogItemClick(109); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0110() { ToolbarDialogItemClick(110); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0111() { ToolbarDialogItemClick(111); }
        /// <summary>
        /// Every body is one call with a literal, so the stubs differ only in name and constant.
        /// Copying a stub for a new item means changing both the 0112 and the 112 in the copy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0112() { ToolbarDialogItemClick(112); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0113() { ToolbarDialogItemClick(113); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0114() { ToolbarDialogItemClick(114); }
        /// <summary>
        /// Nothing in these bodies needs an earlier call to another stub. The method for 115 is a
        /// single forwarding call that can run at any time.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0115() { ToolbarDialogItemClick(115); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0116() { ToolbarDialogItemClick(116); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0117() { ToolbarDialogItemClick(117); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0118() { ToolbarDialogItemClick(118); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0119() { ToolbarDialogItemClick(119); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0120() { ToolbarDialogItemClick(120); }
        /// <summary>
        /// Names and arguments rise in step through the list, so a stub can be checked against its
        /// neighbours: 0121 passes 121, one more than the stub above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0121() { ToolbarDialogItemClick(121); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0122() { ToolbarDialogItemClick(122); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0123() { ToolbarDialogItemClick(123); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0124() { ToolbarDialogItemClick(124); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0125() { ToolbarDialogItemClick(125); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0126() { ToolbarDialogItemClick(126); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0127() { ToolbarDialogItemClick(127); }
        /// <summary>
        /// Last click stub in this file. Click indices here run from 86 to 128 without gaps,
        /// forty-three stubs in all; supporting item 129 would take a new method with suffix 0129
        /// that passes 129.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexToolbarDialogItemClick0128() { ToolbarDialogItemClick(128); }

        /// <summary>
        /// Validate stub for index 1: it returns ToolbarDialogItemValidate(1) unchanged, so the
        /// caller sees exactly the int the dispatcher computes for item 1; nothing here maps,
        /// clamps or defaults the value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0001() { return ToolbarDialogItemValidate(1); }
        /// <summary>
        /// Validate stubs follow the same naming rule as click stubs. Suffix 0002 pads index 2 to
        /// four digits, so single-digit indices carry three leading zeros.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0002() { return ToolbarDialogItemValidate(2); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0003() { return ToolbarDialogItemValidate(3); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0004() { return ToolbarDialogItemValidate(4); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0005() { return ToolbarDialogItemValidate(5); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0006() { return ToolbarDialogItemValidate(6); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0007() { return ToolbarDialogItemValidate(7); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0008() { return ToolbarDialogItemValidate(8); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0009() { return ToolbarDialogItemValidate(9); }
        /// <summary>
        /// First two-digit index: 0010 carries two leading zeros and passes 10. Reading the suffix
        /// as a decimal number gives the argument in every stub of this file.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0010() { return ToolbarDialogItemValidate(10); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0011() { return ToolbarDialogItemValidate(11); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0012() { return ToolbarDialogItemValidate(12); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0013() { return ToolbarDialogItemValidate(13); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0014() { return ToolbarDialogItemValidate(14); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0015() { return ToolbarDialogItemValidate(15); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0016() { return ToolbarDialogItemValidate(16); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0017() { return ToolbarDialogItemValidate(17); }
        /// <summary>
        /// Nothing is cached in the stub. Calling it twice for item 18 asks
        /// ToolbarDialogItemValidate twice, and the answers can differ if the dispatcher's inputs
        /// have changed in between.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0018() { return ToolbarDialogItemValidate(18); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0019() { return ToolbarDialogItemValidate(19); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0020() { return ToolbarDialogItemValidate(20); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0021() { return ToolbarDialogItemValidate(21); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0022() { return ToolbarDialogItemValidate(22); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0023() { return ToolbarDialogItemValidate(23); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0024() { return ToolbarDialogItemValidate(24); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0025() { return ToolbarDialogItemValidate(25); }
        /// <summary>
        /// Validate stubs take no arguments either, so the item is fixed by which method is called;
        /// this one always queries item 26.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0026() { return ToolbarDialogItemValidate(26); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0027() { return ToolbarDialogItemValidate(27); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0028() { return ToolbarDialogItemValidate(28); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0029() { return ToolbarDialogItemValidate(29); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0030() { return ToolbarDialogItemValidate(30); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0031() { return ToolbarDialogItemValidate(31); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0032() { return ToolbarDialogItemValidate(32); }
        /// <summary>
        /// An exception from ToolbarDialogItemValidate for item 33 leaves this stub uncaught, so in
        /// that case the caller gets no int at all.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0033() { return ToolbarDialogItemValidate(33); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0034() { return ToolbarDialogItemValidate(34); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0035() { return ToolbarDialogItemValidate(35); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0036() { return ToolbarDialogItemValidate(36); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0037() { return ToolbarDialogItemValidate(37); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0038() { return ToolbarDialogItemValidate(38); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0039() { return ToolbarDialogItemValidate(39); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0040() { return ToolbarDialogItemValidate(40); }
        /// <summary>
        /// The stub adds no conversion between the dispatcher's int and its own return value, so if
        /// ToolbarDialogItemValidate returns 0 for item 41, this returns 0 too.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0041() { return ToolbarDialogItemValidate(41); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0042() { return ToolbarDialogItemValidate(42); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0043() { return ToolbarDialogItemValidate(43); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0044() { return ToolbarDialogItemValidate(44); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0045() { return ToolbarDialogItemValidate(45); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0046() { return ToolbarDialogItemValidate(46); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0047() { return ToolbarDialogItemValidate(47); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0048() { return ToolbarDialogItemValidate(48); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0049() { return ToolbarDialogItemValidate(49); }
        /// <summary>
        /// Validate indices 1 to 85 have no click stub in this file; for item 50, this validate
        /// stub is the only method here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0050() { return ToolbarDialogItemValidate(50); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0051() { return ToolbarDialogItemValidate(51); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0052() { return ToolbarDialogItemValidate(52); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0053() { return ToolbarDialogItemValidate(53); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0054() { return ToolbarDialogItemValidate(54); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0055() { return ToolbarDialogItemValidate(55); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0056() { return ToolbarDialogItemValidate(56); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0057() { return ToolbarDialogItemValidate(57); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0058() { return ToolbarDialogItemValidate(58); }
        /// <summary>
        /// The index is a plain int literal, so a slip such as 95 in place of 59 still compiles.
        /// Comparing suffix against argument is the only check that catches it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0059() { return ToolbarDialogItemValidate(59); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0060() { return ToolbarDialogItemValidate(60); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0061() { return ToolbarDialogItemValidate(61); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0062() { return ToolbarDialogItemValidate(62); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0063() { return ToolbarDialogItemValidate(63); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0064() { return ToolbarDialogItemValidate(64); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0065() { return ToolbarDialogItemValidate(65); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0066() { return ToolbarDialogItemValidate(66); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0067() { return ToolbarDialogItemValidate(67); }
        /// <summary>
        /// The order of members in a C# class has no effect on which method a call reaches. Keeping
        /// the stubs in rising order only helps readers spot gaps and mismatches, as around 68.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0068() { return ToolbarDialogItemValidate(68); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0069() { return ToolbarDialogItemValidate(69); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0070() { return ToolbarDialogItemValidate(70); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0071() { return ToolbarDialogItemValidate(71); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0072() { return ToolbarDialogItemValidate(72); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0073() { return ToolbarDialogItemValidate(73); }
        /// <summary>
        /// The int result is passed back without interpretation. What a given value means for item
        /// 74 is decided by ToolbarDialogItemValidate and by whatever reads the return, not by this
        /// stub.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0074() { return ToolbarDialogItemValidate(74); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0075() { return ToolbarDialogItemValidate(75); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0076() { return ToolbarDialogItemValidate(76); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0077() { return ToolbarDialogItemValidate(77); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0078() { return ToolbarDialogItemValidate(78); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0079() { return ToolbarDialogItemValidate(79); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0080() { return ToolbarDialogItemValidate(80); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0081() { return ToolbarDialogItemValidate(81); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0082() { return ToolbarDialogItemValidate(82); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0083() { return ToolbarDialogItemValidate(83); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0084() { return ToolbarDialogItemValidate(84); }
        /// <summary>
        /// Item 85 is the last validate index with no matching click stub in this file. From the
        /// next stub on, indices 86 to 96 appear in both lists.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0085() { return ToolbarDialogItemValidate(85); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0086() { return ToolbarDialogItemValidate(86); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0087() { return ToolbarDialogItemValidate(87); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0088() { return ToolbarDialogItemValidate(88); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0089() { return ToolbarDialogItemValidate(89); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0090() { return ToolbarDialogItemValidate(90); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0091() { return ToolbarDialogItemValidate(91); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0092() { return ToolbarDialogItemValidate(92); }
        /// <summary>
        /// For items 86 to 96, such as 93, a click stub above passes the same number to
        /// ToolbarDialogItemClick, so both dispatchers see one index for the item.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0093() { return ToolbarDialogItemValidate(93); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0094() { return ToolbarDialogItemValidate(94); }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0095() { return ToolbarDialogItemValidate(95); }
        /// <summary>
        /// Last validate stub. Validate indices here run from 1 to 96 without gaps, ninety-six
        /// stubs in all; adding item 97 would take a new method with suffix 0097 that returns
        /// ToolbarDialogItemValidate(97).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0096() { return ToolbarDialogItemValidate(96); }

        #endregion

    }
}
