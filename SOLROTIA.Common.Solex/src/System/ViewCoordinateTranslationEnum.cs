/*
 * Combinable power-of-two flags for axis swaps and inversions; Default sets none.
 */
namespace SOLROTIA.Common.Solex.System {
    [global::System.Flags]
    public enum ViewCoordinateTranslationEnum {
        Default = 0,
        SwapXY = 1,
        SwapXZ = 2,
        SwapYZ = 4,
        InvertX = 8,
        InvertY = 16,
        InvertZ = 32
    }
}
