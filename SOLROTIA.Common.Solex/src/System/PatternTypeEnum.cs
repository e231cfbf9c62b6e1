/*
 * Lists the kinds of pattern feature as fixed integer values, with linear and circular patterns
 * split into local and derived forms.
 */
namespace SOLROTIA.Common.Solex.System
{
    /// <summary>
    /// Defines the Pattern Feature Types
    /// http://help.solidworks.com/2012/English/api/sldworksapi/SolidWorks.Interop.sldworks~SolidWorks.Interop.sldworks.IFeatureManager~GetFeatures.html
    /// </summary>
    public enum PatternTypeEnum
    {
        /// <summary>
        /// Zero, so a default-initialized value means no pattern.
        /// </summary>
        None = 0,
        LocalLinearPattern = 1,
        LocalCircularPattern = 2, 
        DerivedLinearPattern = 3,
        DerivedCircularPattern = 4,
        DerivedSketchPattern = 5,
        MirrorPattern = 6,
        SketchPattern = 7
    }
}
