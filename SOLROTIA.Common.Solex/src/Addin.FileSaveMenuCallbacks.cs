/*
 * Exposes numbered public callback methods on the add-in class that are reached by name. There are
 * thirty-two validate methods for toolbar dialog items 97 to 128, and each forwards its fixed
 * number to ToolbarDialogItemValidate. There are sixteen click methods for Save As menu entries,
 * and each passes its number and the chosen file name to FileSaveMenuDialogItemClick. That method
 * rebuilds the map key SxFileSaveMenu.CreateItems stored for the item with that Id and raises the
 * item's Click event. The method names and their four-digit numbers must stay in step with the
 * names SxFileSaveMenuDialogItem.Create registers, because Create hands over only the name string.
 */
using System;
using System.Windows.Forms;
using SOLROTIA.Common.Solex.Log;
using Microsoft.Win32;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using SolidWorks.Interop.swpublished;

namespace SOLROTIA.Common.Solex
{
    public partial class Addin : SwAddin, ISwAddin
    {
        #region AddInDialogItems


        /// <summary>
        /// EditorBrowsableState.Never hides these callbacks from IntelliSense, but they stay public
        /// because they are looked up by name from outside the class. The number 97 appears in both
        /// the method name and the argument, and the two must agree.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0097()
        {
            // Returns whatever ToolbarDialogItemValidate gives for item 97 unchanged; the wrapper
            // adds no logic of its own.
            return ToolbarDialogItemValidate(97);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0098()
        {
            return ToolbarDialogItemValidate(98);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0099()
        {
            return ToolbarDialogItemValidate(99);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0100()
        {
            return ToolbarDialogItemValidate(100);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0101()
        {
            return ToolbarDialogItemValidate(101);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0102()
        {
            return ToolbarDialogItemValidate(102);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0103()
        {
            return ToolbarDialogItemValidate(103);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0104()
        {
            return ToolbarDialogItemValidate(104);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0105()
        {
            return ToolbarDialogItemValidate(105);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0106()
        {
            return ToolbarDialogItemValidate(106);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0107()
        {
            return ToolbarDialogItemValidate(107);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0108()
        {
            return ToolbarDialogItemValidate(108);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0109()
        {
            return ToolbarDialogItemValidate(109);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0110()
        {
            return ToolbarDialogItemValidate(110);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0111()
        {
            return ToolbarDialogItemValidate(111);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0112()
        {
            return ToolbarDialogItemValidate(112);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0113()
        {
            return ToolbarDialogItemValidate(113);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0114()
        {
            return ToolbarDialogItemValidate(114);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0115()
        {
            return ToolbarDialogItemValidate(115);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0116()
        {
            return ToolbarDialogItemValidate(116);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0117()
        {
            return ToolbarDialogItemValidate(117);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0118()
        {
            return ToolbarDialogItemValidate(118);
        }

        /// <summary>
        /// Each validate method differs only in its four-digit suffix and the matching integer. A
        /// copy that changes the name but not the argument would send validation for one item to
        /// another.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0119()
        {
            return ToolbarDialogItemValidate(119);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0120()
        {
            return ToolbarDialogItemValidate(120);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0121()
        {
            return ToolbarDialogItemValidate(121);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0122()
        {
            return ToolbarDialogItemValidate(122);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0123()
        {
            return ToolbarDialogItemValidate(123);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0124()
        {
            return ToolbarDialogItemValidate(124);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0125()
        {
            return ToolbarDialogItemValidate(125);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0126()
        {
            return ToolbarDialogItemValidate(126);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0127()
        {
            return ToolbarDialogItemValidate(127);
        }

        /// <summary>
        /// The validate sequence runs without gaps from 0097 to 0128. An item numbered beyond 128
        /// needs a new method with the same name pattern and a matching argument.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int ___SolexToolbarDialogItemValidate0128()
        {
            return ToolbarDialogItemValidate(128);
        }

        #endregion
        #region FileSaveMenuDialogItems


        /// <summary>
        /// Routes a Save As menu click to its item. The key is built with the same
        /// "Solex_FileSaveMenuDialogItemEventMap{0:0000}" format that SxFileSaveMenu.CreateItems
        /// uses, so itemIndex 5 becomes Solex_FileSaveMenuDialogItemEventMap0005 and finds the item
        /// given Id 5. The int that RaiseClick returns is discarded.
        /// </summary>
        internal void FileSaveMenuDialogItemClick(int itemIndex, string fileName)
        {
            try
            {
                // The Dictionary indexer throws KeyNotFoundException when no item has that Id.
                // This happens, for example, before any Create or after Remove has replaced the
                // map. The catch below turns that into an error dialog instead of letting it
                // propagate to the caller.
                SxFileSaveMenuDialogItem item = Sx.FileSaveMenu.FileSaveMenuDialogItemCallbackMap[string.Format("Solex_FileSaveMenuDialogItemEventMap{0:0000}", itemIndex)];
                // Guards only against a null value stored in the map; a missing key never reaches
                // this line because the indexer has already thrown.
                if (item != null)
                    item.RaiseClick(fileName);
            }
            catch (Exception ex)
            {
                // Every exception ends here, including one thrown by a Click handler. Only its
                // message is shown, and nothing is rethrown.
                Sx.Dialogs.ShowError("FileSaveMenuDialogItemClick::Exception = " + ex.Message);
            }
        }


        /// <summary>
        /// Has an empty body; calling it has no effect.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void ___SolexFileSaveMenuDialogItemEmpty()
        {
        }

        /// <summary>
        /// Click callback for the item with Id 1, which is the first item CreateItems numbers after
        /// the map is empty. Its name must equal the string Create builds from that Id,
        /// "___SolexFileSaveMenuDialogItemClick0001".
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void ___SolexFileSaveMenuDialogItemClick0001(string fileName)
        {
            // fileName is passed through unchanged to the item's Click handlers.
            FileSaveMenuDialogItemClick(1, fileName);
        }


        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void ___SolexFileSaveMenuDialogItemClick0002(string fileName)
        {
            FileSaveMenuDialogItemClick(2, fileName);
        }


        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void ___SolexFileSaveMenuDialogItemClick0003(string fileName)
        {
            FileSaveMenuDialogItemClick(3, fileName);
        }


        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void ___SolexFileSaveMenuDialogItemClick0004(string fileName)
        {
            FileSaveMenuDialogItemClick(4, fileName);
        }


        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void ___SolexFileSaveMenuDialogItemClick0005(string fileName)
        {
            FileSaveMenuDialogItemClick(5, fileName);
        }


        /// <summary>
        /// Ids are the map's count plus one at creation time, so the sixth item created gets Id 6
        /// and is served by this method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void ___SolexFileSaveMenuDialogItemClick0006(string fileName)
        {
            FileSaveMenuDialogItemClick(6, fileName);
        }


        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void ___SolexFileSaveMenuDialogItemClick0007(string fileName)
        {
            FileSaveMenuDialogItemClick(7, fileName);
        }


        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void ___SolexFileSaveMenuDialogItemClick0008(string fileName)
        {
            FileSaveMenuDialogItemClick(8, fileName);
        }


        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void ___SolexFileSaveMenuDialogItemClick0009(string fileName)
        {
            FileSaveMenuDialogItemClick(9, fileName);
        }


        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void ___SolexFileSaveMenuDialogItemClick0010(string fileName)
        {
            FileSaveMenuDialogItemClick(10, fileName);
        }


        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void ___SolexFileSaveMenuDialogItemClick0011(string fileName)
        {
            FileSaveMenuDialogItemClick(11, fileName);
        }


        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void ___SolexFileSaveMenuDialogItemClick0012(string fileName)
        {
            FileSaveMenuDialogItemClick(12, fileName);
        }


        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void ___SolexFileSaveMenuDialogItemClick0013(string fileName)
        {
            FileSaveMenuDialogItemClick(13, fileName);
        }


        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void ___SolexFileSaveMenuDialogItemClick0014(string fileName)
        {
            FileSaveMenuDialogItemClick(14, fileName);
        }


        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void ___SolexFileSaveMenuDialogItemClick0015(string fileName)
        {
            FileSaveMenuDialogItemClick(15, fileName);
        }


        /// <summary>
        /// Click methods exist only for Ids 1 to 16. At most sixteen items created since the last
        /// Remove can therefore have their clicks routed, and a seventeenth would need a
        /// ___SolexFileSaveMenuDialogItemClick0017 method following the same pattern.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void ___SolexFileSaveMenuDialogItemClick0016(string fileName)
        {
            FileSaveMenuDialogItemClick(16, fileName);
        }


        #endregion                
    }
}
