namespace SOLROTIA.Common.Solex.Hooks
{
    /// <summary>
    /// <para>A hooked Key, generally this is used for speed</para>
    /// </summary>
    public class KeyboardTrackerItem
    {
        /// <summary>
        /// <para>The value of the key as System.Windows.Forms.Keys</para>
        /// </summary>
        public global::System.Windows.Forms.Keys Key { get; set; }

        /// <summary>
        /// <para>The char representation of System.Windows.Forms.Key</para>
        /// </summary>
        public char KeyChar { get { return (char)Key; } }

        /// <summary>
        /// <para>The int representation of the system.windows.forms.key</para>
        /// </summary>
        public int KeyValue { get { return (int)Key; } }

        /// <summary>
        /// <para>Is this a shift key?</para>
        /// </summary>
        public bool Shift { get; set; }

        /// <summary>
        /// <para>Is this a ctrl key?</para>
        /// </summary>
        public bool Control { get; set; }

        /// <summary>
        /// <para>HookKey Default Constructor</para>
        /// </summary>
        public KeyboardTrackerItem() : 
            this(global::System.Windows.Forms.Keys.None, false, false)
        {
        }

        /// <summary>
        /// <para>HookKey Real Constructor</para>
        /// </summary>
        /// <param name="key">The key being hooked, useful for checking global statuses and such</param>
        /// <param name="shift">Is this a shift key?</param>
        /// <param name="control">Is it a ctrl key?</param>
        public KeyboardTrackerItem(global::System.Windows.Forms.Keys key, bool shift, bool control)
        {
            // KeyChar and KeyValue are derived from Key, so only Key has to be set.
            Key = key;
            Shift = shift;
            Control = control;
        }
    }
}
