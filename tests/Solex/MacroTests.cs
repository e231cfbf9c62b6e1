using System;
using System.Collections.Generic;
using System.IO;
using SOLROTIA.Common.Solex;
using SOLROTIA.Common.Solex.System;
using SolidWorks.Interop.sldworks;
using Xunit;

namespace Tests.Solex
{
	public class MacroTests : AttachedWithoutAddin
	{
		/// <summary>
		/// A unique folder per test instance keeps macro files of separate tests apart.
		/// </summary>
		readonly string _dir = Path.Combine(Path.GetTempPath(), "SxMacroTests" + Guid.NewGuid().ToString("N"));
		readonly List<AddMacroExceptionEnum> _errors = new List<AddMacroExceptionEnum>();

		public MacroTests()
		{
			Directory.CreateDirectory(_dir);
			// Every refusal is collected; the tests assert a single entry, so each refusal raises
			// the event once.
			Sx.Macro.Error += _errors.Add;
		}

		public override void Dispose() { Directory.Delete(_dir, true); base.Dispose(); }

		string File(string name, string text = "Sub main\nEnd Sub")
		{
			var path = Path.Combine(_dir, name);
			System.IO.File.WriteAllText(path, text);
			return path;
		}

		[Fact]
		public void AnAddedMacroRunsInTheHost()
		{
			var file = File("Export.swp");
			var macro = Sx.Macro.AddMacro("Export", file, "Module1", "main");
			Assert.Equal(AddMacroExceptionEnum.Success, Sx.Macro.LastError);
			Assert.True(macro.Run());
			Assert.Equal(new[] { file + "!Module1.main" }, _host.MacrosRun);
		}

		[Theory]
		[InlineData("Missing.swp", null)]
		[InlineData("Export.txt", "Sub main")]
		[InlineData("Empty.swp", "")]
		public void AnInvalidMacroFileIsRefused(string name, string text)
		{
			// With no text no file is written, so the path does not exist.
			var file = text == null ? Path.Combine(_dir, name) : File(name, text);
			Assert.Null(Sx.Macro.AddMacro("Export", file, "Module1", "main"));
			Assert.Equal(AddMacroExceptionEnum.InvalidMacro, Assert.Single(_errors));
			Assert.Empty(Sx.Macro.Macros);
		}

		[Fact]
		public void ANameIsTakenOnceWhateverItsCase()
		{
			var file = File("Export.swp");
			Sx.Macro.AddMacro("Export", file, "Module1", "main");
			// "EXPORT" differs from "Export" only in case, so it is refused as a duplicate and the
			// first macro stays.
			Assert.Null(Sx.Macro.AddMacro(new SxMacro.MacroItem("EXPORT", file, "Module1", "other")));
			Assert.Equal(AddMacroExceptionEnum.DuplicateItem, Assert.Single(_errors));
			Assert.Single(Sx.Macro.Macros);
		}

		[Fact]
		public void AMacroWhoseFileWentAwayDoesNotRun()
		{
			var file = File("Export.swp");
			var macro = Sx.Macro.AddMacro("Export", file, "Module1", "main");
			System.IO.File.Delete(file);
			// The file is checked again when the macro runs, not only when it is added.
			Assert.False(macro.Run());
			Assert.Empty(_host.MacrosRun);
		}
	}
}
