/*
 * Classifies SolidWorks features as patterns and finds their seeds and parent patterns.
 * GetPatternType is the core: it tests the type of the feature's definition object and, for
 * derived patterns, the type name. IsPattern, HasPattern, GetPatternFromFeature and
 * IsInSpecificPattern all build on it. GetSeedFeaturesFromPattern uses the same classification to
 * choose which definition class to read seeds from. It turns component seeds into features through
 * Sx.Feature.FromComponent.
 */
using System;
using SOLROTIA.Common.Solex.System;
using SolidWorks.Interop.sldworks;
using System.Collections.Generic;

namespace SOLROTIA.Common.Solex
{
    public class SxPattern
    {
        #region // methods /////////////////////////////////////////////////////
        // Sm.<component><Method>
        public List<Feature> GetSeedFeaturesFromPattern(ModelDoc2 modelDoc2, Feature patternFeature)
        {
            // Returns null, not an empty list, for null input, non-patterns and pattern kinds
            // whose seeds are not read here. An empty list means a readable pattern whose seed
            // array came back missing.
            if (modelDoc2 == null || patternFeature == null) return null;
            if (!IsPattern(patternFeature)) return null;

            List<Feature> collSeedFeatures = new List<Feature>();

            object[] seeds = null;
            // Only these five kinds are read. MirrorPattern and SketchPattern fall out at the
            // check below.
            bool isLocalPattern = GetPatternType(patternFeature) == PatternTypeEnum.LocalLinearPattern ||
                                 GetPatternType(patternFeature) == PatternTypeEnum.LocalCircularPattern ||
                                 GetPatternType(patternFeature) == PatternTypeEnum.DerivedLinearPattern ||
                                 GetPatternType(patternFeature) == PatternTypeEnum.DerivedSketchPattern ||
                                 GetPatternType(patternFeature) == PatternTypeEnum.DerivedCircularPattern;
            if (!isLocalPattern) return null;
            switch (GetPatternType(patternFeature))
            {
                case PatternTypeEnum.LocalLinearPattern:
                    {
                        var data = patternFeature.GetDefinition() as LocalLinearPatternFeatureData;
                        if (data != null) seeds = data.SeedComponentArray as object[];
                        else
                        {
                            // This is the fallback for the plain linear definition, whose seeds
                            // come from PatternFeatureArray rather than from seed components.
                            var linearData = patternFeature.GetDefinition() as LinearPatternFeatureData;
                            if (linearData != null) seeds = linearData.PatternFeatureArray as object[];
                        }
                        break;
                    }
                case PatternTypeEnum.LocalCircularPattern:
                    {
                        var data = patternFeature.GetDefinition() as LocalCircularPatternFeatureData;
                        if (data != null) seeds = data.SeedComponentArray as object[];
                        else
                        {
                            // Same fallback for the plain circular definition.
                            var circularData = patternFeature.GetDefinition() as CircularPatternFeatureData;
                            if (circularData != null) seeds = circularData.PatternFeatureArray as object[];
                        }
                        break;
                    }
                case PatternTypeEnum.DerivedLinearPattern:
                case PatternTypeEnum.DerivedCircularPattern:
                case PatternTypeEnum.DerivedSketchPattern:
                    {
                        // All three derived kinds share DerivedPatternFeatureData, so one branch
                        // reads their seed components.
                        var data = patternFeature.GetDefinition() as DerivedPatternFeatureData;
                        if (data != null) seeds = data.SeedComponentArray as object[];
                        break;
                    }
            }
            if (seeds != null)
            {
                // A seed component is added as its feature in the document; any other seed that is
                // not a Feature is added as null.
                foreach (var seed in seeds)
                {
                    collSeedFeatures.Add(seed as Feature ?? Sx.Feature.FromComponent(seed as Component2, modelDoc2));
                }
            }
            return collSeedFeatures;
        }
        /// <summary>
        /// Returns true when any direct child feature is a pattern. Grandchildren are not checked,
        /// and a null or empty child list gives false.
        /// </summary>
        public bool HasPattern(Feature feature)
        {
            if (feature != null)
            {
                var children = feature.GetChildren() as object[];
                if (children != null && children.Length > 0)
                {
                    foreach (var child in children)
                    {
                        if (IsPattern(child as Feature)) return true;
                    }
                }
            }
            return false;
        }
        public bool IsInPattern(Feature feature)
        {
            return GetPatternFromFeature(feature) != null;
        }
        /// <summary>
        /// Looks only at the first parent. A feature whose pattern is a later parent is reported as
        /// not in a pattern, and IsInPattern follows the same result.
        /// </summary>
        public Feature GetPatternFromFeature(Feature feature)
        {
            if (feature != null)
            {
                var parents = feature.GetParents() as object[];
                if (parents != null && parents.Length > 0)
                {
                    Feature parentFeature = parents[0] as Feature;
                    if (parentFeature != null && IsPattern(parentFeature))
                    {
                        return parentFeature;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Applies the same first-parent rule as GetPatternFromFeature, with Equals deciding
        /// whether that parent is patternFeature. A null patternFeature therefore gives false.
        /// </summary>
        public bool IsInSpecificPattern(Feature feature, Feature patternFeature)
        {
            if (feature != null)
            {
                var parents = feature.GetParents() as object[];
                if (parents != null && parents.Length > 0)
                {
                    Feature parentFeature = parents[0] as Feature;
                    if (parentFeature != null)
                    {
                        if (IsPattern(parentFeature) && parentFeature.Equals(patternFeature)) return true;
                    }
                }
            }
            return false;
        }
        public bool IsPattern(Feature feature)
        {
            return GetPatternType(feature) != PatternTypeEnum.None;
        }
        public PatternTypeEnum GetPatternType(Feature feature)
        {
            if (feature != null)
            {
                var definition = feature.GetDefinition();
                var featureTypeName = feature.GetTypeName();
                if (definition is LocalLinearPatternFeatureData) return PatternTypeEnum.LocalLinearPattern;
                if (definition is LocalCircularPatternFeatureData) return PatternTypeEnum.LocalCircularPattern;
                if (definition is DerivedPatternFeatureData)
                {
                    // Order matters here: 'LPattern' and 'SketchPattern' are tested before the
                    // bare 'Pattern' suffix, which would match both. For example,
                    // 'DerivedLPattern' gives DerivedLinearPattern. A derived type name with none
                    // of these endings falls through to the checks below.
                    if (featureTypeName.EndsWith("LPattern")) return PatternTypeEnum.DerivedLinearPattern;
                    if (featureTypeName.EndsWith("SketchPattern")) return PatternTypeEnum.DerivedSketchPattern;
                    if (featureTypeName.EndsWith("Pattern")) return PatternTypeEnum.DerivedCircularPattern;
                }
                if (definition is MirrorPatternFeatureData) return PatternTypeEnum.MirrorPattern;
                if (definition is SketchPatternFeatureData) return PatternTypeEnum.SketchPattern;
                // Plain circular and linear patterns are reported as local, so
                // GetSeedFeaturesFromPattern accepts them and reads their seeds from the pattern
                // feature array.
                if (definition is CircularPatternFeatureData) return PatternTypeEnum.LocalCircularPattern;
                if (definition is LinearPatternFeatureData) return PatternTypeEnum.LocalLinearPattern;
            }
            // Null features, and definitions of any type not tested above, are not patterns.
            return PatternTypeEnum.None;
        }
        #endregion // methods
    }
}
