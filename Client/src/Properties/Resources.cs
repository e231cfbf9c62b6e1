namespace Client.Properties
{
    internal static class Resources
    {
        internal const string MSG_SAVE = "当前项目已修改，是否保存？";

        /// <summary>The format version written into every saved project.</summary>
        internal const string PROJECT_VERSION = "1.0";
    }
}
