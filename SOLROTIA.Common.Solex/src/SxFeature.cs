/*
 * Finds, selects and names features of a SolidWorks model. Lookups walk the feature tree from
 * FirstFeature through GetNextFeature. When no document is given they fall back to
 * Sx.Doc.ActiveDoc, and they return null if that is null too. Select and Deselect build an ID
 * string with GetQualifiedName and a selection type with GetFeatureTypeNameForSelect, then call
 * SelectByID2 or DeSelectByID on Sx.Doc.ActiveDoc. A feature type without a mapping makes them
 * return false.
 */
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;

namespace SOLROTIA.Common.Solex
{
    public class SxFeature
    {
        /// <summary>
        /// Returns the first feature in tree order whose name begins with partialName. The
        /// comparison is case- and culture-sensitive, so an empty partialName matches the first
        /// feature and a null one throws ArgumentNullException.
        /// </summary>
        public Feature StartsWith(string partialName, ModelDoc2 targetDoc = null)
        {
            if( targetDoc == null ) targetDoc = Sx.Doc.ActiveDoc;
            if( targetDoc == null ) return null;
            for( Feature currentFeature = targetDoc.FirstFeature() as Feature; currentFeature != null; currentFeature = currentFeature.GetNextFeature() as Feature )
            {
                if( currentFeature.Name.StartsWith(partialName) ) return currentFeature;
            }
            return null;
        }
        /// <summary>
        /// Collects every feature whose GetTypeName2 equals featureTypeName exactly, case included.
        /// It returns an empty array when nothing matches, but null when no document can be found.
        /// </summary>
        public Feature[] OfTypeName(string featureTypeName, ModelDoc2 targetDoc = null)
        {
            if( targetDoc == null ) targetDoc = Sx.Doc.ActiveDoc;
            if( targetDoc == null ) return null;
            global::System.Collections.Generic.List<Feature> itemsColl = new global::System.Collections.Generic.List<Feature>();
            for( Feature currentFeature = targetDoc.FirstFeature() as Feature; currentFeature != null; currentFeature = currentFeature.GetNextFeature() as Feature )
            {
                if( currentFeature.GetTypeName2().Equals(featureTypeName) ) itemsColl.Add(currentFeature);
            }
            return itemsColl.ToArray();
        }
        /// <summary>
        /// Uses the same test as OfTypeName but stops at the first match, so the tree walk ends
        /// early.
        /// </summary>
        public Feature FirstOfTypeName(string featureTypeName, ModelDoc2 targetDoc = null)
        {
            if( targetDoc == null ) targetDoc = Sx.Doc.ActiveDoc;
            if( targetDoc == null ) return null;
            for( Feature currentFeature = targetDoc.FirstFeature() as Feature; currentFeature != null; currentFeature = currentFeature.GetNextFeature() as Feature )
            {
                if( currentFeature.GetTypeName2().Equals(featureTypeName) ) return currentFeature;
            }
            return null;
        }
        /// <summary>
        /// Tries two ways in turn: first a feature whose Name equals the component's Name2, then
        /// selection by ID. A null component or document gives null before either is tried.
        /// </summary>
        public Feature FromComponent(Component2 component, ModelDoc2 targetDoc = null)
        {
            if( targetDoc == null ) targetDoc = Sx.Doc.ActiveDoc;
            if( targetDoc == null ) return null;
            if( component == null ) return null;
            for( Feature currentFeature = targetDoc.FirstFeature() as Feature; currentFeature != null; currentFeature = currentFeature.GetNextFeature() as Feature )
            {
                if( currentFeature.Name == component.Name2 ) return currentFeature;
            }

            SelectionMgr selectionManager = targetDoc.SelectionManager as SelectionMgr;
            if( selectionManager == null ) return null;

            string title = Sx.Doc.GetTitle(targetDoc);
            // The ID is the component name, '@', then the document title, selected as a body
            // feature. For example, component 'Bolt-1' in title 'Asm1' gives 'Bolt-1@Asm1'.
            bool isSelected = targetDoc.Extension.SelectByID2(component.Name + "@" + title, "BODYFEATURES", 0.0, 0.0, 0.0, false, 0, null, (int)swSelectOption_e.swSelectOptionDefault);
            if( isSelected && selectionManager.GetSelectedObjectCount2(-1) > 0 )
            {
                Feature returnedFeature = selectionManager.GetSelectedObject6(1, -1) as Feature;
                // The selected item is read at index 1 and then deselected, so the object this
                // lookup picked does not stay selected after the call.
                selectionManager.DeSelect2(1, -1);
                return returnedFeature;
            }
            return null;
        }
        public bool IsSuppressed(Feature feature)
        {
            if( feature == null ) return false;
            // Asks only about the configuration in effect, so the configuration-name argument is
            // empty and the first entry of the result is the answer. A null feature or a null
            // result array counts as not suppressed.
            bool[] states = feature.IsSuppressed2((int)swInConfigurationOpts_e.swThisConfiguration, "") as bool[];
            if( states == null ) return false;
            return states[0];
        }

        /// <summary>
        /// Select a feature from the FeatureManager Tree.
        /// </summary>
        /// <param name="feature">
        /// Valid feature object
        /// </param>
        public bool Select(Feature feature)
        {
            // Uses append false and mark -1.
            return Select(feature, false, -1);
        }
        public bool Select(Feature feature, bool append)
        {
            return Select(feature, append, -1);
        }
        /// <summary>
        /// Returns false for a null feature or for a type that GetFeatureTypeNameForSelect leaves
        /// unmapped. Otherwise it returns what SelectByID2 reports on Sx.Doc.ActiveDoc.
        /// </summary>
        public bool Select(Feature feature, bool append, int mark)
        {
            if( feature != null )
            {
                string featureTypeName = GetFeatureTypeNameForSelect(feature);
                if( !string.IsNullOrEmpty(featureTypeName) )
                {
                    return Sx.Doc.ActiveDoc.Extension.SelectByID2(GetQualifiedName(feature), featureTypeName, 0.0, 0.0, 0.0, append, mark, null, (int)swSelectOption_e.swSelectOptionDefault);
                }
            }
            return false;
        }
        public bool Deselect(Feature feature)
        {
            if( feature != null )
            {
                string featureTypeName = GetFeatureTypeNameForSelect(feature);
                if( !string.IsNullOrEmpty(featureTypeName) )
                {
                    // Uses the same name and type pair as Select, so any feature Select can pick
                    // can be deselected the same way.
                    return Sx.Doc.ActiveDoc.DeSelectByID(GetQualifiedName(feature), featureTypeName, 0.0, 0.0, 0.0);
                }
            }
            return false;
        }
        /// <summary>
        /// Builds name@owner@...@title by walking GetOwnerFeature outward until it returns null.
        /// For example, 'Sketch1' owned by 'Boss-Extrude1' with title 'Part1.SLDPRT' becomes
        /// 'Sketch1@Boss-Extrude1@Part1'. A null feature gives an empty string, not null.
        /// </summary>
        public string GetQualifiedName(Feature feature)
        {
            if( feature != null )
            {
                string qualifiedName = feature.Name + "@";
                for( Feature parentFeature = feature.GetOwnerFeature() as Feature; parentFeature != null; parentFeature = parentFeature.GetOwnerFeature() as Feature )
                {
                    qualifiedName += parentFeature.Name + "@";
                }
                // GetFileNameWithoutExtension drops any extension from the title that
                // Sx.Doc.GetTitle() returns.
                qualifiedName += global::System.IO.Path.GetFileNameWithoutExtension(Sx.Doc.GetTitle());
                return qualifiedName;
            }
            return "";
        }
        /// <summary>
        /// Maps a GetTypeName2 value to the selection type string that SelectByID2 and DeSelectByID
        /// take. For example, 'RefPlane' gives 'PLANE' and 'Fillet' gives 'BODYFEATURE'. Several
        /// type names can share one selection type, as the grouped cases show.
        /// </summary>
        private string GetFeatureTypeNameForSelect(Feature feature)
        {
            string featureTypeName = "";
            var featureType = feature.GetTypeName2();
            switch( featureType )
            {
                case "RefPlane":
                    featureTypeName = "PLANE";
                    break;
                case "RefAxis":
                    featureTypeName = "AXIS";
                    break;
                case "Attribute":
                    featureTypeName = "ATTRIBUTE";
                    break;
                case "SketchBlockDef":
                case "SketchBitmap":
                case "SketchBend":
                    featureTypeName = "SKETCH";
                    break;
                case "MateCoincident":
                case "MateConcentric":
                case "MateDistanceDim":
                case "MateParallel":
                case "MateTangent":
                    featureTypeName = "MATE";
                    break;
                case "DrSectionLine":
                    featureTypeName = "SECTIONLINE";
                    break;
                case "DetailCircle":
                    featureTypeName = "DETAILCIRCLE";
                    break;
                case "RefCurve":
                case "ReferenceCurve":
                    featureTypeName = "REFCURVE";
                    break;
                case "CosmeticThread":
                    featureTypeName = "CTHREAD";
                    break;
                case "Chamfer":
                case "Fillet":
                case "Cavity":
                case "Draft":
                case "MirrorSolid":
                case "CirPattern":
                case "LPattern":
                case "MirrorPattern":
                case "Shell":
                case "Blend":
                case "BlendCut":
                case "Extrusion":
                case "Boss":
                case "Cut":
                case "ICE":
                case "Revolution":
                case "RevCut":
                case "Sweep":
                case "SweepCut":
                case "Stock":
                case "SurfCut":
                case "Thicken":
                case "ThickenCut":
                case "VarFillet":
                case "SketchHole":
                case "HoleWzd":
                case "Imported":
                case "BaseBody":
                case "DerivedLPattern":
                featureTypeName = "BODYFEATURE";
                    break;
                // Unlisted type names keep the empty string set above, which Select and Deselect
                // treat as not selectable.
                default:
                    break;
            }
            return featureTypeName;
        }
    }
}
