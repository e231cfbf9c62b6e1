using System.Linq;
using SOLROTIA.Common.Solex;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using Xunit;

namespace Tests.Solex
{
	public class SelectionTests : SolexTest
	{
		[Fact]
		public void SelectedObjectsCarryTheirMarksAndTypes()
		{
			var asm = Model.Assembly("A-1");
			asm.AddFeature(new Feature("Ebene oben", "RefPlane"));
			asm.AddFeature(new Feature("Cut1", "Cut"));
			Model.Start(asm);
			var selection = Sx.Selection.ActiveSelectionMgr;
			Assert.True(asm.Extension.SelectByID2("Ebene oben@Asm", Sx.Selection.GetTypeName("RefPlane"), 0, 0, 0, false, 1, null, 0));
			Assert.True(asm.FeatureByName("Cut1").Select4(true, Sx.Selection.GetSelectData(2)));
			Assert.True(Model.C(asm, "A-1").Select4(true, Sx.Selection.GetSelectData(asm, 2), false));
			Assert.Equal(3, selection.GetSelectedObjectCount2(-1));
			Assert.Equal(2, selection.GetSelectedObjectCount2(2));
			Assert.Same(asm.FeatureByName("Cut1"), selection.GetSelectedObject6(1, 2));
			Assert.Equal(new[] { "PLANE", "BODYFEATURE", "" }, new[] { 1, 2, 3 }.Select(i => Sx.Selection.GetTypeName((swSelectType_e)selection.GetSelectedObjectType3(i, -1))));
			Assert.Same(Model.C(asm, "A-1"), selection.GetSelectedObjectsComponent3(2, 2));
			Assert.True(selection.DeSelect2(1, 2));
			Assert.Equal(2, selection.GetSelectedObjectCount2(-1));
		}

		[Theory]
		[InlineData("MateCoincident", swSelectType_e.swSelMATES, "MATE")]
		[InlineData("SketchBend", swSelectType_e.swSelSKETCHES, "SKETCH")]
		[InlineData("RefAxis", swSelectType_e.swSelDATUMAXES, "AXIS")]
		[InlineData("Unbekannt", swSelectType_e.swSelNOTHING, "")]
		public void FeatureTypesAndSelectTypesShareTheirCodes(string featureType, swSelectType_e selectType, string code)
		{
			Assert.Equal(code, Sx.Selection.GetTypeName(featureType));
			Assert.Equal(code, Sx.Selection.GetTypeName(selectType));
		}

		[Fact]
		public void WithoutDocumentThereIsNoSelection()
		{
			Model.Start();
			Assert.Null(Sx.Selection.ActiveSelectionMgr);
			Assert.Null(Sx.Selection.GetSelectData(1));
			Assert.Null(Sx.Selection.GetSelectionManager(null));
		}
	}
}
