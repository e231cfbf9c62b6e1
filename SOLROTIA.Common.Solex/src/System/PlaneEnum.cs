namespace SOLROTIA.Common.Solex.System {
    /// <summary>
    /// Defines the Reference Planes
    /// </summary>
    public enum PlaneEnum{
        /// <summary>
        /// Values are implicit: Top is 0, Right is 1, Front is 2. Reordering changes them.
        /// </summary>
        Top,
        Right, 
        Front
    }
}
