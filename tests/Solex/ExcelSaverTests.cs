using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using SOLROTIA.Common.Solex;
using SOLROTIA.Common.Solex.Custom;
using Winnovative.ExcelLib;
using Xunit;

namespace Tests.Solex
{
	public class ExcelSaverTests : SolexTest
	{
		readonly string _folder = Path.Combine(Path.GetTempPath(), "solex-excel-" + Guid.NewGuid());

		public ExcelSaverTests() { Directory.CreateDirectory(_folder); }

		public override void Dispose() { base.Dispose(); Directory.Delete(_folder, true); }

		/// <summary>A workbook as an add-in opens it: one sheet "Passungen" with a text and a number.</summary>
		ExcelWorkbook Open()
		{
			var path = Path.Combine(_folder, "in.xls");
			using (var workbook = new HSSFWorkbook())
			{
				var row = workbook.CreateSheet("Passungen").CreateRow(0);
				row.CreateCell(0).SetCellValue("H7");
				row.CreateCell(1).SetCellValue(0.025);
				using (var stream = File.Create(path)) workbook.Write(stream);
			}
			return new ExcelWorkbook(path);
		}

		static void AssertReadsBack(byte[] bytes)
		{
			using (var workbook = WorkbookFactory.Create(new MemoryStream(bytes)))
			{
				var row = workbook.GetSheet("Passungen").GetRow(0);
				Assert.Equal("H7", row.GetCell(0).StringCellValue);
				Assert.Equal(0.025, row.GetCell(1).NumericCellValue);
			}
		}

		[Fact]
		public void AnAddinSavesAWorkbookToAFileThatReadsBack()
		{
			Addin.InitializeSolexWithoutAddin(new LibAddin(), new SolidWorks.Interop.sldworks.SldWorks());
			var workbook = Open();
			var target = Path.Combine(_folder, "out.xls");
			WinnovativeExcelSaver.Save(workbook, target);
			Assert.Equal("", workbook.LicenseKey);
			AssertReadsBack(File.ReadAllBytes(target));
		}

		/// <summary>HttpResponse lives in System.Web, which the test project does not reference: it is reached by name.
		/// Without a web server behind it the response keeps no body on Mono, so only its headers can be seen.</summary>
		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void TheDownloadOverloadsAnswerAsAnExcelFile(bool inline)
		{
			var workbook = Open();
			var type = Type.GetType("System.Web.HttpResponse, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", true);
			var response = Activator.CreateInstance(type, new StringWriter());
			var args = inline ? new object[] { workbook, response, "Pass.xls", true } : new object[] { workbook, response, "Pass.xls" };
			typeof(WinnovativeExcelSaver).GetMethod("Save", Array.ConvertAll(args, a => a is ExcelWorkbook ? typeof(ExcelWorkbook) : a.GetType())).Invoke(null, args);
			Assert.Equal("application/vnd.ms-excel", type.GetProperty("ContentType").GetValue(response));
			Assert.Equal("", workbook.LicenseKey);
		}
	}
}
