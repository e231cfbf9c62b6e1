/*
 * Writes bitmaps to temporary BMP files on request and deletes them all when disposed, all through
 * one shared instance held in a static field.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Drawing;

namespace SOLROTIA.Common.Solex.System.Imaging
{
    public sealed class BitmapHandler: IDisposable
    {
        #region Constructor
        private BitmapHandler() 
        {
            files = new List<string>();
        }
        #endregion Constructor

        public static BitmapHandler Instance { get { return instance; } }

        /// <summary>
        /// Only IOException is caught. In that case the returned path is empty if no temp file was
        /// made, or is the temp path, left untracked, if saving failed.
        /// </summary>
        public string GetFilename(Bitmap aBitmap)
        {
            string filename = "";
            try
            {
                filename = Path.GetTempFileName();
                aBitmap.Save(filename, ImageFormat.Bmp);
                files.Add(filename);
            }
            catch (IOException e)
            {
                Console.WriteLine(e.Message);
            }
            return filename;
        }

        /// <summary>
        /// Clearing the list lets the shared instance keep collecting files after disposal. A file
        /// that fails to delete is dropped from tracking as well.
        /// </summary>
        public void Dispose()
        {
            foreach (string file in files)
            {
                try
                {
                    File.Delete(file);
                }
                catch (IOException e)
                {
                    Console.WriteLine(e.Message);
                }
            }
            files.Clear();
        }

        #region Fields
        List<string> files;
        private static readonly BitmapHandler instance = new BitmapHandler();
        #endregion Fields
    }
}
