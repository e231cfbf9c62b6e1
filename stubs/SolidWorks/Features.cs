// Stand-in for the CAD host's interop API (sldworks): features, display dimensions and dimensions with
// their values and tolerances per configuration, components, mates, bodies and attributes, in memory.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolidWorks.Interop.sldworks
{
	public partial interface IFeature
	{
		string Name { get; set; }
		string GetTypeName();
		object GetFirstSubFeature();
		object GetNextSubFeature();
		object GetNextFeature();
		object GetFirstDisplayDimension();
		object GetNextDisplayDimension(object displayDimension);
	}

	public partial class Feature : IFeature, Entity
	{
		public ModelDoc2 Document;
		public Feature Owner, Folder;
		public string Name { get; set; }
		public string TypeName;
		public object Specific, Definition;
		public bool Suppressed;
		public readonly List<Feature> SubFeatures = new List<Feature>();
		public readonly List<Feature> Parents = new List<Feature>();
		public readonly List<DisplayDimension> DisplayDimensions = new List<DisplayDimension>();

		public Feature(string name, string typeName) { Name = name; TypeName = typeName; }

		public Feature AddSubFeature(Feature feature)
		{
			feature.Owner = this;
			feature.Document = Document;
			SubFeatures.Add(feature);
			return feature;
		}

		public DisplayDimension AddDimension(Dimension dimension, bool angular = false)
		{
			var display = new DisplayDimension(this, dimension, angular);
			if (dimension != null) dimension.Feature = dimension.Feature ?? this;
			DisplayDimensions.Add(display);
			return display;
		}

		public string GetTypeName() => TypeName;
		public string GetTypeName2() => TypeName;
		private List<Feature> Siblings => Owner != null ? Owner.SubFeatures : Document?.Features ?? new List<Feature>();
		private Feature Next(List<Feature> list) { var i = list.IndexOf(this); return i >= 0 && i + 1 < list.Count ? list[i + 1] : null; }
		public object GetFirstSubFeature() => SubFeatures.FirstOrDefault();
		public object GetNextSubFeature() => Owner == null ? null : Next(Owner.SubFeatures);
		public object GetNextFeature() => Owner == null ? Next(Siblings) : null;
		public Feature GetOwnerFeature() => Owner;
		public object GetParents() => Parents.Count == 0 ? null : Parents.Cast<object>().ToArray();
		public object GetChildren()
		{
			var children = Document?.AllFeatures().Where(f => f.Parents.Contains(this)).Cast<object>().ToArray();
			return children == null || children.Length == 0 ? null : children;
		}
		public object GetSpecificFeature2() => Specific;
		public object GetDefinition() => Definition;
		public object IsSuppressed2(int option, object configurations) => new[] { Suppressed };
		public bool Select2(bool append, int mark)
		{
			var selection = (SelectionMgr)Document.SelectionManager;
			if (!append) selection.Clear();
			selection.Add(this, mark);
			return true;
		}
		public Entity GetSafeEntity() => this;
		public bool Select4(bool append, SelectData data) => Select2(append, data?.Mark ?? 0);
		public object FindAttribute(AttributeDef definition, int instance) => definition?.Instances.Where(a => a.Owner == this).ElementAtOrDefault(instance);
		public object GetFirstDisplayDimension() => DisplayDimensions.FirstOrDefault();
		public object GetNextDisplayDimension(object displayDimension)
		{
			var i = DisplayDimensions.IndexOf(displayDimension as DisplayDimension);
			return i >= 0 && i + 1 < DisplayDimensions.Count ? DisplayDimensions[i + 1] : null;
		}
	}

	public partial interface IDisplayDimension
	{
		object GetDimension();
		bool IsLinked { get; }
		bool Unlink();
		int GetType();
	}

	public partial class DisplayDimension : IDisplayDimension
	{
		public readonly Feature Feature;
		private readonly Dimension _dimension;
		private readonly bool _angular;
		public bool IsLinked { get; set; }
		internal DisplayDimension(Feature feature, Dimension dimension, bool angular) { Feature = feature; _dimension = dimension; _angular = angular; }
		public Dimension Dimension => _dimension;
		public object GetDimension() => _dimension;
		public bool Unlink() { var was = IsLinked; IsLinked = false; return was; }
		public new int GetType() => (int)(_angular ? swconst.swDimensionType_e.swAngularDimension : swconst.swDimensionType_e.swLinearDimension);
	}

	/// <summary>A tolerance as it stands in one configuration (or in all of them).</summary>
	public class ToleranceState
	{
		public int Type;
		public double Min, Max;
		public string Hole = "", Shaft = "";
		public ToleranceState Copy() => (ToleranceState)MemberwiseClone();
	}

	public partial interface IDimension
	{
		string Name { get; }
		string FullName { get; }
		double Value { get; set; }
		DimensionTolerance Tolerance { get; }
		object GetFeatureOwner();
		bool IsReference();
		int GetToleranceType();
		string GetToleranceFitValues();
		int SetUserValueIn2(object doc, double value, int whichConfigurations);
		int SetValue3(double value, int whichConfigurations, object configNames);
		object GetSystemValue3(int whichConfigurations, object configNames);
		int SetSystemValue3(double value, int whichConfigurations, object configNames);
	}

	/// <summary>
	/// A dimension keeps its value in mm (degrees when angular) and its tolerance per configuration;
	/// a configuration without its own value takes its parent's, and else the value for all of them.
	/// System values are in metres (radians).
	/// </summary>
	public partial class Dimension : IDimension
	{
		public Feature Feature;
		public readonly string Name;
		public bool Reference, Angular;
		internal readonly HashSet<Configuration> EquationOff = new HashSet<Configuration>();
		private double _value;
		private readonly Dictionary<Configuration, double> _values = new Dictionary<Configuration, double>();
		private readonly ToleranceState _tolerance = new ToleranceState();
		private readonly Dictionary<Configuration, ToleranceState> _tolerances = new Dictionary<Configuration, ToleranceState>();

		public Dimension(string name, double value) { Name = name; _value = value; }

		string IDimension.Name => Name;
		public string FullName => Name + "@" + Feature?.Name + "@" + Feature?.Document?.Title;
		private ModelDoc2 Document => Feature?.Document;
		private Configuration Active => Document?.Active;
		private double Factor => Angular ? Math.PI / 180 : 0.001;

		private T Lookup<T>(Dictionary<Configuration, T> map, Configuration c, T all)
		{
			for (; c != null; c = c.Parent) if (map.TryGetValue(c, out var v)) return v;
			return all;
		}

		public double ValueIn(Configuration c) => Lookup(_values, c, _value);
		public ToleranceState ToleranceIn(Configuration c) => Lookup(_tolerances, c, _tolerance);
		public double Value { get => ValueIn(Active); set => Set(value, (int)swconst.swSetValueInConfiguration_e.swSetValue_InThisConfiguration); }

		private int Set(double value, int which)
		{
			if (Reference) return 1;
			if (which == (int)swconst.swSetValueInConfiguration_e.swSetValue_InThisConfiguration && Active != null) _values[Active] = value;
			else { _value = value; _values.Clear(); }
			return 0;
		}

		internal void CopyConfiguration(Configuration from, Configuration to)
		{
			_values[to] = ValueIn(from);
			_tolerances[to] = ToleranceIn(from).Copy();
		}

		/// <summary>The tolerance to change in this configuration: its own copy from now on.</summary>
		internal ToleranceState OwnTolerance(bool thisConfiguration)
		{
			if (!thisConfiguration || Active == null) { _tolerances.Clear(); return _tolerance; }
			if (!_tolerances.TryGetValue(Active, out var t)) _tolerances[Active] = t = ToleranceIn(Active).Copy();
			return t;
		}

		public DimensionTolerance Tolerance => new DimensionTolerance(this);
		public object GetFeatureOwner() => Feature;
		public bool IsReference() => Reference;
		public int GetToleranceType() => ToleranceIn(Active).Type;
		public string GetToleranceFitValues() => ToleranceIn(Active).Hole + "," + ToleranceIn(Active).Shaft;
		public int SetUserValueIn2(object doc, double value, int whichConfigurations) => Set(value, whichConfigurations);
		public int SetValue3(double value, int whichConfigurations, object configNames) => Set(value, whichConfigurations);
		public object GetSystemValue3(int whichConfigurations, object configNames) => new[] { Value * Factor };
		public int SetSystemValue3(double value, int whichConfigurations, object configNames) => Set(value / Factor, whichConfigurations == (int)swconst.swInConfigurationOpts_e.swThisConfiguration ? (int)swconst.swSetValueInConfiguration_e.swSetValue_InThisConfiguration : 0);
	}

	/// <summary>The tolerance of a dimension in the active configuration; min and max are system values.</summary>
	public partial class DimensionTolerance
	{
		private readonly Dimension _dimension;
		internal DimensionTolerance(Dimension dimension) { _dimension = dimension; }
		private ToleranceState Current => _dimension.ToleranceIn(_dimension.Feature?.Document?.Active);
		public int Type { get => Current.Type; set => _dimension.OwnTolerance(true).Type = value; }
		public double GetMinValue() => Current.Min;
		public double GetMaxValue() => Current.Max;
		public bool SetValues2(double min, double max, int which, object configNames)
		{
			var t = _dimension.OwnTolerance(which == (int)swconst.swInConfigurationOpts_e.swThisConfiguration);
			t.Min = min;
			t.Max = max;
			return true;
		}
		public bool SetFitValues(string hole, string shaft)
		{
			var t = _dimension.OwnTolerance(true);
			t.Hole = hole ?? "";
			t.Shaft = shaft ?? "";
			return true;
		}
	}

	public partial interface IComponent2 { }
	public partial class Component2 : IComponent2
	{
		public AssemblyDoc Assembly;
		public Component2 Parent;
		public string BaseName, Name2, ReferencedConfiguration = "";
		public string Name { get => Name2; set => Name2 = value; }
		public int Suppression = (int)swconst.swComponentSuppressionState_e.swComponentFullyResolved;
		public bool Fixed = true;
		public readonly List<Component2> Children = new List<Component2>();
		public readonly List<Body2> Bodies = new List<Body2>();

		public Component2 Add(Component2 child)
		{
			child.Parent = this == Assembly?.Root ? null : this;
			child.Assembly = Assembly;
			Children.Add(child);
			return child;
		}
		internal string QualifiedName => Parent == null ? Name2 : Name2 + "@" + Parent.QualifiedName;
		internal IEnumerable<Component2> All() => new[] { this }.Concat(Children.SelectMany(c => c.All()));
		internal bool Remove(Component2 c) => Children.Remove(c) || Children.Any(x => x.Remove(c));
		public object GetChildren() => Children.Count == 0 ? null : Children.Cast<object>().ToArray();
		public Component2 GetParent() => Parent;
		public int GetSuppression() => Suppression;
		public int SetSuppression2(int state) { Suppression = state; return 1; }
		public object GetBodies2(int bodyType) => Bodies.Count == 0 ? null : Bodies.Cast<object>().ToArray();
		public bool Select4(bool append, SelectData data, bool showPopup)
		{
			var selection = (SelectionMgr)Assembly.SelectionManager;
			if (!append) selection.Clear();
			selection.Add(this, data?.Mark ?? 0);
			return true;
		}
	}

	public partial class Body2
	{
		public readonly List<Face2> Faces = new List<Face2>();
		public object GetFaces() => Faces.Count == 0 ? null : Faces.Cast<object>().ToArray();
	}

	/// <summary>What can be selected and carry attributes: features, faces and mates.</summary>
	public partial interface Entity
	{
		Entity GetSafeEntity();
		bool Select4(bool append, SelectData data);
		object FindAttribute(AttributeDef definition, int instance);
	}

	/// <summary>Selection and attributes of an entity, kept by the document that holds it.</summary>
	public abstract partial class EntityBase : Entity
	{
		internal abstract ModelDoc2 Holder { get; }
		public Entity GetSafeEntity() => this;
		public bool Select4(bool append, SelectData data)
		{
			var selection = (SelectionMgr)Holder.SelectionManager;
			if (!append) selection.Clear();
			selection.Add(this, data?.Mark ?? 0);
			return true;
		}
		public object FindAttribute(AttributeDef definition, int instance) => definition?.Instances.Where(a => a.Owner == this).ElementAtOrDefault(instance);
	}

	public partial class Face2 : EntityBase
	{
		public Component2 Component;
		internal override ModelDoc2 Holder => Component.Assembly;
	}

	public partial class Mate2 : EntityBase
	{
		public AssemblyDoc Assembly;
		internal override ModelDoc2 Holder => Assembly;
		public int Type, Alignment;
		public readonly List<MateEntity2> Entities = new List<MateEntity2>();
		public int GetMateEntityCount() => Entities.Count;
		public MateEntity2 MateEntity(int index) => Entities[index];
	}

	public partial class MateEntity2
	{
		public Entity Reference;
		public Component2 ReferenceComponent { get; set; }
	}

	public partial class AttributeDef
	{
		public string Name;
		public bool Registered;
		public readonly Dictionary<string, double> Parameters = new Dictionary<string, double>();
		public readonly List<Attribute> Instances = new List<Attribute>();
		public bool AddParameter(string name, int type, double defaultValue, int options)
		{
			if (Registered || Parameters.ContainsKey(name)) return false;
			Parameters[name] = defaultValue;
			return true;
		}
		public bool Register() => Registered = true;
		public Attribute CreateInstance5(object doc, object owner, string name, int options, int configurationOption)
		{
			if (!Registered) return null;
			var attribute = new Attribute { Name = name, Owner = owner, Definition = this };
			foreach (var p in Parameters) attribute.Parameters[p.Key] = new Parameter { Value = p.Value };
			Instances.Add(attribute);
			return attribute;
		}
	}

	public partial class Attribute
	{
		public string Name;
		public object Owner;
		public AttributeDef Definition;
		public readonly Dictionary<string, Parameter> Parameters = new Dictionary<string, Parameter>();
		public object GetParameter(string name) => Parameters.TryGetValue(name, out var p) ? p : null;
	}

	public partial class Parameter
	{
		public double Value;
		public double GetDoubleValue() => Value;
		public bool SetDoubleValue2(double value, int configurationOption, string configurationName) { Value = value; return true; }
	}

	// Feature data of the pattern kinds; the local ones name their seed components.
	public partial class LocalLinearPatternFeatureData { public object SeedComponentArray { get; set; } }
	public partial class LocalCircularPatternFeatureData { public object SeedComponentArray { get; set; } }
	public partial class DerivedPatternFeatureData { public object SeedComponentArray { get; set; } }
	public partial class LinearPatternFeatureData { public object PatternFeatureArray { get; set; } }
	public partial class CircularPatternFeatureData { public object PatternFeatureArray { get; set; } }
	public partial class MirrorPatternFeatureData { }
	public partial class SketchPatternFeatureData { }
}
