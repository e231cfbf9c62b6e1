/*
 * Gives each popup menu slot its own parameterless public entry point, which forwards a fixed slot
 * number to one shared routine. The click methods pass 98 through 128 to PopupMenuDialogItemClick
 * and return nothing. The validate methods pass 1 through 104 to PopupMenuDialogItemValidate and
 * return its int result unchanged. No method here holds state, checks its number or catches
 * exceptions, so the two shared routines decide all behaviour for a slot, including what an
 * out-of-range number does. A method is tied to its slot only by the number written twice, padded
 * in the name and as the argument, and the two must agree.
 */
namespace SOLROTIA.Common.Solex
{
    using global::System.ComponentModel;

    using SolidWorks.Interop.sldworks;
    using SolidWorks.Interop.swconst;
    using SolidWorks.Interop.swpublished;
    using SolidWorks.Interop.swdocumentmgr;

#region Addin Macros

    using global::System.Windows.Forms;

#endregion

    public partial class Addin : SwAddin, ISwAddin
    {
#region UI Callbacks

        /// <summary>
        /// First click entry point in this file, for slot 98. EditorBrowsable(Never) only hides the
        /// member from IntelliSense in other projects. It stays public and callable, so anything
        /// that finds these methods by name or through reflection still sees it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0098()
        {
            // The literal is the only thing that tells slots apart. If it were 99 here, clicking
            // slot 98 would run slot 99's action with no error, because the shared routine cannot
            // see which wrapper called it.
            this.PopupMenuDialogItemClick(98);
        }

        /// <summary>
        /// Slot 99, same pattern. The method takes no arguments, so a caller that can only invoke a
        /// method by name, passing nothing, still reaches the shared handler with a distinct slot
        /// number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0099()
        {
            this.PopupMenuDialogItemClick(99);
        }

        /// <summary>
        /// Slot 100 is where the number in the name grows to three significant digits. The
        /// four-digit padding turns 100 into 0100 and 98 into 0098, which keeps every name the same
        /// length so the wrappers sort in slot order by name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0100()
        {
            this.PopupMenuDialogItemClick(100);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0101()
        {
            this.PopupMenuDialogItemClick(101);
        }

        /// <summary>
        /// Slots 98 through 104 have both a click wrapper and a validate wrapper in this file. For
        /// 102, this method and ___SolexPopupMenuDialogItemValidate0102 both pass 102, so the click
        /// action and its validate answer refer to the same slot.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0102()
        {
            this.PopupMenuDialogItemClick(102);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0103()
        {
            this.PopupMenuDialogItemClick(103);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0104()
        {
            this.PopupMenuDialogItemClick(104);
        }

        /// <summary>
        /// The validate series in this file ends at 104. From slot 105 upward, the click wrappers
        /// have no validate partner here, so their slots are reached only through
        /// PopupMenuDialogItemClick.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0105()
        {
            this.PopupMenuDialogItemClick(105);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0106()
        {
            this.PopupMenuDialogItemClick(106);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0107()
        {
            this.PopupMenuDialogItemClick(107);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0108()
        {
            this.PopupMenuDialogItemClick(108);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0109()
        {
            this.PopupMenuDialogItemClick(109);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0110()
        {
            this.PopupMenuDialogItemClick(110);
        }

        /// <summary>
        /// Any exception thrown by the shared click routine passes straight out of this wrapper,
        /// because none of these methods catches anything. A stack trace then shows
        /// ___SolexPopupMenuDialogItemClick0111 as the caller.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0111()
        {
            this.PopupMenuDialogItemClick(111);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0112()
        {
            this.PopupMenuDialogItemClick(112);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0113()
        {
            this.PopupMenuDialogItemClick(113);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0114()
        {
            this.PopupMenuDialogItemClick(114);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0115()
        {
            this.PopupMenuDialogItemClick(115);
        }

        /// <summary>
        /// The wrappers carry no data of their own, so calling slot 116 twice in a row does exactly
        /// what the shared routine does twice. Any remembered state belongs to
        /// PopupMenuDialogItemClick and the instance it runs on.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0116()
        {
            this.PopupMenuDialogItemClick(116);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0117()
        {
            this.PopupMenuDialogItemClick(117);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0118()
        {
            this.PopupMenuDialogItemClick(118);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0119()
        {
            this.PopupMenuDialogItemClick(119);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0120()
        {
            this.PopupMenuDialogItemClick(120);
        }

        /// <summary>
        /// The order of declaration has no effect on which slot a wrapper serves; only the name and
        /// the literal matter. Wrappers can be moved within the file without changing their slots.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0121()
        {
            this.PopupMenuDialogItemClick(121);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0122()
        {
            this.PopupMenuDialogItemClick(122);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0123()
        {
            this.PopupMenuDialogItemClick(123);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0124()
        {
            this.PopupMenuDialogItemClick(124);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0125()
        {
            this.PopupMenuDialogItemClick(125);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0126()
        {
            this.PopupMenuDialogItemClick(126);
        }

        /// <summary>
        /// Second-to-last click slot. If the digits in its name are changed while the argument
        /// stays 127, any lookup by the old name no longer finds a method. The new name then claims
        /// a slot its body does not serve.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0127()
        {
            this.PopupMenuDialogItemClick(127);
        }

        /// <summary>
        /// Last click wrapper, slot 128. The click series here spans 98 to 128, which is thirty-one
        /// methods. Adding slot 129 would take a new method ___SolexPopupMenuDialogItemClick0129
        /// whose body passes 129.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ___SolexPopupMenuDialogItemClick0128()
        {
            this.PopupMenuDialogItemClick(128);
        }

        /// <summary>
        /// The validate series starts at slot 1, unlike the click series, and runs to 104. Each of
        /// these methods returns an int, so their signature differs from the void click wrappers
        /// and one cannot stand in for the other.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0001()
        {
            // The result comes from PopupMenuDialogItemValidate as is. The wrapper adds no
            // mapping, default value or range check, so whatever value the shared routine produces
            // for the slot reaches the caller unchanged.
            return this.PopupMenuDialogItemValidate(1);
        }

        /// <summary>
        /// Slot 2. When editing, keep the name digits and the argument paired: 0002 in the name and
        /// 2 in the call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0002()
        {
            return this.PopupMenuDialogItemValidate(2);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0003()
        {
            return this.PopupMenuDialogItemValidate(3);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0004()
        {
            return this.PopupMenuDialogItemValidate(4);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0005()
        {
            return this.PopupMenuDialogItemValidate(5);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0006()
        {
            return this.PopupMenuDialogItemValidate(6);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0007()
        {
            return this.PopupMenuDialogItemValidate(7);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0008()
        {
            return this.PopupMenuDialogItemValidate(8);
        }

        /// <summary>
        /// Slot 9 is the last whose padded name has three leading zeros. Slot 10 below switches to
        /// 0010.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0009()
        {
            return this.PopupMenuDialogItemValidate(9);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0010()
        {
            return this.PopupMenuDialogItemValidate(10);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0011()
        {
            return this.PopupMenuDialogItemValidate(11);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0012()
        {
            return this.PopupMenuDialogItemValidate(12);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0013()
        {
            return this.PopupMenuDialogItemValidate(13);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0014()
        {
            return this.PopupMenuDialogItemValidate(14);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0015()
        {
            return this.PopupMenuDialogItemValidate(15);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0016()
        {
            return this.PopupMenuDialogItemValidate(16);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0017()
        {
            return this.PopupMenuDialogItemValidate(17);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0018()
        {
            return this.PopupMenuDialogItemValidate(18);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0019()
        {
            return this.PopupMenuDialogItemValidate(19);
        }

        /// <summary>
        /// Slot 20. Every call goes to the shared routine afresh, since nothing here stores the
        /// previous result. A state that has changed since the last call is reflected as soon as
        /// the routine reports it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0020()
        {
            return this.PopupMenuDialogItemValidate(20);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0021()
        {
            return this.PopupMenuDialogItemValidate(21);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0022()
        {
            return this.PopupMenuDialogItemValidate(22);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0023()
        {
            return this.PopupMenuDialogItemValidate(23);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0024()
        {
            return this.PopupMenuDialogItemValidate(24);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0025()
        {
            return this.PopupMenuDialogItemValidate(25);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0026()
        {
            return this.PopupMenuDialogItemValidate(26);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0027()
        {
            return this.PopupMenuDialogItemValidate(27);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0028()
        {
            return this.PopupMenuDialogItemValidate(28);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0029()
        {
            return this.PopupMenuDialogItemValidate(29);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0030()
        {
            return this.PopupMenuDialogItemValidate(30);
        }

        /// <summary>
        /// Slot 31, the same as the number of click wrappers in this file. The two series are sized
        /// independently: 104 validate methods against 31 click methods.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0031()
        {
            return this.PopupMenuDialogItemValidate(31);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0032()
        {
            return this.PopupMenuDialogItemValidate(32);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0033()
        {
            return this.PopupMenuDialogItemValidate(33);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0034()
        {
            return this.PopupMenuDialogItemValidate(34);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0035()
        {
            return this.PopupMenuDialogItemValidate(35);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0036()
        {
            return this.PopupMenuDialogItemValidate(36);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0037()
        {
            return this.PopupMenuDialogItemValidate(37);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0038()
        {
            return this.PopupMenuDialogItemValidate(38);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0039()
        {
            return this.PopupMenuDialogItemValidate(39);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0040()
        {
            return this.PopupMenuDialogItemValidate(40);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0041()
        {
            return this.PopupMenuDialogItemValidate(41);
        }

        /// <summary>
        /// Slot 42. If PopupMenuDialogItemValidate throws, the exception leaves through this
        /// wrapper unchanged, and no value is returned for the slot.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0042()
        {
            return this.PopupMenuDialogItemValidate(42);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0043()
        {
            return this.PopupMenuDialogItemValidate(43);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0044()
        {
            return this.PopupMenuDialogItemValidate(44);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0045()
        {
            return this.PopupMenuDialogItemValidate(45);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0046()
        {
            return this.PopupMenuDialogItemValidate(46);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0047()
        {
            return this.PopupMenuDialogItemValidate(47);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0048()
        {
            return this.PopupMenuDialogItemValidate(48);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0049()
        {
            return this.PopupMenuDialogItemValidate(49);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0050()
        {
            return this.PopupMenuDialogItemValidate(50);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0051()
        {
            return this.PopupMenuDialogItemValidate(51);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0052()
        {
            return this.PopupMenuDialogItemValidate(52);
        }

        /// <summary>
        /// Slot 53, about midway through the validate series. The body follows the same pattern
        /// across the whole range, so the wrappers differ only in their number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0053()
        {
            return this.PopupMenuDialogItemValidate(53);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0054()
        {
            return this.PopupMenuDialogItemValidate(54);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0055()
        {
            return this.PopupMenuDialogItemValidate(55);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0056()
        {
            return this.PopupMenuDialogItemValidate(56);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0057()
        {
            return this.PopupMenuDialogItemValidate(57);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0058()
        {
            return this.PopupMenuDialogItemValidate(58);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0059()
        {
            return this.PopupMenuDialogItemValidate(59);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0060()
        {
            return this.PopupMenuDialogItemValidate(60);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0061()
        {
            return this.PopupMenuDialogItemValidate(61);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0062()
        {
            return this.PopupMenuDialogItemValidate(62);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0063()
        {
            return this.PopupMenuDialogItemValidate(63);
        }

        /// <summary>
        /// Slot 64. Nothing checks that numbers are unique. Two wrappers passing the same literal
        /// would both drive one slot, and the slot one of their names claims would get nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0064()
        {
            return this.PopupMenuDialogItemValidate(64);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0065()
        {
            return this.PopupMenuDialogItemValidate(65);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0066()
        {
            return this.PopupMenuDialogItemValidate(66);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0067()
        {
            return this.PopupMenuDialogItemValidate(67);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0068()
        {
            return this.PopupMenuDialogItemValidate(68);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0069()
        {
            return this.PopupMenuDialogItemValidate(69);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0070()
        {
            return this.PopupMenuDialogItemValidate(70);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0071()
        {
            return this.PopupMenuDialogItemValidate(71);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0072()
        {
            return this.PopupMenuDialogItemValidate(72);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0073()
        {
            return this.PopupMenuDialogItemValidate(73);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0074()
        {
            return this.PopupMenuDialogItemValidate(74);
        }

        /// <summary>
        /// Slot 75. The call goes through this, so the result depends on the Addin instance the
        /// method is called on, not only on the slot number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0075()
        {
            return this.PopupMenuDialogItemValidate(75);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0076()
        {
            return this.PopupMenuDialogItemValidate(76);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0077()
        {
            return this.PopupMenuDialogItemValidate(77);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0078()
        {
            return this.PopupMenuDialogItemValidate(78);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0079()
        {
            return this.PopupMenuDialogItemValidate(79);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0080()
        {
            return this.PopupMenuDialogItemValidate(80);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0081()
        {
            return this.PopupMenuDialogItemValidate(81);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0082()
        {
            return this.PopupMenuDialogItemValidate(82);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0083()
        {
            return this.PopupMenuDialogItemValidate(83);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0084()
        {
            return this.PopupMenuDialogItemValidate(84);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0085()
        {
            return this.PopupMenuDialogItemValidate(85);
        }

        /// <summary>
        /// Slot 86. The four-digit field in the names allows slot numbers up to 9999 before the
        /// padding width would have to change.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0086()
        {
            return this.PopupMenuDialogItemValidate(86);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0087()
        {
            return this.PopupMenuDialogItemValidate(87);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0088()
        {
            return this.PopupMenuDialogItemValidate(88);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0089()
        {
            return this.PopupMenuDialogItemValidate(89);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0090()
        {
            return this.PopupMenuDialogItemValidate(90);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0091()
        {
            return this.PopupMenuDialogItemValidate(91);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0092()
        {
            return this.PopupMenuDialogItemValidate(92);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0093()
        {
            return this.PopupMenuDialogItemValidate(93);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0094()
        {
            return this.PopupMenuDialogItemValidate(94);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0095()
        {
            return this.PopupMenuDialogItemValidate(95);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0096()
        {
            return this.PopupMenuDialogItemValidate(96);
        }

        /// <summary>
        /// Slot 97 is the last validate slot with no click wrapper in this file, since the click
        /// wrappers begin at 98.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0097()
        {
            return this.PopupMenuDialogItemValidate(97);
        }

        /// <summary>
        /// Slot 98 is where the validate range first meets the click range. This method reports on
        /// the same slot that ___SolexPopupMenuDialogItemClick0098 acts on.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0098()
        {
            return this.PopupMenuDialogItemValidate(98);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0099()
        {
            return this.PopupMenuDialogItemValidate(99);
        }

        /// <summary>
        /// Worked case of one slot reached by both routines: this wrapper passes 100 to
        /// PopupMenuDialogItemValidate, and ___SolexPopupMenuDialogItemClick0100 passes 100 to
        /// PopupMenuDialogItemClick.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0100()
        {
            return this.PopupMenuDialogItemValidate(100);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0101()
        {
            return this.PopupMenuDialogItemValidate(101);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0102()
        {
            return this.PopupMenuDialogItemValidate(102);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0103()
        {
            return this.PopupMenuDialogItemValidate(103);
        }

        /// <summary>
        /// Last validate wrapper, slot 104, and the top of the overlap with the click series.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ___SolexPopupMenuDialogItemValidate0104()
        {
            // Adding slot 105 here would take ___SolexPopupMenuDialogItemValidate0105 returning
            // PopupMenuDialogItemValidate(105). The click wrapper for 105 already exists above, so
            // that slot would then have both entry points.
            return this.PopupMenuDialogItemValidate(104);
        }

#endregion
    };
}
