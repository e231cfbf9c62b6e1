namespace SOLROTIA.Common.Solex.System
{
    // ReSharper disable once InconsistentNaming
    public class Config
    {
        /// <summary>
        /// Supported host version range, written as major.minor.patch strings.
        /// </summary>
        public const string SWX_REQUIRED_VERSION_MIN = "22.0.0";
        public const string SWX_REQUIRED_VERSION_MAX = "32.999.999"; //By setting this large, we are saying this addin will work for all versions until designated max
    }
}
