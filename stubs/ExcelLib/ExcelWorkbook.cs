// Stand-in for Winnovative ExcelLib's ExcelWorkbook: opens, saves and closes a workbook through NPOI (.xls and .xlsx).
using System.IO;
using System.Web;
using NPOI.SS.UserModel;

namespace Winnovative.ExcelLib
{
	public class ExcelWorkbook
	{
		private readonly IWorkbook _workbook;

		public ExcelWorkbook(string fileName)
		{
			using (var stream = File.OpenRead(fileName))
				_workbook = WorkbookFactory.Create(stream);
			Worksheets = new ExcelWorksheetCollection(_workbook);
		}

		/// <summary> Kept as given; the stand-in checks no licence. </summary>
		public string LicenseKey { get; set; }

		public ExcelWorksheetCollection Worksheets { get; }

		public void Close() => _workbook.Close();

		public byte[] Save()
		{
			using (var stream = new MemoryStream())
			{
				Save(stream);
				return stream.ToArray();
			}
		}

		public void Save(Stream stream) => _workbook.Write(stream, true);

		public void Save(string fileName)
		{
			using (var stream = File.Create(fileName))
				Save(stream);
		}

		public void Save(HttpResponse httpResponse, string downloadFileName) => Save(httpResponse, downloadFileName, false);

		public void Save(HttpResponse httpResponse, string downloadFileName, bool openInline)
		{
			var bytes = Save();
			httpResponse.Clear();
			httpResponse.ContentType = _workbook is NPOI.HSSF.UserModel.HSSFWorkbook ? "application/vnd.ms-excel" : "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
			httpResponse.AddHeader("Content-Disposition", (openInline ? "inline" : "attachment") + "; filename=" + downloadFileName);
			httpResponse.AddHeader("Content-Length", bytes.Length.ToString());
			httpResponse.BinaryWrite(bytes);
			httpResponse.Flush();
		}
	}
}
