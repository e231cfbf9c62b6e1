using System;
using System.Collections.Generic;
using System.Linq;
using SOLROTIA.Common.Solex;
using SOLROTIA.Common.Solex.System;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using Xunit;

namespace Tests.Solex
{
	public class MateTests : SolexTest
	{
		private static Face2 Face(AssemblyDoc asm, string name) => Model.C(asm, name).Bodies[0].Faces[0];

		[Fact]
		public void EveryMateTypeAndAlignmentIsAdded()
		{
			var asm = Model.Assembly("A-1", "B-1");
			Model.Start(asm);
			foreach (MateTypeEnum type in Enum.GetValues(typeof(MateTypeEnum)))
				foreach (MateAlignEnum align in Enum.GetValues(typeof(MateAlignEnum)))
				{
					var mate = Sx.Mate.Add(Face(asm, "A-1"), Face(asm, "B-1"), type, align, false, 0, 0, 0, 1, 1, 0, 0, 0, false, out var code);
					Assert.Equal(MateAddReturnCodeEnum.NoError, code);
					Assert.Equal("swMate" + type, ((swMateType_e)mate.Type).ToString());
					Assert.EndsWith(align.ToString(), ((swMateAlign_e)mate.Alignment).ToString());
				}
			Assert.Equal(Enum.GetValues(typeof(MateTypeEnum)).Length * Enum.GetValues(typeof(MateAlignEnum)).Length, Sx.Mate.GetMates().Length);
		}

		[Theory]
		[InlineData(MateTypeEnum.GEAR, 0, "B-1", MateAddReturnCodeEnum.IncorrectGearRatios)]
		[InlineData(MateTypeEnum.COINCIDENT, 1, "A-1", MateAddReturnCodeEnum.IncorrectSelections)]
		public void HostErrorsBecomeReturnCodes(MateTypeEnum type, double ratio, string second, MateAddReturnCodeEnum expected)
		{
			var asm = Model.Assembly("A-1", "B-1");
			Model.Start(asm);
			Assert.Null(Sx.Mate.Add(Face(asm, "A-1"), Face(asm, second), type, MateAlignEnum.CLOSEST, false, 0, 0, 0, ratio, 1, 0, 0, 0, false, out var code));
			Assert.Equal(expected, code);
			Assert.Null(Sx.Mate.Add(Face(asm, "A-1"), null, type, MateAlignEnum.CLOSEST, false, 0, 0, 0, ratio, 1, 0, 0, 0, false, out code));
			Assert.Equal(MateAddReturnCodeEnum.NoError, code);
			Assert.Null(Sx.Mate.GetMateGroupFeature());
		}

		[Fact]
		public void CoincidentMateJoinsTheFirstFacesOfTwoComponents()
		{
			var asm = Model.Assembly("A-1", "B-1", "C-1");
			Model.Start(asm);
			var mate = Sx.Mate.AddCoincidentMate(new List<Component2> { Model.C(asm, "A-1"), Model.C(asm, "C-1") });
			Assert.Equal((int)swMateType_e.swMateCOINCIDENT, mate.Type);
			Assert.Equal(new Entity[] { Face(asm, "A-1"), Face(asm, "C-1") }, Sx.Mate.GetMateEntitiesAsList(mate).Select(e => e.Reference));
			Assert.Equal(1, asm.RebuildCount);
			Assert.Empty(((SelectionMgr)asm.SelectionManager).Objects);
			Assert.Equal("MateGroup", Sx.Mate.GetMateGroupFeature().GetTypeName2());
			Assert.Null(Sx.Mate.AddCoincidentMate(new PartDoc("Teil1"), new List<Component2>()));
			// A first component without bodies leaves one face selected; an earlier pick is not mated.
			Model.C(asm, "B-1").Bodies.Clear();
			((Entity)Face(asm, "A-1")).Select4(false, null);
			Assert.Null(Sx.Mate.AddCoincidentMate(new List<Component2> { Model.C(asm, "B-1"), Model.C(asm, "C-1") }));
		}

		[Fact]
		public void MatesAndEntitiesOfAComponent()
		{
			var asm = Model.Assembly("A-1", "B-1", "C-1");
			Model.Start(asm);
			var ab = Sx.Mate.Add(Face(asm, "A-1"), Face(asm, "B-1"), MateTypeEnum.PARALLEL, MateAlignEnum.ALIGNED);
			var bc = Sx.Mate.Add(Face(asm, "B-1"), Face(asm, "C-1"), MateTypeEnum.DISTANCE, MateAlignEnum.CLOSEST);
			Assert.Equal(new[] { ab, bc }, Sx.Mate.GetMates(Model.C(asm, "B-1")));
			Assert.Equal(new[] { bc }, Sx.Mate.GetMates(Model.C(asm, "C-1")));
			var entities = Sx.Mate.GetMateEntities(Model.C(asm, "A-1"));
			Assert.Equal(new[] { ab }, entities.Keys);
			Assert.Equal(new[] { "A-1", "B-1" }, entities[ab].Select(e => e.ReferenceComponent.Name2));
			Assert.Equal(new[] { ab, bc }, Sx.Mate.GetMateEntities().Keys);
			Assert.Null(Sx.Mate.GetMateEntitiesAsList(null));
		}

		[Fact]
		public void DeleteAllMatesEmptiesTheMateGroupOfTheGivenAssembly()
		{
			var asm = Model.Assembly("A-1", "B-1");
			var host = Model.Start(asm);
			Sx.Mate.AddCoincidentMate(new List<Component2> { Model.C(asm, "A-1"), Model.C(asm, "B-1") });
			Sx.Mate.Add(Face(asm, "A-1"), Face(asm, "B-1"), MateTypeEnum.CONCENTRIC, MateAlignEnum.ALIGNED);
			asm.ClearSelection2(true);
			host.Add(Model.Assembly("C-1"));
			Sx.Component.Select(asm, Model.C(asm, "B-1"));
			Sx.Mate.DeleteAllMates(asm);
			Assert.Empty(asm.FeatureByName("Mates").SubFeatures);
			Assert.Equal(new[] { "A-1", "B-1" }, asm.Components().Select(c => c.Name2));
		}
	}
}
