namespace SOLROTIA.Common.Solex.System{
    /// <summary>
    /// Event handler where the passed event deals with an item 
    /// </summary>
    /// <param name="item">The item that has event args</param>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ItemEventHandler<T>(T item);
}
