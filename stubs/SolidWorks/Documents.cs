// Stand-in for the CAD host's interop API (sldworks): documents and what they hold (configurations,
// features, dimensions with their tolerances, equations, components, mates, selection), in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SolidWorks.Interop.sldworks
{
	public partial interface IModelDoc2
	{
		object FirstFeature();
		object GetActiveConfiguration();
		object GetConfigurationByName(string name);
		object GetConfigurationNames();
		ConfigurationManager ConfigurationManager { get; }
		bool ShowConfiguration2(string name);
		bool DeleteConfiguration2(string name);
		object AddConfiguration3(string name, string comment, string alternateName, int options);
		object Parameter(string name);
		Dimension IParameter(string name);
		object GetEquationMgr();
		bool EditRebuild3();
		bool ForceRebuild3(bool topOnly);
		void GraphicsRedraw2();
		void ClearSelection2(bool all);
	}

	public partial class ModelDoc2 : IModelDoc2
	{
		public SldWorks Host;
		public string Title, PathName = "";
		public readonly int DocType;
		public readonly List<Configuration> Configurations = new List<Configuration>();
		public readonly List<Feature> Features = new List<Feature>();
		public readonly List<string> Equations = new List<string>();
		public readonly Dictionary<string, string> CustomProperties = new Dictionary<string, string>();
		public int RebuildCount;
		private readonly ConfigurationManager _configurationManager;
		private readonly SelectionMgr _selectionMgr;
		private readonly ModelDocExtension _extension;
		private readonly FeatureManager _featureManager;
		private readonly ModelView _view = new ModelView();
		private readonly ModelViewManager _viewManager = new ModelViewManager();

		protected ModelDoc2(int docType, string title)
		{
			DocType = docType;
			Title = title;
			_configurationManager = new ConfigurationManager(this);
			_selectionMgr = new SelectionMgr(this);
			_extension = new ModelDocExtension(this);
			_featureManager = new FeatureManager(this);
			AddConfiguration3("Standard", "", "", 0);
		}

		public string GetTitle() => Title;
		public string GetPathName() => PathName;
		public new int GetType() => DocType;
		public object SelectionManager => _selectionMgr;
		public ModelDocExtension Extension => _extension;
		public FeatureManager FeatureManager => _featureManager;
		public object ActiveView => _view;
		public ModelViewManager ModelViewManager => _viewManager;
		public ConfigurationManager ConfigurationManager => _configurationManager;

		// Features
		public Feature AddFeature(Feature feature)
		{
			feature.Document = this;
			Features.Add(feature);
			return feature;
		}
		public object FirstFeature() => Features.FirstOrDefault();
		public IEnumerable<Feature> AllFeatures() => Features.SelectMany(f => new[] { f }.Concat(f.SubFeatures));
		public Feature FeatureByName(string name) => AllFeatures().FirstOrDefault(f => f.Name == name);
		public IEnumerable<Dimension> Dimensions() => AllFeatures().SelectMany(f => f.DisplayDimensions).Select(d => d.Dimension).Where(d => d != null).Distinct();
		public object Parameter(string name) => IParameter(name);
		public Dimension IParameter(string name) => Dimensions().FirstOrDefault(d => d.FullName == name || d.FullName == name + "@" + Title || d.Name + "@" + d.Feature.Name == name);

		// Configurations
		public Configuration Active => _configurationManager.ActiveConfiguration;
		public object GetActiveConfiguration() => Active;
		public object GetConfigurationByName(string name) => Configurations.FirstOrDefault(c => c.Name == name);
		public object GetConfigurationNames() => Configurations.Select(c => c.Name).ToArray();
		public object AddConfiguration3(string name, string comment, string alternateName, int options) => AddConfiguration(name, null);

		internal Configuration AddConfiguration(string name, Configuration parent)
		{
			if (Configurations.Any(c => c.Name == name)) return null;
			var source = Active;
			var configuration = new Configuration(this, name, parent);
			Configurations.Add(configuration);
			// A new configuration that is not derived starts as a copy of the active one.
			if (parent == null && source != null)
				foreach (var d in Dimensions()) d.CopyConfiguration(source, configuration);
			_configurationManager.ActiveConfiguration = configuration;
			return configuration;
		}

		public bool DeleteConfiguration2(string name)
		{
			var configuration = (Configuration)GetConfigurationByName(name);
			if (configuration == null || configuration == Active) return false;
			foreach (var child in Configurations.Where(c => c.Parent == configuration).ToList()) DeleteConfiguration2(child.Name);
			Configurations.Remove(configuration);
			return true;
		}

		public bool ShowConfiguration2(string name)
		{
			var configuration = (Configuration)GetConfigurationByName(name);
			if (configuration == null) return false;
			if (configuration == Active) return true;
			RaiseConfigurationChange(false);
			_configurationManager.ActiveConfiguration = configuration;
			RaiseConfigurationChange(true);
			return true;
		}

		internal virtual void RaiseConfigurationChange(bool post) { }
		internal virtual void RaiseDestroy() { }

		/// <summary>Saving and reloading ask the add-ins to write, or read back, their third-party storage.</summary>
		public void Save() => RaiseStorage(true);
		public void Reload() => RaiseStorage(false);
		internal virtual void RaiseStorage(bool save) { }

		// Equations
		public object GetEquationMgr() => new EquationMgr(this);

		// Rebuild and redraw
		public bool EditRebuild3() { RebuildCount++; return true; }
		public bool ForceRebuild3(bool topOnly) { RebuildCount++; return true; }
		public void GraphicsRedraw2() { }

		// Selection
		public void ClearSelection2(bool all) => _selectionMgr.Clear();
		public bool DeSelectByID(string name, string type, double x, double y, double z) => _selectionMgr.Remove(_extension.Find(name, type));
	}

	public partial class PartDoc : ModelDoc2, IPartDoc
	{
		public readonly List<Body2> Bodies = new List<Body2>();
		public PartDoc(string title) : base((int)swconst.swDocumentTypes_e.swDocPART, title) { }
		public object GetBodies2(int bodyType, bool visibleOnly) => Bodies.Cast<object>().ToArray();
		internal override void RaiseConfigurationChange(bool post) { if (post) ActiveConfigChangePostNotify?.Invoke(); else ActiveConfigChangeNotify?.Invoke(); }
		internal override void RaiseDestroy() => DestroyNotify2?.Invoke(0);
		internal override void RaiseStorage(bool save) { if (save) SaveToStorageStoreNotify?.Invoke(); else LoadFromStorageStoreNotify?.Invoke(); }
	}

	public partial class AssemblyDoc : ModelDoc2, IAssemblyDoc
	{
		public readonly Component2 Root;
		public AssemblyDoc(string title) : base((int)swconst.swDocumentTypes_e.swDocASSEMBLY, title) { Root = new Component2 { Name2 = title, Assembly = this }; }
		internal override void RaiseConfigurationChange(bool post) { if (post) ActiveConfigChangePostNotify?.Invoke(); else ActiveConfigChangeNotify?.Invoke(); }
		internal override void RaiseDestroy() => DestroyNotify2?.Invoke(0);
		internal override void RaiseStorage(bool save) { if (save) SaveToStorageStoreNotify?.Invoke(); else LoadFromStorageStoreNotify?.Invoke(); }
		public IEnumerable<Component2> Components() => Root.All().Skip(1);

		/// <summary>Adds a component of the named part at the root and its feature to the tree.</summary>
		public Component2 AddComponent4(string compName, string configName, double x, double y, double z)
		{
			var n = Components().Count(c => c.BaseName == compName) + 1;
			var component = new Component2 { BaseName = compName, Name2 = compName + "-" + n, ReferencedConfiguration = configName, Assembly = this, Parent = null };
			Root.Children.Add(component);
			AddFeature(new Feature(component.Name2, "Reference") { Specific = component });
			return component;
		}
		public bool UnfixComponent() { foreach (var c in ((SelectionMgr)SelectionManager).Objects.OfType<Component2>()) c.Fixed = false; return true; }
		/// <summary>Moves the components' features (as one component or wrapped in an array): 1 after the target,
		/// 2 after the folder that holds the target (out of it), 3 into the target folder at its end.</summary>
		public bool ReorderComponents(object components, object target, int where)
		{
			Feature FeatureOf(object o) => o as Feature ?? Features.FirstOrDefault(f => f.Specific != null && f.Specific == ((o as System.Runtime.InteropServices.DispatchWrapper)?.WrappedObject ?? o));
			var moved = (components as object[] ?? new[] { components }).Select(FeatureOf).ToList();
			var anchor = FeatureOf(target);
			if (anchor == null || moved.Contains(null) || moved.Contains(anchor)) return false;
			var box = where == 2 ? anchor.Folder ?? anchor : anchor;
			bool Inside(Feature f, Feature folder) => f != null && (f.Folder == folder || Inside(f.Folder, folder));
			foreach (var f in moved) Features.Remove(f);
			var end = Features.IndexOf(box);
			while (end + 1 < Features.Count && Inside(Features[end + 1], box)) end++;
			Features.InsertRange(end + 1, moved);
			foreach (var f in moved) f.Folder = where == 3 ? box : box.Folder;
			return true;
		}

		/// <summary>Mates the two selected entities; the error code tells what went wrong.</summary>
		public Mate2 AddMate3(int mateType, int align, bool flip, double distance, double distanceAbsUpperLimit, double distanceAbsLowerLimit,
			double gearRatioNumerator, double gearRatioDenominator, double angle, double angleAbsUpperLimit, double angleAbsLowerLimit, bool forPositioningOnly, out int errorStatus)
		{
			var selected = ((SelectionMgr)SelectionManager).Objects.OfType<Entity>().ToList();
			errorStatus = (int)swconst.swAddMateError_e.NoError;
			if (!Enum.IsDefined(typeof(swconst.swMateType_e), mateType)) errorStatus = (int)swconst.swAddMateError_e.IncorrectMateType;
			else if (!Enum.IsDefined(typeof(swconst.swMateAlign_e), align)) errorStatus = (int)swconst.swAddMateError_e.IncorrectAlignment;
			else if (selected.Count != 2) errorStatus = (int)swconst.swAddMateError_e.IncorrectSelections;
			else if (mateType == (int)swconst.swMateType_e.swMateGEAR && (gearRatioNumerator <= 0 || gearRatioDenominator <= 0)) errorStatus = (int)swconst.swAddMateError_e.IncorrectGearRatios;
			if (errorStatus != (int)swconst.swAddMateError_e.NoError) return null;
			var mate = new Mate2 { Type = mateType, Alignment = align, Assembly = this };
			foreach (var e in selected) mate.Entities.Add(new MateEntity2 { Reference = e, ReferenceComponent = (e as Face2)?.Component });
			var group = Features.FirstOrDefault(f => f.TypeName == "MateGroup") ?? AddFeature(new Feature("Mates", "MateGroup"));
			var kind = ((swconst.swMateType_e)mateType).ToString().Substring(6).ToLowerInvariant();
			group.AddSubFeature(new Feature(kind + (group.SubFeatures.Count + 1), "Mate" + char.ToUpperInvariant(kind[0]) + kind.Substring(1)) { Specific = mate });
			return mate;
		}
	}

	public partial class DrawingDoc : ModelDoc2, IDrawingDoc
	{
		public DrawingDoc(string title) : base((int)swconst.swDocumentTypes_e.swDocDRAWING, title) { }
		internal override void RaiseConfigurationChange(bool post) { if (post) ActiveConfigChangePostNotify?.Invoke(); else ActiveConfigChangeNotify?.Invoke(); }
		internal override void RaiseDestroy() => DestroyNotify2?.Invoke(0);
		internal override void RaiseStorage(bool save) { if (save) SaveToStorageStoreNotify?.Invoke(); else LoadFromStorageStoreNotify?.Invoke(); }
	}

	public partial interface IPartDoc { }
	public partial interface IAssemblyDoc { }
	public partial interface IDrawingDoc { }

	public partial interface IConfiguration { string Name { get; set; } object GetParent(); }
	public partial class Configuration : IConfiguration
	{
		public readonly ModelDoc2 Document;
		public readonly Configuration Parent;
		public string Name { get; set; }
		internal Configuration(ModelDoc2 document, string name, Configuration parent) { Document = document; Name = name; Parent = parent; }
		public object GetParent() => Parent;
		public Component2 GetRootComponent3(bool resolve) => (Document as AssemblyDoc)?.Root;
		public object GetRootComponent() => (Document as AssemblyDoc)?.Root;
	}

	public partial interface IConfigurationManager
	{
		Configuration ActiveConfiguration { get; }
		object AddConfiguration(string name, string comment, string alternateName, int options, string parentConfigName, string description);
	}
	public partial class ConfigurationManager : IConfigurationManager
	{
		private readonly ModelDoc2 _document;
		internal ConfigurationManager(ModelDoc2 document) { _document = document; }
		public Configuration ActiveConfiguration { get; internal set; }
		public object AddConfiguration(string name, string comment, string alternateName, int options, string parentConfigName, string description) =>
			_document.GetConfigurationByName(parentConfigName) is Configuration parent ? _document.AddConfiguration(name, parent) : null;
	}

	public partial class EquationMgr
	{
		private readonly ModelDoc2 _document;
		internal EquationMgr(ModelDoc2 document) { _document = document; }
		public int GetCount() => _document.Equations.Count;
		public string get_Equation(int index) => _document.Equations[index];
		/// <summary>An empty equation in this configuration leaves the dimension to its own value.</summary>
		public int SetEquationAndConfigurationOption(int index, string equation, int configOption, object configNames)
		{
			var name = _document.Equations[index].Split('=')[0].Trim().Trim('"');
			var dimension = _document.IParameter(name);
			if (dimension != null && string.IsNullOrEmpty(equation)) dimension.EquationOff.Add(_document.Active);
			return 0;
		}
	}

	public partial class ModelDocExtension
	{
		private readonly ModelDoc2 _document;
		public readonly Dictionary<string, StorageStore> Stores = new Dictionary<string, StorageStore>();
		internal ModelDocExtension(ModelDoc2 document) { _document = document; }

		internal object Find(string name, string type)
		{
			switch (type)
			{
				case "COMPONENT": return (_document as AssemblyDoc)?.Components().FirstOrDefault(c => c.QualifiedName + "@" + _document.Title == name || c.Name2 + "@" + _document.Title == name || c.Name2 == name);
				case "DIMENSION": return _document.Dimensions().FirstOrDefault(d => d.FullName == name);
				default: return _document.AllFeatures().FirstOrDefault(f => f.Name == name || f.Name + "@" + _document.Title == name || f.Owner != null && f.Name + "@" + f.Owner.Name + "@" + _document.Title == name);
			}
		}

		public bool SelectByID2(string name, string type, double x, double y, double z, bool append, int mark, object callout, int selectOption)
		{
			var found = Find(name, type);
			if (found == null) return false;
			var selection = (SelectionMgr)_document.SelectionManager;
			if (!append) selection.Clear();
			selection.Add(found, mark);
			return true;
		}

		/// <summary>Deletes the selected features (with their sub-features) and components.</summary>
		public bool DeleteSelection2(int options)
		{
			var selection = (SelectionMgr)_document.SelectionManager;
			var any = false;
			foreach (var s in selection.Objects.ToList())
			{
				var o = s is Mate2 ? _document.AllFeatures().FirstOrDefault(x => x.Specific == s) : s;
				if (o is Feature f) any |= f.Owner != null ? f.Owner.SubFeatures.Remove(f) : _document.Features.Remove(f);
				// A folder's members leave it, or with swDelete_Children go with it.
				if (o is Feature folder) foreach (var x in _document.Features.Where(x => x.Folder == folder).ToList())
					if ((options & (int)swconst.swDeleteSelectionOptions_e.swDelete_Children) == 0) x.Folder = folder.Folder;
					else { _document.Features.Remove(x); if (x.Specific is Component2 member && _document is AssemblyDoc owner) owner.Root.Remove(member); }
				if (o is Component2 c && _document is AssemblyDoc asm) { any |= asm.Root.Remove(c); _document.Features.RemoveAll(x => x.Specific == c); }
			}
			selection.Clear();
			return any;
		}

		public CustomPropertyManager get_CustomPropertyManager(string configName) => new CustomPropertyManager(_document.CustomProperties);

		public StorageStore IGet3rdPartyStorageStore(string name, bool isStoring)
		{
			if (!Stores.TryGetValue(name, out var store) && isStoring) Stores[name] = store = new StorageStore();
			return store;
		}
	}

	public partial class CustomPropertyManager
	{
		private readonly Dictionary<string, string> _properties;
		internal CustomPropertyManager(Dictionary<string, string> properties) { _properties = properties; }
		public int Get3(string name, bool useCached, out string value, out string resolved)
		{
			_properties.TryGetValue(name, out value);
			resolved = value;
			return value == null ? 1 : 0;
		}
		/// <summary>Adds a new property; an existing one keeps its value and fails.</summary>
		public int Add2(string name, int type, string value)
		{
			if (_properties.ContainsKey(name)) return (int)swconst.swCustomInfoAddResult_e.swCustomInfoAddResult_GenericFail;
			_properties[name] = value;
			return (int)swconst.swCustomInfoAddResult_e.swCustomInfoAddResult_AddedOrChanged;
		}
		public int Set(string name, string value) { _properties[name] = value; return 0; }
	}

	/// <summary>Third-party storage inside a document, by name.</summary>
	public partial interface IStorageStore { }
	public partial class StorageStore : IStorageStore { }

	public partial interface IFeatureManager { bool EnableFeatureTreeWindow { get; set; } bool EnableFeatureTree { get; set; } }
	public partial class FeatureManager : IFeatureManager
	{
		public bool EnableFeatureTreeWindow { get; set; } = true;
		public bool EnableFeatureTree { get; set; } = true;
		private readonly ModelDoc2 _document;
		internal FeatureManager(ModelDoc2 document) { _document = document; }
		/// <summary>Inserts an empty folder before the selected feature, or at the end.</summary>
		public Feature InsertFeatureTreeFolder2(int type)
		{
			var folders = _document.AllFeatures().Count(f => f.TypeName == "FtrFolder");
			var folder = new Feature("Folder" + (folders + 1), "FtrFolder") { Document = _document };
			var before = ((SelectionMgr)_document.SelectionManager).Objects.OfType<Feature>().FirstOrDefault();
			var index = before == null ? -1 : _document.Features.IndexOf(before);
			if (index < 0) _document.Features.Add(folder); else _document.Features.Insert(index, folder);
			return folder;
		}
	}

	public partial interface IModelView { int GetViewHWnd(); void GraphicsRedraw(object rect); }
	public partial class ModelView : IModelView
	{
		public readonly System.Windows.Forms.Control Window = new System.Windows.Forms.Panel { Width = 640, Height = 480 };
		public int RedrawCount;
		public int GetViewHWnd() => Window.Handle.ToInt32();
		public void GraphicsRedraw(object rect) => RedrawCount++;
	}

	public partial class ModelViewManager
	{
		public readonly System.Windows.Forms.Control FeatureTree = new System.Windows.Forms.Panel();
		/// <summary>The lower pane of a split tree; null while the tree is not split.</summary>
		public System.Windows.Forms.Control BottomPane;
		public int GetFeatureMgrViewHWnd(int index) => (index == 0 ? FeatureTree : BottomPane)?.Handle.ToInt32() ?? 0;
		public long GetFeatureMgrViewHWndx64(int index) => (index == 0 ? FeatureTree : BottomPane)?.Handle.ToInt64() ?? 0;
	}

	public partial class SelectionMgr
	{
		private readonly ModelDoc2 _document;
		private readonly List<KeyValuePair<object, int>> _selected = new List<KeyValuePair<object, int>>();
		internal SelectionMgr(ModelDoc2 document) { _document = document; }
		public IEnumerable<object> Objects => _selected.Select(s => s.Key);
		internal void Clear() => _selected.Clear();
		internal void Add(object o, int mark) { if (o != null && !Objects.Contains(o)) _selected.Add(new KeyValuePair<object, int>(o, mark)); }
		internal bool Remove(object o) => _selected.RemoveAll(s => s.Key == o) > 0;
		private IEnumerable<KeyValuePair<object, int>> Marked(int mark) => _selected.Where(s => mark == -1 || s.Value == mark);
		public SelectData CreateSelectData() => new SelectData();
		public int GetSelectedObjectCount2(int mark) => Marked(mark).Count();
		/// <summary>Objects are numbered from 1 among those with the mark (-1: any mark).</summary>
		public object GetSelectedObject6(int index, int mark) => Marked(mark).Select(s => s.Key).ElementAtOrDefault(index - 1);
		public int GetSelectedObjectType3(int index, int mark) => TypeOf(GetSelectedObject6(index, mark));
		public object GetSelectedObjectsComponent3(int index, int mark) => GetSelectedObject6(index, mark) is Component2 c ? c : (GetSelectedObject6(index, mark) as Face2)?.Component;
		public bool DeSelect2(int index, int mark) { var o = GetSelectedObject6(index, mark); return o != null && Remove(o); }
		internal static int TypeOf(object o)
		{
			switch (o)
			{
				case Component2 _: return (int)swconst.swSelectType_e.swSelCOMPONENTS;
				case Face2 _: return (int)swconst.swSelectType_e.swSelFACES;
								case Dimension _: return (int)swconst.swSelectType_e.swSelDIMENSIONS;
				case Feature f when f.Specific is Mate2: return (int)swconst.swSelectType_e.swSelMATES;
				case Feature f when f.TypeName == "RefPlane": return (int)swconst.swSelectType_e.swSelDATUMPLANES;
				case Feature f when f.TypeName == "ProfileFeature": return (int)swconst.swSelectType_e.swSelSKETCHES;
				case Feature _: return (int)swconst.swSelectType_e.swSelBODYFEATURES;
				default: return (int)swconst.swSelectType_e.swSelNOTHING;
			}
		}
		internal ModelDoc2 Document => _document;
	}

	public partial class SelectData { public int Mark { get; set; } }
}
