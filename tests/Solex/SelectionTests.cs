using SOLROTIA.Common.Solex;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using Xunit;

namespace Tests.Solex
{
	public class SelectionTests : SolexTest
	{
		[Fact]
		public void SelectionFollowsTheActiveDocumentAndDataCarriesItsMark()
		{
			var asm = Model.Assembly("A-1");
			Model.Start(asm);
			Assert.Same(asm.SelectionManager, Sx.Selection.ActiveSelectionMgr);
			Assert.Same(asm.SelectionManager, Sx.Selection.GetSelectionManager(asm));
			// The select data carries the mark it was requested with.
			Assert.Equal(2, Sx.Selection.GetSelectData(2).Mark);
		}

		[Theory]
		[InlineData("MateCoincident", swSelectType_e.swSelMATES, "MATE")]
		[InlineData("SketchBend", swSelectType_e.swSelSKETCHES, "SKETCH")]
		[InlineData("RefAxis", swSelectType_e.swSelDATUMAXES, "AXIS")]
		[InlineData("Unbekannt", swSelectType_e.swSelNOTHING, "")]
		public void FeatureTypesAndSelectTypesShareTheirCodes(string featureType, swSelectType_e selectType, string code)
		{
			// An unknown feature type and swSelNOTHING both map to the empty code.
			Assert.Equal(code, Sx.Selection.GetTypeName(featureType));
			Assert.Equal(code, Sx.Selection.GetTypeName(selectType));
		}

		[Fact]
		public void WithoutDocumentThereIsNoSelection()
		{
			// With no document open there is no active selection manager.
			Model.Start();
			Assert.Null(Sx.Selection.ActiveSelectionMgr);
			Assert.Null(Sx.Selection.GetSelectData(1));
			Assert.Null(Sx.Selection.GetSelectionManager(null));
		}
	}
}
