using System.Collections.Generic;
using System.IO;
using System.Linq;
using SOLROTIA.Common.Solex;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using Xunit;

namespace Tests.Solex
{
	public class ComponentTests : SolexTest
	{
		/// <summary>Asm: A-1, Sub-1 (holding N-1 with its own child M-1), B-1.</summary>
		private static AssemblyDoc Nested()
		{
			var asm = Model.Assembly("A-1", "Sub-1", "B-1");
			// N-1 goes under Sub-1, and M-1 under N-1, giving three levels below the assembly.
			Model.Component(asm, Model.Component(asm, Model.C(asm, "Sub-1"), "N-1"), "M-1");
			return asm;
		}

		private static SelectionMgr Selection(ModelDoc2 doc) => (SelectionMgr)doc.SelectionManager;

		[Fact]
		public void AddInsertsAComponentFromAModelFile()
		{
			var asm = Model.Assembly("A-1");
			var host = Model.Start(asm);
			var file = Path.Combine(Path.GetTempPath(), "Bolt.sldprt");
			File.WriteAllText(file, "type part\nfeature Boss1 Extrusion\n");
			var component = Sx.Component.Add(file, 0, 0, 0.1);
			// The file is deleted right away, so the second Add below meets a missing file.
			File.Delete(file);
			Assert.Equal("Bolt-1", component.Name2);
			Assert.Same(component, asm.Root.Children.Last());
			// A newly added component is not fixed. The assembly stays active, no other document
			// is opened and nothing is left selected.
			Assert.False(component.Fixed);
			Assert.Same(asm, host.ActiveDoc);
			Assert.Equal(new[] { asm }, host.Documents);
			Assert.Empty(Selection(asm).Objects);
			// A model file that no longer exists gives null.
			Assert.Null(Sx.Component.Add(file, 0, 0, 0));
			host.Add(new PartDoc("Teil1"));
			// Once a part is added to the host, Add gives null even for the assembly.
			Assert.Null(Sx.Component.Add(file, 0, 0, 0));
		}

		[Fact]
		public void ComponentsAreFoundFromTheirFeatures()
		{
			var asm = Nested();
			var part = new PartDoc("Teil1");
			Model.Start(asm, part);
			Assert.Same(Model.C(asm, "B-1"), Sx.Component.FromFeature(asm, asm.FeatureByName("B-1")));
			// A feature that only carries the name finds the nested component, so the lookup goes
			// by name, not by feature object.
			Assert.Same(Model.C(asm, "N-1"), Sx.Component.FromFeature(asm, new Feature("N-1", "Reference")));
			Assert.Null(Sx.Component.FromFeature(asm, asm.FeatureByName("Origin")));
			Assert.Null(Sx.Component.FromFeature(asm, null));
			// In a part document no component is found, even for a name that exists in the
			// assembly.
			Assert.Null(Sx.Component.FromFeature(part, new Feature("B-1", "Reference")));
			Assert.True(Sx.Component.Select(asm, Model.C(asm, "M-1"), false, -1));
			Assert.True(Sx.Component.Deselect(asm, Model.C(asm, "M-1")));
			Assert.Empty(Selection(asm).Objects);
		}

		[Fact]
		public void FromFeaturesSkipsFeaturesThatAreNoComponents()
		{
			var asm = Nested();
			Model.Start(asm);
			// The Origin feature is skipped, and the order of the rest is kept. When nothing
			// matches, the result is null, not an empty list.
			var found = Sx.Component.FromFeatures(new[] { asm.FeatureByName("A-1"), asm.FeatureByName("Origin"), asm.FeatureByName("B-1") });
			Assert.Equal(new[] { Model.C(asm, "A-1"), Model.C(asm, "B-1") }, found);
			Assert.Null(Sx.Component.FromFeatures(new[] { asm.FeatureByName("Origin") }));
			Assert.Empty(Selection(asm).Objects);
		}

		[Fact]
		public void SelectAndDeselectUseTheQualifiedName()
		{
			var asm = Nested();
			Model.Start(asm);
			var m = Model.C(asm, "M-1");
			// The name runs from the component up through each parent to the root, joined by @.
			Assert.Equal("M-1@N-1@Sub-1@Asm", Sx.Component.GetQualifiedName(m));
			// A-1 is selected first, so the call below (append false) must replace it: only m and
			// B-1 remain, both with mark 2.
			Model.C(asm, "A-1").Select4(false, null, false);
			Assert.True(Sx.Component.Select(new List<Component2> { m, Model.C(asm, "B-1") }, false, 2));
			Assert.Equal(new object[] { m, Model.C(asm, "B-1") }, Selection(asm).Objects);
			Assert.Equal(2, Selection(asm).GetSelectedObjectCount2(2));
			// With append true, A-1 joins the selection instead of replacing it.
			Assert.True(Sx.Component.Select(Model.C(asm, "A-1"), true));
			Assert.True(Sx.Component.Deselect(new[] { m, Model.C(asm, "A-1") }));
			Assert.Equal(new object[] { Model.C(asm, "B-1") }, Selection(asm).Objects);
			// One unknown component fails the whole call and leaves nothing selected.
			Assert.False(Sx.Component.Select(new[] { new Component2 { Name2 = "X-1" }, m }));
			Assert.Empty(Selection(asm).Objects);
			// An empty list gives false.
			Assert.False(Sx.Component.Deselect(new Component2[0]));
		}

		[Theory]
		[InlineData(swComponentSuppressionState_e.swComponentSuppressed, true)]
		[InlineData(swComponentSuppressionState_e.swComponentLightweight, false)]
		[InlineData(swComponentSuppressionState_e.swComponentFullyResolved, false)]
		public void OnlyTheSuppressedStateCounts(swComponentSuppressionState_e state, bool suppressed)
		{
			Model.Start();
			var component = new Component2();
			component.SetSuppression2((int)state);
			Assert.Equal(suppressed, Sx.Component.IsSuppressed(component));
		}

		[Fact]
		public void IteratorWalksTheTreeDepthFirst()
		{
			var asm = Nested();
			Model.C(asm, "N-1").ReferencedConfiguration = "Lang";
			Model.Start(asm);
			var seen = new List<string>();
			var events = new List<string>();
			var iterator = new SxComponentIterator();
			iterator.Started += () => events.Add("start");
			iterator.CurrentComponent += (c, config, level) => seen.Add(c.Name2 + ":" + config + ":" + level);
			iterator.Finished += count => events.Add("end " + count);
			iterator.Iterate();
			// Each entry is name:configuration:level. Top components are level 1, and the
			// configuration is empty unless one was set.
			Assert.Equal(new[] { "A-1::1", "Sub-1::1", "N-1:Lang:2", "M-1::3", "B-1::1" }, seen);
			iterator.Iterate();
			// A second Iterate starts over and reports the same count of 5, so one iterator can be
			// run again.
			Assert.Equal(new[] { "start", "end 5", "start", "end 5" }, events);
		}

		[Fact]
		public void TreeListsRootThenChildrenWithTheirParents()
		{
			var asm = Nested();
			Model.Start(asm);
			var tree = new SxComponentTree(readImmediately: true);
			// The root comes first with an empty parent name. Children follow depth-first, each
			// with its direct parent.
			Assert.Equal(new[] { "Asm<", "A-1<Asm", "Sub-1<Asm", "N-1<Sub-1", "M-1<N-1", "B-1<Asm" }, tree.Tree.Select(i => i.Name + "<" + i.ParentName));
			Assert.True(tree.Tree[0].IsRoot);
			// Index 4 is M-1, whose parent is the nested N-1.
			Assert.Same(Model.C(asm, "N-1"), tree.Tree[4].Parent);
			// Without reading immediately, the tree stays null.
			Assert.Null(new SxComponentTree(asm).Tree);
		}
	}
}
