/*
 * Gives the add-in a fixed set of public methods that take no arguments, each passing one
 * hard-coded integer to a shared handler. The Click wrappers pass 76 through 128 to
 * MenuDialogItemClick. The Validate wrappers pass 1 through 91 to MenuDialogItemValidate and hand
 * its int back unchanged. The wrappers hold no state and do no work of their own, so everything an
 * index does is decided inside those two handlers. Each method name, its zero-padded number and
 * the integer it forwards must agree, because that literal is the only thing that tells the
 * handler which item was acted on.
 */
using System.ComponentModel;
using SolidWorks.Interop.swpublished;


namespace SOLROTIA.Common.Solex
{
    public partial class Addin : SwAddin, ISwAddin
    {
        /// <summary>
        /// Sends index 76 to the shared click handler. The attribute only hides the method from
        /// IntelliSense and designer listings. The method stays public and can still be found and
        /// called on the Addin object by anything that looks it up by name, so it should not be
        /// narrowed to private or internal.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0076() { MenuDialogItemClick(76); }

        /// <summary>
        /// The four-digit suffix in the name is the forwarded index padded with zeros, so 0077
        /// passes 77. If a name and its argument disagree, a call through one name reaches the
        /// handler as a different item.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0077() { MenuDialogItemClick(77); }

        /// <summary>
        /// The wrapper takes no parameters, so the literal in its body is the handler's only input.
        /// That is how one handler can serve many methods that all have the same empty signature.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0078() { MenuDialogItemClick(78); }

        /// <summary>
        /// Nothing here catches exceptions. Anything thrown by MenuDialogItemClick for 79 goes
        /// straight out of this method to whatever called it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0079() { MenuDialogItemClick(79); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0080() { MenuDialogItemClick(80); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0081() { MenuDialogItemClick(81); }

        /// <summary>
        /// Declaration order in the file has no effect on behaviour. Only the pairing of each name
        /// with its literal matters, so wrappers can be moved or regrouped without changing what
        /// any of them forwards.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0082() { MenuDialogItemClick(82); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0083() { MenuDialogItemClick(83); }

        /// <summary>
        /// Worked example: calling ___SolexMenuDialogItemClick0084 runs MenuDialogItemClick(84).
        /// The handler receives 84 and nothing else, so that number alone must identify the chosen
        /// item.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0084() { MenuDialogItemClick(84); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0085() { MenuDialogItemClick(85); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0086() { MenuDialogItemClick(86); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0087() { MenuDialogItemClick(87); }

        /// <summary>
        /// These wrappers keep no record between calls. Calling this one twice, or in any order
        /// among the others, forwards 88 each time.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0088() { MenuDialogItemClick(88); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0089() { MenuDialogItemClick(89); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0090() { MenuDialogItemClick(90); }

        /// <summary>
        /// Every click wrapper returns void, so no result comes back on the click path. The
        /// validate wrappers further down do hand an int back.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0091() { MenuDialogItemClick(91); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0092() { MenuDialogItemClick(92); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0093() { MenuDialogItemClick(93); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0094() { MenuDialogItemClick(94); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0095() { MenuDialogItemClick(95); }

        /// <summary>
        /// When adding a wrapper by copying one, change both the name suffix and the literal. If
        /// only the suffix changes, two methods forward the same index.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0096() { MenuDialogItemClick(96); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0097() { MenuDialogItemClick(97); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0098() { MenuDialogItemClick(98); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0099() { MenuDialogItemClick(99); }

        /// <summary>
        /// This is the first three-digit index. The four-digit field holds it without changing
        /// form, so 0100 forwards 100.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0100() { MenuDialogItemClick(100); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0101() { MenuDialogItemClick(101); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0102() { MenuDialogItemClick(102); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0103() { MenuDialogItemClick(103); }

        /// <summary>
        /// Only the literal differs between the click wrappers. The handler call, the void return
        /// and the attribute are the same in every one.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0104() { MenuDialogItemClick(104); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0105() { MenuDialogItemClick(105); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0106() { MenuDialogItemClick(106); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0107() { MenuDialogItemClick(107); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0108() { MenuDialogItemClick(108); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0109() { MenuDialogItemClick(109); }

        /// <summary>
        /// Worked example: ___SolexMenuDialogItemClick0110 pads 110 with one leading zero to fill
        /// four digits and forwards 110.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0110() { MenuDialogItemClick(110); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0111() { MenuDialogItemClick(111); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0112() { MenuDialogItemClick(112); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0113() { MenuDialogItemClick(113); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0114() { MenuDialogItemClick(114); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0115() { MenuDialogItemClick(115); }

        /// <summary>
        /// The index goes through unchanged. No offset or lookup is applied here, so
        /// MenuDialogItemClick sees exactly 116.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0116() { MenuDialogItemClick(116); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0117() { MenuDialogItemClick(117); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0118() { MenuDialogItemClick(118); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0119() { MenuDialogItemClick(119); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0120() { MenuDialogItemClick(120); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0121() { MenuDialogItemClick(121); }

        /// <summary>
        /// Any checks on whether 122 is a known item happen inside MenuDialogItemClick, because the
        /// wrapper passes the number on without testing it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0122() { MenuDialogItemClick(122); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0123() { MenuDialogItemClick(123); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0124() { MenuDialogItemClick(124); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0125() { MenuDialogItemClick(125); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0126() { MenuDialogItemClick(126); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0127() { MenuDialogItemClick(127); }

        /// <summary>
        /// This is the last click wrapper in this file. It forwards 128 in the same way as the
        /// rest.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexMenuDialogItemClick0128() { MenuDialogItemClick(128); }

        /// <summary>
        /// The validate wrappers start here at index 1. Each one returns whatever int
        /// MenuDialogItemValidate produces for its index, with no mapping, clamping or default, so
        /// any decision about the item comes from that handler.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0001() { return MenuDialogItemValidate(1); }

        /// <summary>
        /// As with the click wrappers, the attribute affects only editor tooling. The method stays
        /// public so it can still be called on the Addin object by name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0002() { return MenuDialogItemValidate(2); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0003() { return MenuDialogItemValidate(3); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0004() { return MenuDialogItemValidate(4); }

        /// <summary>
        /// Worked example: ___SolexMenuDialogItemValidate0005 calls MenuDialogItemValidate(5). If
        /// that returns 1, the caller receives 1; if it returns 0, the caller receives 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0005() { return MenuDialogItemValidate(5); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0006() { return MenuDialogItemValidate(6); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0007() { return MenuDialogItemValidate(7); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0008() { return MenuDialogItemValidate(8); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0009() { return MenuDialogItemValidate(9); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0010() { return MenuDialogItemValidate(10); }

        /// <summary>
        /// An index is passed as-is to whichever handler its wrapper calls. Nothing here links a
        /// validate index to a click index, so any such link is decided inside the two handlers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0011() { return MenuDialogItemValidate(11); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0012() { return MenuDialogItemValidate(12); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0013() { return MenuDialogItemValidate(13); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0014() { return MenuDialogItemValidate(14); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0015() { return MenuDialogItemValidate(15); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0016() { return MenuDialogItemValidate(16); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0017() { return MenuDialogItemValidate(17); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0018() { return MenuDialogItemValidate(18); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0019() { return MenuDialogItemValidate(19); }

        /// <summary>
        /// The wrapper sends no item state in and stores nothing. It can be called any number of
        /// times for 20, and each call forwards the same request and returns whatever the handler
        /// gives that time.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0020() { return MenuDialogItemValidate(20); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0021() { return MenuDialogItemValidate(21); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0022() { return MenuDialogItemValidate(22); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0023() { return MenuDialogItemValidate(23); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0024() { return MenuDialogItemValidate(24); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0025() { return MenuDialogItemValidate(25); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0026() { return MenuDialogItemValidate(26); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0027() { return MenuDialogItemValidate(27); }

        /// <summary>
        /// An exception from MenuDialogItemValidate is not caught here. It leaves this method
        /// without a return value and passes to the caller.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0028() { return MenuDialogItemValidate(28); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0029() { return MenuDialogItemValidate(29); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0030() { return MenuDialogItemValidate(30); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0031() { return MenuDialogItemValidate(31); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0032() { return MenuDialogItemValidate(32); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0033() { return MenuDialogItemValidate(33); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0034() { return MenuDialogItemValidate(34); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0035() { return MenuDialogItemValidate(35); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0036() { return MenuDialogItemValidate(36); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0037() { return MenuDialogItemValidate(37); }

        /// <summary>
        /// Worked example: ___SolexMenuDialogItemValidate0038 forwards 38. Its suffix is 38 with
        /// two leading zeros added to make four digits.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0038() { return MenuDialogItemValidate(38); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0039() { return MenuDialogItemValidate(39); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0040() { return MenuDialogItemValidate(40); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0041() { return MenuDialogItemValidate(41); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0042() { return MenuDialogItemValidate(42); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0043() { return MenuDialogItemValidate(43); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0044() { return MenuDialogItemValidate(44); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0045() { return MenuDialogItemValidate(45); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0046() { return MenuDialogItemValidate(46); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0047() { return MenuDialogItemValidate(47); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0048() { return MenuDialogItemValidate(48); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0049() { return MenuDialogItemValidate(49); }

        /// <summary>
        /// The Validate wrappers all share one shape: an int return and a single-expression body
        /// holding one literal. That literal is the only thing that differs between them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0050() { return MenuDialogItemValidate(50); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0051() { return MenuDialogItemValidate(51); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0052() { return MenuDialogItemValidate(52); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0053() { return MenuDialogItemValidate(53); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0054() { return MenuDialogItemValidate(54); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0055() { return MenuDialogItemValidate(55); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0056() { return MenuDialogItemValidate(56); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0057() { return MenuDialogItemValidate(57); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0058() { return MenuDialogItemValidate(58); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0059() { return MenuDialogItemValidate(59); }

        /// <summary>
        /// If the suffix and argument disagree here, the handler returns the result for the wrong
        /// index, and the caller cannot detect the mix-up.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0060() { return MenuDialogItemValidate(60); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0061() { return MenuDialogItemValidate(61); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0062() { return MenuDialogItemValidate(62); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0063() { return MenuDialogItemValidate(63); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0064() { return MenuDialogItemValidate(64); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0065() { return MenuDialogItemValidate(65); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0066() { return MenuDialogItemValidate(66); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0067() { return MenuDialogItemValidate(67); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0068() { return MenuDialogItemValidate(68); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0069() { return MenuDialogItemValidate(69); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0070() { return MenuDialogItemValidate(70); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0071() { return MenuDialogItemValidate(71); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0072() { return MenuDialogItemValidate(72); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0073() { return MenuDialogItemValidate(73); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0074() { return MenuDialogItemValidate(74); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0075() { return MenuDialogItemValidate(75); }

        /// <summary>
        /// From 76 to 91, each suffix is used once in each family. The Click and Validate parts of
        /// the names keep the methods distinct, and each one sends 76 to its own handler.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0076() { return MenuDialogItemValidate(76); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0077() { return MenuDialogItemValidate(77); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0078() { return MenuDialogItemValidate(78); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0079() { return MenuDialogItemValidate(79); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0080() { return MenuDialogItemValidate(80); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0081() { return MenuDialogItemValidate(81); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0082() { return MenuDialogItemValidate(82); }

        /// <summary>
        /// Worked example: ___SolexMenuDialogItemValidate0083 calls MenuDialogItemValidate(83), and
        /// the int it returns is passed straight back.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0083() { return MenuDialogItemValidate(83); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0084() { return MenuDialogItemValidate(84); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0085() { return MenuDialogItemValidate(85); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0086() { return MenuDialogItemValidate(86); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0087() { return MenuDialogItemValidate(87); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0088() { return MenuDialogItemValidate(88); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0089() { return MenuDialogItemValidate(89); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0090() { return MenuDialogItemValidate(90); }

        /// <summary>
        /// This is the last validate wrapper in this file. It forwards 91 and returns the handler's
        /// int unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexMenuDialogItemValidate0091() { return MenuDialogItemValidate(91); }
    }
}
