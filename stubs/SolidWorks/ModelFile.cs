// Stand-in for the CAD host's model files: a plain text file that the stand-in host opens, one line
// per item (numbers with a point; lengths in mm, angles in degrees):
//   type part|assembly|drawing
//   config <name> [<parent>]                     the first one listed is active
//   feature <name> <type>                        a feature of the tree
//   subfeature <name> <type>                     a sub-feature of the last feature
//   dim <name> <value> [angular] [reference] [linked] [<tolerance>]   on the last (sub-)feature
//       tolerance: bilat <lower> <upper> | limit <lower> <upper> | symmetric <deviation>
//                | fit <hole|-> <shaft|-> | fitwithtol <hole|-> <shaft|-> <lower> <upper>
//   value <dimension name> <configuration> <value>
//   equation <text>                              e.g. equation "D1@Sketch1" = 25
//   property <name> <value>
//   component <name> [<parent component>]        (assemblies)
//   mate <type> <component> <component>          e.g. mate coincident Bolt-1 Nut-1
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using SolidWorks.Interop.swconst;

namespace SolidWorks.Interop.sldworks
{
	public static class ModelFile
	{
		private static double Number(string s) => double.Parse(s, CultureInfo.InvariantCulture);

		public static ModelDoc2 Load(SldWorks host, string fileName)
		{
			var lines = File.ReadAllLines(fileName).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")).ToList();
			var title = Path.GetFileNameWithoutExtension(fileName);
			var type = lines.Where(l => l.StartsWith("type ")).Select(l => l.Substring(5).Trim()).FirstOrDefault() ?? "part";
			ModelDoc2 doc = type == "assembly" ? new AssemblyDoc(title) : type == "drawing" ? (ModelDoc2)new DrawingDoc(title) : new PartDoc(title);
			doc.Host = host;
			doc.PathName = Path.GetFullPath(fileName);
			Feature feature = null, current = null;
			var first = true;
			foreach (var line in lines)
			{
				var w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				switch (w[0])
				{
					case "config":
						if (first) { doc.Configurations[0].Name = w[1]; first = false; break; }
						var parent = w.Length > 2 ? (Configuration)doc.GetConfigurationByName(w[2]) : null;
						var active = doc.Active;
						doc.AddConfiguration(w[1], parent);
						doc.ConfigurationManager.ActiveConfiguration = active;
						break;
					case "feature": current = feature = doc.AddFeature(new Feature(w[1], w[2])); break;
					case "subfeature": current = feature.AddSubFeature(new Feature(w[1], w[2])); break;
					case "dim": AddDimension(current, w); break;
					case "value":
						var dimension = doc.Dimensions().First(d => d.Name + "@" + d.Feature.Name == w[1] || d.FullName == w[1]);
						var keep = doc.Active;
						doc.ConfigurationManager.ActiveConfiguration = (Configuration)doc.GetConfigurationByName(w[2]);
						dimension.Value = Number(w[3]);
						doc.ConfigurationManager.ActiveConfiguration = keep;
						break;
					case "equation": doc.Equations.Add(line.Substring(9).Trim()); break;
					case "property": doc.CustomProperties[w[1]] = string.Join(" ", w.Skip(2)); break;
					case "component":
						var asm = (AssemblyDoc)doc;
						var component = new Component2 { BaseName = w[1].Split('-')[0], Name2 = w[1] };
						component.Bodies.Add(new Body2());
						component.Bodies[0].Faces.Add(new Face2 { Component = component });
						(w.Length > 2 ? asm.Components().First(c => c.Name2 == w[2]) : asm.Root).Add(component);
						if (w.Length == 2) asm.AddFeature(new Feature(w[1], "Reference") { Specific = component });
						break;
					case "mate":
						var assembly = (AssemblyDoc)doc;
						var selection = (SelectionMgr)doc.SelectionManager;
						doc.ClearSelection2(true);
						foreach (var name in w.Skip(2)) selection.Add(assembly.Components().First(c => c.Name2 == name).Bodies[0].Faces[0], 0);
						var mateType = (int)Enum.Parse(typeof(swMateType_e), "swMate" + w[1], true);
						assembly.AddMate3(mateType, (int)swMateAlign_e.swMateAlignCLOSEST, false, 0, 0, 0, 1, 1, 0, 0, 0, false, out _);
						doc.ClearSelection2(true);
						break;
				}
			}
			return doc;
		}

		private static void AddDimension(Feature feature, string[] w)
		{
			var dimension = new Dimension(w[1], Number(w[2]));
			var i = 3;
			var linked = false;
			for (; i < w.Length; i++)
			{
				if (w[i] == "angular") dimension.Angular = true;
				else if (w[i] == "reference") dimension.Reference = true;
				else if (w[i] == "linked") linked = true;
				else break;
			}
			feature.AddDimension(dimension, dimension.Angular).IsLinked = linked;
			if (i >= w.Length) return;
			var unit = dimension.Angular ? Math.PI / 180 : 0.001;
			var t = dimension.OwnTolerance(false);
			string Fit(string s) => s == "-" ? "" : s;
			switch (w[i])
			{
				case "bilat": t.Type = (int)swTolType_e.swTolBILAT; t.Min = Number(w[i + 1]) * unit; t.Max = Number(w[i + 2]) * unit; break;
				case "limit": t.Type = (int)swTolType_e.swTolLIMIT; t.Min = Number(w[i + 1]) * unit; t.Max = Number(w[i + 2]) * unit; break;
				case "symmetric": t.Type = (int)swTolType_e.swTolSYMMETRIC; t.Max = Number(w[i + 1]) * unit; t.Min = -t.Max; break;
				case "fit": t.Type = (int)swTolType_e.swTolFIT; t.Hole = Fit(w[i + 1]); t.Shaft = Fit(w[i + 2]); break;
				case "fitwithtol":
					t.Type = (int)swTolType_e.swTolFITWITHTOL; t.Hole = Fit(w[i + 1]); t.Shaft = Fit(w[i + 2]);
					if (w.Length > i + 4) { t.Min = Number(w[i + 3]) * unit; t.Max = Number(w[i + 4]) * unit; }
					break;
			}
		}
	}
}
