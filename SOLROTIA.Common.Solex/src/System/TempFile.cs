namespace SOLROTIA.Common.Solex.System
{
    using global::System;
    using global::System.IO;

    /// <summary>
    /// A fresh empty file in the temp folder, deleted on Dispose.
    /// </summary>
    public sealed class TempFile : IDisposable
    {
        public TempFile()
        {
            Path = global::System.IO.Path.GetTempFileName();
        }

        public string Path { get; private set; }

        /// <summary>
        /// A file still held open (as GDI+ holds a Bitmap's source file on Windows) stays behind.
        /// </summary>
        public void Dispose()
        {
            try
            {
                File.Delete(Path);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
