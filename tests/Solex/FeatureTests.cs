using System.Linq;
using SOLROTIA.Common.Solex;
using SolidWorks.Interop.sldworks;
using Xunit;

namespace Tests.Solex
{
	public class FeatureTests : SolexTest
	{
		private static PartDoc Part(out SelectionMgr selection)
		{
			var part = new PartDoc("Teil1");
			part.AddFeature(new Feature("Ebene vorne", "RefPlane"));
			part.AddFeature(new Feature("Boss1", "Extrusion")).AddSubFeature(new Feature("Sketch1", "ProfileFeature"));
			// Top-level order is Ebene vorne 0, Boss1 1, Boss2 2, Fillet1 3. Sketch1 is a
			// sub-feature and takes no index.
			part.AddFeature(new Feature("Boss2", "Extrusion")).Suppressed = true;
			part.AddFeature(new Feature("Fillet1", "Fillet"));
			// "Other" opens first so the part is active, and calls without a document use it.
			Model.Start(new PartDoc("Other"), part);
			selection = (SelectionMgr)part.SelectionManager;
			return part;
		}

		[Fact]
		public void FeaturesAreFoundByNameAndType()
		{
			var part = Part(out _);
			Assert.Same(part.Features[1], Sx.Feature.StartsWith("Boss"));
			Assert.Equal(new[] { "Boss1", "Boss2" }, Sx.Feature.OfTypeName("Extrusion").Select(f => f.Name));
			Assert.Same(part.Features[3], Sx.Feature.FirstOfTypeName("Fillet"));
			// The prefix match is case-sensitive.
			Assert.Null(Sx.Feature.StartsWith("boss"));
			Assert.Empty(Sx.Feature.OfTypeName("Cut"));
			Assert.Null(Sx.Feature.FirstOfTypeName("Cut"));
			// An explicit document is searched instead of the active one.
			Assert.Null(Sx.Feature.StartsWith("Boss", new AssemblyDoc("Leer")));
		}

		[Fact]
		public void SuppressionIsReadForTheFeature()
		{
			var part = Part(out _);
			Assert.True(Sx.Feature.IsSuppressed(part.FeatureByName("Boss2")));
			Assert.False(Sx.Feature.IsSuppressed(part.FeatureByName("Boss1")));
			Assert.False(Sx.Feature.IsSuppressed(null));
		}

		[Fact]
		public void SelectAndDeselectGoThroughTheQualifiedName()
		{
			var part = Part(out var selection);
			Assert.Equal("Boss1@Teil1", Sx.Feature.GetQualifiedName(part.FeatureByName("Boss1")));
			Assert.True(Sx.Feature.Select(part.FeatureByName("Boss1")));
			// Appended with mark 3, so only this one counts for mark 3.
			Assert.True(Sx.Feature.Select(part.FeatureByName("Ebene vorne"), true, 3));
			Assert.Equal(new object[] { part.FeatureByName("Boss1"), part.FeatureByName("Ebene vorne") }, selection.Objects);
			Assert.Equal(1, selection.GetSelectedObjectCount2(3));
			Assert.True(Sx.Feature.Deselect(part.FeatureByName("Boss1")));
			Assert.Equal(new object[] { part.FeatureByName("Ebene vorne") }, selection.Objects);
		}

		[Fact]
		public void SubFeaturesSelectByTheirOwnersAndUnmappedTypesNever()
		{
			var part = Part(out var selection);
			var block = part.FeatureByName("Boss1").AddSubFeature(new Feature("Block1", "SketchBlockDef"));
			// Sub-features are qualified through every owner, up to the document title.
			Assert.Equal("Block1@Boss1@Teil1", Sx.Feature.GetQualifiedName(block));
			Assert.True(Sx.Feature.Select(block));
			Assert.Same(block, selection.Objects.Single());
			// A type name with no mapping makes select and deselect return false.
			block.TypeName = "UnknownType";
			Assert.False(Sx.Feature.Select(block));
			Assert.False(Sx.Feature.Deselect(block));
		}

		[Fact]
		public void FeatureOfAComponentIsFoundInTheTreeOrBySelection()
		{
			var asm = Model.Assembly("A-1", "Sub-1");
			var nested = Model.Component(asm, Model.C(asm, "Sub-1"), "N-1");
			asm.FeatureByName("Sub-1").AddSubFeature(new Feature("N-1", "Reference") { Specific = nested });
			Model.Start(asm);
			Assert.Same(asm.FeatureByName("A-1"), Sx.Feature.FromComponent(Model.C(asm, "A-1")));
			Assert.Same(asm.FeatureByName("N-1"), Sx.Feature.FromComponent(nested));
			// Finding the feature must leave the selection empty.
			Assert.Equal(0, ((SelectionMgr)asm.SelectionManager).GetSelectedObjectCount2(-1));
			Assert.Null(Sx.Feature.FromComponent(new Component2 { Name2 = "X-1" }));
			Assert.Null(Sx.Feature.FromComponent(null));
		}
	}
}
