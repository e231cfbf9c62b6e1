namespace SOLROTIA.Common.Solex.System {
    /// <summary>
    /// Mate Alignment for a Face - Face mate
    /// </summary>
    /// <remarks>
    /// http://help.solidworks.com/2013/english/api/sldworksapi/SolidWorks.Interop.sldworks~SolidWorks.Interop.sldworks.IMate2_Alignment.html
    /// </remarks>
    public enum MateAlignEnum {
        /// <summary>
        /// The normals of the faces face the same direction.
        /// </summary>
        ALIGNED = 0,
        /// <summary>
        /// The normals of the faces face each other
        /// </summary>
        ANTI_ALIGNED = 1,
        /// <summary>
        /// To indicate that the alignment was closest.
        /// </summary>
        CLOSEST = 2,
        /// <summary>
        /// To indicate that alignment was not specified
        /// </summary>
        NONE = 3,
        /// <summary>
        /// To use the same alignment as the selected drive direction.
        /// </summary>
        SAME = 4,
        /// <summary>
        /// To specify the opposite of the whole SAME parameter in Gear and Rack Pinion mates only. To specify AGAINST explicitly define the mate direction, whereas SAME simply uses the drive direction in swMateDirectionUnspecified.
        /// </summary>
        AGAINST = 5,
    }
}
