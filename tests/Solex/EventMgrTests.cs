using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using SOLROTIA.Common.Solex;
using SolidWorks.Interop.sldworks;
using Xunit;

namespace Tests.Solex
{
	/// <summary>Attaches the library to a fresh stand-in host without add-in loading, and drops it afterwards
	/// so that no cached helper keeps this host for the next test.</summary>
	public abstract class AttachedWithoutAddin : SolexTest
	{
		protected readonly SldWorks _host = new SldWorks();
		/// <summary>
		/// The host field is set before this body runs, so it is already in place here.
		/// </summary>
		protected AttachedWithoutAddin() => Addin.InitializeSolexWithoutAddin(new Addin(), _host);
	}

	public class EventMgrTests : AttachedWithoutAddin
	{
		readonly SxEventMgr _mgr = new SxEventMgr();
		readonly List<string> _seen = new List<string>();

		/// <summary>
		/// Attached in the constructor so that every test's actions hear the host's events.
		/// </summary>
		public EventMgrTests() => _mgr.AttachEventActions();

		/// <summary>
		/// Array arguments are joined with commas. A load of "Teil1" with an empty path records
		/// "load Teil1,". Any other argument records only the name.
		/// </summary>
		Action<object> Record(string name) => args => _seen.Add(name + (args is object[] a ? " " + string.Join(",", a) : ""));

		[Fact]
		public void ActionsRunWhenTheHostRaisesTheirEvents()
		{
			_mgr.AddAction(Record("load"), SxEventMgrTypeEnum.DocumentLoadNotify);
			_mgr.AddAction(Record("active"), SxEventMgrTypeEnum.ActiveDocChangeNotify);
			var part = _host.Add(new PartDoc("Teil1"));
			part.AddConfiguration3("Lang", "", "", 0);
			_mgr.AddDocAction(Record("config"), SxEventMgrDocActionTypeEnum.PartActiveConfigChangePostNotify, part);
			part.ShowConfiguration2("Standard");
			// Only the post-notify action was added, so the configuration change records once.
			Assert.Equal(new[] { "load Teil1,", "active", "config" }, _seen);
		}

		[Fact]
		public void OpeningAFileRaisesPreLoadAndPost()
		{
			var file = Path.Combine(Path.GetTempPath(), "Welle" + Guid.NewGuid().ToString("N") + ".sldprt");
			File.WriteAllText(file, "type part\nconfig Standard\n");
			try
			{
				_mgr.AddAction(Record("pre"), SxEventMgrTypeEnum.FileOpenPreNotify);
				_mgr.AddAction(Record("load"), SxEventMgrTypeEnum.DocumentLoadNotify);
				_mgr.AddAction(Record("post"), SxEventMgrTypeEnum.FileOpenPostNotify);
				_mgr.AddAction(Record("model"), SxEventMgrTypeEnum.ActiveModelDocChangeNotify);
				var doc = _host.OpenDoc(file);
				// Expected order is pre, load (title and path), active model change, then post.
				Assert.Equal(new[] { "pre " + file, "load " + doc.GetTitle() + "," + file, "model", "post " + file }, _seen);
			}
			finally { File.Delete(file); }
		}

		[Theory]
		[InlineData("part", SxEventMgrDocActionTypeEnum.PartActiveConfigChangeNotify, SxEventMgrDocActionTypeEnum.PartDestroyNotify2)]
		[InlineData("assembly", SxEventMgrDocActionTypeEnum.AssemblyActiveConfigChangeNotify, SxEventMgrDocActionTypeEnum.AssemblyDestroyNotify2)]
		[InlineData("drawing", SxEventMgrDocActionTypeEnum.DrawingActiveConfigChangeNotify, SxEventMgrDocActionTypeEnum.DrawingDestroyNotify2)]
		public void DocumentActionsRunForEachDocumentKind(string kind, SxEventMgrDocActionTypeEnum config, SxEventMgrDocActionTypeEnum destroy)
		{
			var doc = _host.Add(kind == "part" ? new PartDoc("Doc1") : kind == "assembly" ? (ModelDoc2)new AssemblyDoc("Doc1") : new DrawingDoc("Doc1"));
			doc.AddConfiguration3("Lang", "", "", 0);
			_mgr.AddDocAction(Record("config"), config, doc);
			_mgr.AddDocAction(Record("destroy"), destroy, doc);
			doc.ShowConfiguration2("Standard");
			_host.CloseDoc("Doc1");
			// The destroy action receives an array holding 0.
			Assert.Equal(new[] { "config", "destroy 0" }, _seen);
		}

		/// <summary>The stand-in raises no property or design table events: the test raises the document's own.</summary>
		[Theory]
		[InlineData("part", "ConfigurationChangeNotify", SxEventMgrDocActionTypeEnum.PartConfigurationChangeNotify)]
		[InlineData("part", "CloseDesignTableNotify", SxEventMgrDocActionTypeEnum.PartCloseDesignTableNotify)]
		[InlineData("assembly", "CloseDesignTableNotify", SxEventMgrDocActionTypeEnum.AssemblyCloseDesignTableNotify)]
		[InlineData("part", "AddCustomPropertyNotify", SxEventMgrDocActionTypeEnum.PartAddCustomPropertyNotify)]
		[InlineData("assembly", "AddCustomPropertyNotify", SxEventMgrDocActionTypeEnum.AssemblyAddCustomPropertyNotify)]
		[InlineData("drawing", "DeleteCustomPropertyNotify", SxEventMgrDocActionTypeEnum.DrawingDeleteCustomPropertyNotify)]
		public void DocumentEventsReachTheirOwnActionsWithTheirArguments(string kind, string name, SxEventMgrDocActionTypeEnum action)
		{
			var doc = _host.Add(kind == "part" ? new PartDoc("Doc1") : kind == "assembly" ? (ModelDoc2)new AssemblyDoc("Doc1") : new DrawingDoc("Doc1"));
			_mgr.AddDocAction(Record("event"), action, doc);
			var handler = (Delegate)((object)doc).GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(doc);
			// Integers are passed as 7 and every other parameter as its own name, so the record
			// shows each argument arrived in place.
			var args = handler.Method.GetParameters().Select(p => p.ParameterType == typeof(int) ? (object)7 : p.Name).ToArray();
			handler.DynamicInvoke(args);
			Assert.Equal(new[] { "event " + string.Join(",", args) }, _seen);
		}

		[Fact]
		public void RemovedActionsStopAndAnActionIsAddedOnce()
		{
			var part = _host.Add(new PartDoc("Teil1"));
			part.AddConfiguration3("Lang", "", "", 0);
			Action<object> app = Record("model"), doc = Record("config");
			_mgr.AddAction(app, SxEventMgrTypeEnum.ActiveModelDocChangeNotify);
			// The same action added twice is kept once: "model" is recorded a single time.
			_mgr.AddAction(app, SxEventMgrTypeEnum.ActiveModelDocChangeNotify);
			_mgr.AddDocAction(doc, SxEventMgrDocActionTypeEnum.PartActiveConfigChangeNotify, part);
			_mgr.AddDocAction(doc, SxEventMgrDocActionTypeEnum.PartActiveConfigChangeNotify, part);
			// An action added without a document is not kept, so removing it later returns false.
			_mgr.AddDocAction(doc, SxEventMgrDocActionTypeEnum.PartActiveConfigChangeNotify, null);
			// Adding a second document makes it active, which raises the model change.
			_host.Add(new PartDoc("Teil2"));
			part.ShowConfiguration2("Standard");
			Assert.Equal(new[] { "model", "config" }, _seen);

			Assert.True(_mgr.RemoveAction(app, SxEventMgrTypeEnum.ActiveModelDocChangeNotify));
			Assert.False(_mgr.RemoveAction(app, SxEventMgrTypeEnum.ActiveModelDocChangeNotify));
			Assert.True(_mgr.RemoveDocAction(doc, SxEventMgrDocActionTypeEnum.PartActiveConfigChangeNotify, part));
			Assert.False(_mgr.RemoveDocAction(doc, SxEventMgrDocActionTypeEnum.PartActiveConfigChangeNotify, part));
			Assert.False(_mgr.RemoveDocAction(doc, SxEventMgrDocActionTypeEnum.PartActiveConfigChangeNotify, null));
			// After removal, neither the activation nor the configuration change may add records,
			// so the count stays at 2.
			_host.Activate(part);
			part.ShowConfiguration2("Lang");
			Assert.Equal(2, _seen.Count);
		}

		[Fact]
		public void ClearingAndDetachingStopTheActions()
		{
			var part = _host.Add(new PartDoc("Teil1"));
			part.AddConfiguration3("Lang", "", "", 0);
			_mgr.AddAction(Record("model"), SxEventMgrTypeEnum.ActiveModelDocChangeNotify);
			_mgr.AddDocAction(Record("config"), SxEventMgrDocActionTypeEnum.PartActiveConfigChangeNotify, part);
			_mgr.ClearDocAction(part);
			part.ShowConfiguration2("Standard");
			_mgr.DetachEventActions();
			_host.Add(new PartDoc("Teil2"));
			Assert.Empty(_seen);

			_mgr.AttachEventActions();
			_mgr.ClearAllActions();
			Assert.Empty(_mgr.Actions);
			Assert.Empty(_mgr.DocActions);
			_host.Activate(part);
			Assert.Empty(_seen);
		}

		[Fact]
		public void ADocumentActionMayClearTheActionsWhenItsDocumentCloses()
		{
			var part = _host.Add(new PartDoc("Teil1"));
			// This action clears every document action while the destroy event is running. Closing
			// must still finish and remove the document.
			_mgr.AddDocAction(o => _mgr.ClearDocActions(), SxEventMgrDocActionTypeEnum.PartDestroyNotify2, part);
			_mgr.AddDocAction(Record("destroy"), SxEventMgrDocActionTypeEnum.PartDestroyNotify2, part);
			_host.CloseDoc("Teil1");
			Assert.Empty(_mgr.DocActions);
			Assert.Empty(_host.Documents);
		}
	}
}
