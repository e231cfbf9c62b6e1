using System.Runtime.InteropServices;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls
{
    /// <summary>
    /// <para>The base of all controls, should never be used/instantiated directly</para>
    /// </summary>
    [ComVisible(false)]
    public abstract class ControlBase<T>
    {
        /// <summary>
        /// The fields are readonly, so the page, the wrapped SolidWorks control and the id are
        /// fixed for the wrapper's whole life.
        /// </summary>
        private readonly T _control;
        private readonly int _id;
        private readonly SxPropertyPageBase _sxPropertyPageBase;

        /// <summary>
        /// <para>ControlBase Constructor</para>
        /// </summary>
        protected ControlBase(SxPropertyPageBase sxPropertyPageBase, T control, int id)
        {
            _sxPropertyPageBase = sxPropertyPageBase;
            _control = control;
            _id = id;
        }

        /// <summary>
        /// <para>Access to the page (possibly unnecessary since it can be done via Events)</para>
        /// </summary>
        public SxPropertyPageBase Page
        {
            get { return _sxPropertyPageBase; }
        }

        /// <summary>
        /// <para>Reference to the control</para>
        /// </summary>
        public T Control
        {
            get { return _control; }
        }

        /// <summary>
        /// <para>Reference to the control's id</para>
        /// </summary>
        public int ID
        {
            get { return _id; }
        }
    }
}
