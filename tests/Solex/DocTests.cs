using System.Linq;
using SOLROTIA.Common.Solex;
using SolidWorks.Interop.sldworks;
using Xunit;

namespace Tests.Solex
{
	/// <summary>Starts the library on a fresh stand-in host and builds small models for the tests.</summary>
	internal static class Model
	{
		private class PlainAddin : Addin { }

		public static SldWorks Start(params ModelDoc2[] docs)
		{
			var host = new SldWorks();
			foreach (var d in docs) host.Add(d);
			Assert.True(Addin.InitializeSolexWithoutAddin(new PlainAddin(), host));
			return host;
		}

		/// <summary>An assembly "Asm" with an origin feature and top-level components, each with a face and a tree feature.</summary>
		public static AssemblyDoc Assembly(params string[] names)
		{
			var asm = new AssemblyDoc("Asm");
			asm.AddFeature(new Feature("Origin", "OriginProfileFeature"));
			foreach (var n in names) Component(asm, asm.Root, n);
			return asm;
		}

		public static Component2 Component(AssemblyDoc asm, Component2 parent, string name)
		{
			var c = parent.Add(new Component2 { BaseName = name.Split('-')[0], Name2 = name });
			c.Bodies.Add(new Body2());
			c.Bodies[0].Faces.Add(new Face2 { Component = c });
			if (parent == asm.Root) asm.AddFeature(new Feature(name, "Reference") { Specific = c });
			return c;
		}

		public static string[] Tree(ModelDoc2 doc) => doc.Features.Select(f => f.Name).ToArray();
		public static Component2 C(AssemblyDoc asm, string name) => asm.Components().First(c => c.Name2 == name);
	}

	/// <summary>Shuts the library down after each test, so that no cached helper keeps this test's host.</summary>
	public class DocTests : SolexTest
	{
		[Theory]
		[InlineData("part")]
		[InlineData("assembly")]
		[InlineData("drawing")]
		public void ActiveDocumentTellsItsKind(string kind)
		{
			ModelDoc2 doc = kind == "part" ? new PartDoc("D") : kind == "assembly" ? (ModelDoc2)new AssemblyDoc("D") : new DrawingDoc("D");
			Model.Start(new PartDoc("Other"), doc);
			Assert.Same(doc, Sx.Doc.ActiveDoc);
			Assert.Equal(new[] { kind == "part", kind == "assembly", kind == "drawing", false, false, true },
				new[] { Sx.Doc.IsPart(), Sx.Doc.IsAssembly(), Sx.Doc.IsDrawing(), Sx.Doc.IsSdm(), Sx.Doc.IsNone(), Sx.Doc.IsAny() });
			Assert.Equal(new object[] { kind == "part" ? doc : null, kind == "assembly" ? doc : null, kind == "drawing" ? doc : null },
				new object[] { Sx.Doc.AsPartDoc(), Sx.Doc.AsAssemblyDoc(), Sx.Doc.AsDrawingDoc() });
		}

		[Fact]
		public void WithoutDocumentsNothingIsActiveOrListed()
		{
			Model.Start();
			Assert.Null(Sx.Doc.ActiveDoc);
			Assert.False(Sx.Doc.IsAny());
			Assert.Null(Sx.Doc.DocumentList);
			Assert.False(Sx.Doc.Exists("Teil1"));
			Assert.Equal("", Sx.Doc.GetActiveConfigurationName());
			Assert.False(Sx.Doc.TryRebuild());
			Assert.False(Sx.Doc.IsFeatureMgrTopPaneVisible());
		}

		[Fact]
		public void DocumentListHoldsEveryOpenDocument()
		{
			var part = new PartDoc("Teil1") { PathName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Teil1.sldprt") };
			var asm = new AssemblyDoc("Asm");
			Model.Start(part, asm);
			Assert.Equal(new ModelDoc2[] { part, asm }, Sx.Doc.DocumentList);
			Assert.Equal(new[] { "Teil1", "Asm" }, Sx.Doc.DocumentCollection.Keys);
			Assert.Same(part, Sx.Doc.Get("Teil1"));
			Assert.Equal("Teil1", Sx.Doc.GetTitle(part));
			Assert.False(Sx.Doc.Exists("Teil2"));
		}

		[Fact]
		public void CustomPropertiesAreSetAndReadBack()
		{
			var part = new PartDoc("Teil1");
			Model.Start(part);
			Assert.True(Sx.Doc.SetPropertyValue("Material", "S235"));
			Assert.Equal("S235", part.CustomProperties["Material"]);
			Assert.Equal("S235", Sx.Doc.GetPropertyValue("Material"));
			Assert.Null(Sx.Doc.GetPropertyValue("Fehlt"));
			Assert.True(Sx.Doc.SetPropertyValue("Material", "S355"));
			Assert.Equal("S355", part.CustomProperties["Material"]);
		}

		[Fact]
		public void RebuildAndActiveConfigurationGoToTheActiveDocument()
		{
			var part = new PartDoc("Teil1");
			part.AddConfiguration3("Lang", "", "", 0);
			Model.Start(part);
			Assert.True(Sx.Doc.TryRebuild());
			Assert.Equal(1, part.RebuildCount);
			Assert.Equal("Lang", Sx.Doc.GetActiveConfigurationName());
			part.ShowConfiguration2("Standard");
			Assert.Equal("Standard", Sx.Doc.GetActiveConfigurationName());
			Assert.True(Sx.Doc.IsFeatureMgrTopPaneVisible());
			Assert.False(Sx.Doc.IsFeatureMgrBottomPaneVisible());
			part.ModelViewManager.BottomPane = new System.Windows.Forms.Panel();
			Assert.True(Sx.Doc.IsFeatureMgrBottomPaneVisible());
		}

		[Fact]
		public void InsertFolderMovesTheComponentsIntoIt()
		{
			var asm = Model.Assembly("A-1", "B-1", "C-1");
			Model.Start(asm);
			Sx.Doc.InsertFolder("Bolts", new[] { Model.C(asm, "A-1"), Model.C(asm, "C-1") });
			var folder = Sx.Doc.GetFolderFeature("Bolts");
			Assert.Equal("FtrFolder", folder.GetTypeName2());
			Assert.Equal(new[] { "Origin", "B-1", "Bolts", "A-1", "C-1" }, Model.Tree(asm));
			Assert.Equal(new[] { "A-1", "C-1" }, Sx.Doc.GetFolderContent("Bolts").Select(c => c.Name2));
			Assert.Same(folder, asm.FeatureByName("C-1").Folder);
		}

		[Fact]
		public void ComponentsMoveToAndFromAFolder()
		{
			var asm = Model.Assembly("A-1", "B-1", "C-1");
			Model.Start(asm);
			Sx.Doc.InsertFolder("Bolts");
			Sx.Doc.MoveToFolder("Bolts", new[] { Model.C(asm, "A-1"), Model.C(asm, "B-1") });
			Assert.Equal(new[] { "Origin", "C-1", "Bolts", "A-1", "B-1" }, Model.Tree(asm));
			Assert.Same(asm.FeatureByName("Bolts"), asm.FeatureByName("B-1").Folder);
			Sx.Doc.MoveFromFolder("Bolts", new[] { Model.C(asm, "A-1") }, asm.FeatureByName("Origin"));
			Assert.Equal(new[] { "Origin", "A-1", "C-1", "Bolts", "B-1" }, Model.Tree(asm));
			Assert.Null(asm.FeatureByName("A-1").Folder);
			Sx.Doc.RemoveFolder("Bolts");
			Assert.Equal(new[] { "Origin", "B-1", "A-1", "C-1" }, Model.Tree(asm));
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void RemoveFolderKeepsItsComponents(bool withTarget)
		{
			var asm = Model.Assembly("A-1", "B-1", "C-1");
			Model.Start(asm);
			Sx.Doc.InsertFolder("Bolts", new[] { Model.C(asm, "A-1"), Model.C(asm, "B-1") });
			Sx.Doc.RemoveFolder("Bolts", withTarget ? asm.FeatureByName("C-1") : null);
			Assert.Null(Sx.Doc.GetFolderFeature("Bolts"));
			Assert.Equal(new[] { "A-1", "B-1", "C-1" }, Model.Tree(asm).Skip(1).OrderBy(n => n));
			Assert.All(asm.Features, f => Assert.Null(f.Folder));
			if (!withTarget) Assert.Equal(new[] { "Origin", "A-1", "B-1", "C-1" }, Model.Tree(asm));
		}

		[Fact]
		public void FolderCallsIgnorePartsAndUnknownFolders()
		{
			var part = new PartDoc("Teil1");
			Model.Start(part);
			Sx.Doc.InsertFolder("Bolts");
			Assert.Empty(part.Features);
			Assert.Null(Sx.Doc.GetFolderContent("Bolts"));
			var asm = Model.Assembly("A-1");
			Model.Start(asm);
			Assert.Null(Sx.Doc.GetFolderContent("Bolts"));
			Assert.Null(Sx.Doc.GetFolderFeature("Bolts"));
			asm.FeatureManager.InsertFeatureTreeFolder2((int)SolidWorks.Interop.swconst.swFeatureFolderType_e.swFeatureFolder_EmptyBefore).Name = "Fremd";
			Assert.Null(Sx.Doc.GetFolderContent("Fremd"));
			Sx.Doc.RemoveFolder("Fremd");
			Assert.NotNull(Sx.Doc.GetFolderFeature("Fremd"));
		}

		// The preview of a saved file passes through AxHost.GetPictureFromIPicture, which Mono does not implement,
		// so only the path without a file runs here.
		[Fact]
		public void PreviewBitmapOfAnUnsavedDocumentIsNull()
		{
			var part = new PartDoc("Teil1");
			Model.Start(part);
			Assert.Null(Sx.Doc.GetPreviewBitmap(part, 32, 16, "", false));
			Assert.Null(Sx.Doc.GetPreviewBitmapGrayscale());
		}
	}
}
