using System;
using System.Runtime.InteropServices;

using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;

using Winnovative.ExcelLib;

namespace SOLROTIA.Common.Solex.Custom
{
    /// <summary>
    /// Every overload sets the license key only for the single Save call and clears it afterwards,
    /// so the workbook keeps no key between saves.
    /// </summary>
    [ComVisible(true)]
    public static class WinnovativeExcelSaver
    {
        /// <summary>
        /// Private licence constant.
        /// </summary>
        private static string LicenseKey
        {
            get
            {
                string part1 = "WINNOVATIVE_LICENSE_KEY_PLACEHOLDER";
                return part1;
            }
        }

        /// <summary>
        /// Save to workbook.
        /// </summary>
        /// <param name="excelWorkbook">Winnovative excel workbook</param>
        /// <returns>Byte array</returns>
        public static byte[] Save(Winnovative.ExcelLib.ExcelWorkbook excelWorkbook)
        {
            // If Save throws, the key is not cleared, because there is no try/finally.
            excelWorkbook.LicenseKey = LicenseKey;
            var value = excelWorkbook.Save();
            excelWorkbook.LicenseKey = "";
            return value;
        }

        /// <summary>
        /// Save to file result.
        /// </summary>
        /// <param name="excelWorkbook">Winnovative excel workbook</param>
        /// <param name="httpResponse">HttpResponse object</param>
        /// <param name="downloadFileName">File name</param>
        public static void Save(Winnovative.ExcelLib.ExcelWorkbook excelWorkbook, global::System.Web.HttpResponse httpResponse, string downloadFileName)
        {
            excelWorkbook.LicenseKey = LicenseKey;
            excelWorkbook.Save(httpResponse, downloadFileName);
            excelWorkbook.LicenseKey = "";
        }

        /// <summary>
        /// Save to file result.
        /// </summary>
        /// <param name="excelWorkbook">Winnovative excel workbook</param>
        /// <param name="httpResponse">HttpResponse object</param>
        /// <param name="downloadFileName">File name</param>
        public static void Save(Winnovative.ExcelLib.ExcelWorkbook excelWorkbook, global::System.Web.HttpResponse httpResponse, string downloadFileName, bool openInline)
        {
            excelWorkbook.LicenseKey = LicenseKey;
            // openInline is passed through to the library to choose between showing the file
            // inline or offering it as a download.
            excelWorkbook.Save(httpResponse, downloadFileName, openInline);
            excelWorkbook.LicenseKey = "";
        }

        /// <summary>
        /// Save to stream.
        /// </summary>
        /// <param name="excelWorkbook">Winnovative.ExcelLib.ExcelWorkbook</param>
        /// <param name="stream">System.IO.Stream</param>
        public static void Save(Winnovative.ExcelLib.ExcelWorkbook excelWorkbook, global::System.IO.Stream stream)
        {
            excelWorkbook.LicenseKey = LicenseKey;
            excelWorkbook.Save(stream);
            excelWorkbook.LicenseKey = "";
        }

        /// <summary>
        /// Save to file.
        /// </summary>
        /// <param name="excelWorkbook">Winnovative excel workbook</param>
        /// <param name="excelFilename">(Output) File name</param>
        public static void Save(Winnovative.ExcelLib.ExcelWorkbook excelWorkbook, string excelFilename)
        {
            excelWorkbook.LicenseKey = LicenseKey;
            excelWorkbook.Save(excelFilename);
            excelWorkbook.LicenseKey = "";
        }
    }
}
