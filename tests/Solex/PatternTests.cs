using SOLROTIA.Common.Solex;
using SOLROTIA.Common.Solex.System;
using SolidWorks.Interop.sldworks;
using Xunit;

namespace Tests.Solex
{
	public class PatternTests : SolexTest
	{
		private static Feature Pattern(string kind, object[] seeds)
		{
			switch (kind)
			{
				case "LocalLPattern": return new Feature("P", kind) { Definition = new LocalLinearPatternFeatureData { SeedComponentArray = seeds } };
				case "LocalCirPattern": return new Feature("P", kind) { Definition = new LocalCircularPatternFeatureData { SeedComponentArray = seeds } };
				case "LPattern": return new Feature("P", kind) { Definition = new LinearPatternFeatureData { PatternFeatureArray = seeds } };
				case "CirPattern": return new Feature("P", kind) { Definition = new CircularPatternFeatureData { PatternFeatureArray = seeds } };
				case "MirrorPattern": return new Feature("P", kind) { Definition = new MirrorPatternFeatureData() };
				case "SketchPattern": return new Feature("P", kind) { Definition = new SketchPatternFeatureData() };
				case "Extrusion": return new Feature("P", kind);
				default: return new Feature("P", kind) { Definition = new DerivedPatternFeatureData { SeedComponentArray = seeds } };
			}
		}

		[Theory]
		[InlineData("LocalLPattern", PatternTypeEnum.LocalLinearPattern, true)]
		[InlineData("LocalCirPattern", PatternTypeEnum.LocalCircularPattern, true)]
		[InlineData("LPattern", PatternTypeEnum.LocalLinearPattern, true)]
		[InlineData("CirPattern", PatternTypeEnum.LocalCircularPattern, true)]
		[InlineData("DerivedLPattern", PatternTypeEnum.DerivedLinearPattern, true)]
		[InlineData("DerivedSketchPattern", PatternTypeEnum.DerivedSketchPattern, true)]
		[InlineData("DerivedCirPattern", PatternTypeEnum.DerivedCircularPattern, true)]
		[InlineData("MirrorPattern", PatternTypeEnum.MirrorPattern, false)]
		[InlineData("SketchPattern", PatternTypeEnum.SketchPattern, false)]
		[InlineData("Extrusion", PatternTypeEnum.None, false)]
		public void PatternKindAndItsSeeds(string kind, PatternTypeEnum type, bool hasSeeds)
		{
			var asm = Model.Assembly("A-1", "B-1");
			Model.Start(asm);
			var seeds = new[] { asm.FeatureByName("A-1"), asm.FeatureByName("B-1") };
			var pattern = asm.AddFeature(Pattern(kind, seeds));
			Assert.Equal(type, Sx.Pattern.GetPatternType(pattern));
			Assert.Equal(type != PatternTypeEnum.None, Sx.Pattern.IsPattern(pattern));
			Assert.Equal(hasSeeds ? seeds : null, Sx.Pattern.GetSeedFeaturesFromPattern(asm, pattern));
			// Seed components give their features.
			var components = new object[] { Model.C(asm, "A-1"), Model.C(asm, "B-1") };
			Assert.Equal(hasSeeds ? seeds : null, Sx.Pattern.GetSeedFeaturesFromPattern(asm, asm.AddFeature(Pattern(kind, components))));
			Assert.Null(Sx.Pattern.GetSeedFeaturesFromPattern(null, pattern));
		}

		[Fact]
		public void PatternIsFoundFromSeedAndInstance()
		{
			var part = new PartDoc("Teil1");
			var boss = part.AddFeature(new Feature("Boss1", "Extrusion"));
			var pattern = part.AddFeature(new Feature("LPattern1", "LPattern") { Definition = new LinearPatternFeatureData() });
			var instance = part.AddFeature(new Feature("Body1", "BaseBody"));
			pattern.Parents.Add(boss);
			instance.Parents.Add(pattern);
			Model.Start(part);
			Assert.True(Sx.Pattern.HasPattern(boss));
			Assert.False(Sx.Pattern.HasPattern(instance));
			Assert.Same(pattern, Sx.Pattern.GetPatternFromFeature(instance));
			Assert.True(Sx.Pattern.IsInSpecificPattern(instance, pattern));
			Assert.False(Sx.Pattern.IsInPattern(boss));
		}
	}
}
