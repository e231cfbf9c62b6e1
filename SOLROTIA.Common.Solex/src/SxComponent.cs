/*
 * Wraps SolidWorks assembly component work: finding the components behind features, selecting and
 * deselecting components, adding a component file to the active assembly, and checking
 * suppression. Overloads without a document forward to the Sx.Doc.ActiveDoc versions, and list
 * overloads convert to arrays, so the real work happens in a few targetDoc/array methods. Select
 * and Deselect address each component through GetQualifiedName, which joins its own and its
 * ancestors' names with "@" and ends with the document title. The feature lookups select by ID,
 * read the component back from the selection manager and deselect it again, replacing whatever was
 * selected before.
 */
using System;
using System.IO;
using System.Collections.Generic;
using swConst = SolidWorks.Interop.swconst;
using sw = SolidWorks.Interop.sldworks;

namespace SOLROTIA.Common.Solex
{
    /// <summary>
    /// Provides support for working with Components
    /// </summary>
    public class SxComponent
    {
        #region Methods

        #region Getting Component by features

        /// <summary>
        /// The first search covers only the top-level children of targetDoc's root
        /// component, matching on name. Failing that, it selects the component by ID in targetDoc
        /// and then clears that selection. Returns null if the document or feature is null, or if
        /// nothing is found.
        /// </summary>
        public sw.Component2 FromFeature(sw.ModelDoc2 targetDoc, sw.Feature feature)
        {
            if (targetDoc == null) return null;
            if (feature == null) return null;

            var docName = Sx.Doc.GetTitle(targetDoc);
            var swConfig = targetDoc.GetActiveConfiguration() as sw.Configuration;

            if (swConfig != null)
            {
                var swRootComp = swConfig.GetRootComponent3(false);
                // With no root component the name search runs over an empty array and control
                // falls through to the ID-based search below.
                object[] vComponents = swRootComp != null ? (object[])swRootComp.GetChildren() : new object[0];

                foreach (var component in vComponents)
                {
                    var swComp = component as sw.Component2;

                    if (swComp != null)
                    {
                        // string.Equals here is ordinal and case-sensitive, so a feature named
                        // "Bolt-1" does not match a component named "bolt-1".
                        if (swComp.Name2.Equals(feature.Name))
                        {
                            return swComp;
                        }
                    }
                }
            }

            var swSelectionManager = targetDoc.SelectionManager as sw.SelectionMgr;

            if (swSelectionManager == null) return null;

            // The ID is the feature name, "@", then the title from Sx.Doc.GetTitle; append is
            // false, so a successful call replaces the document's current selection.
            var success = targetDoc.Extension.SelectByID2(
                feature.Name + "@" + docName, "COMPONENT", 0, 0, 0, false, 0, null, 0);

            if (success && swSelectionManager.GetSelectedObjectCount2(-1) > 0)
            {
                // Selection indices start at 1, so this reads the component of the first selected
                // object.
                var comp = swSelectionManager.GetSelectedObjectsComponent3(1, -1) as sw.Component2;
                swSelectionManager.DeSelect2(1, -1);
                return comp;
            }

            return null;
        }

        /// <summary>
        /// Document-less overloads look up Sx.Doc.ActiveDoc at call time, so they act on whichever
        /// document is active when called.
        /// </summary>
        public sw.Component2 FromFeature(sw.Feature feature)
        {
            return FromFeature(Sx.Doc.ActiveDoc, feature);
        }

        public List<sw.Component2> FromFeaturesAsList(List<sw.Feature> features)
        {
            return FromFeaturesAsList(Sx.Doc.ActiveDoc, features);
        }

        public List<sw.Component2> FromFeaturesAsList(sw.Feature[] features)
        {
            return FromFeaturesAsList(Sx.Doc.ActiveDoc, features);
        }

        /// <summary>
        /// A null or empty list returns null before any document check; otherwise the list is
        /// copied to an array for the overload below.
        /// </summary>
        public List<sw.Component2> FromFeaturesAsList(sw.ModelDoc2 targetDoc, List<sw.Feature> features)
        {
            if (features != null && features.Count > 0)
            {
                return FromFeaturesAsList(targetDoc, features.ToArray());
            }

            return null;
        }

        /// <summary>
        /// Each feature is found by selecting "name@title" as a COMPONENT, reading back the first
        /// selected component and deselecting it, so none remain selected afterwards. The list is
        /// created on the first hit, so null means nothing matched. Only targetDoc and the
        /// selection manager are checked; features itself must be non-null.
        /// </summary>
        public List<sw.Component2> FromFeaturesAsList(sw.ModelDoc2 targetDoc, sw.Feature[] features)
        {
            if (targetDoc == null) return null;
            var retVal = (List<sw.Component2>)null;
            var docName = Sx.Doc.GetTitle(targetDoc);
            var swSelectionManager = targetDoc.SelectionManager as sw.SelectionMgr;

            if (swSelectionManager == null) return null;

            foreach (var item in features)
            {
                var success = targetDoc.Extension.SelectByID2(
                    item.Name + "@" + docName, "COMPONENT", 0, 0, 0, false, 0, null, 0);

                if (success && swSelectionManager.GetSelectedObjectCount2(-1) > 0)
                {
                    var comp = swSelectionManager.GetSelectedObjectsComponent3(1, -1) as sw.Component2;

                    if (retVal == null)
                    {
                        retVal = new List<sw.Component2>();
                    }

                    retVal.Add(comp);
                    // Deselection goes by qualified name, not selection index; the next
                    // SelectByID2 would replace it anyway, since append is false.
                    Deselect(targetDoc, comp);
                }
            }

            return retVal;
        }

        public sw.Component2[] FromFeatures(List<sw.Feature> features)
        {
            return FromFeatures(Sx.Doc.ActiveDoc, features);
        }

        public sw.Component2[] FromFeatures(sw.Feature[] features)
        {
            return FromFeatures(Sx.Doc.ActiveDoc, features);
        }

        /// <summary>
        /// Null and empty results from FromFeaturesAsList both become null, so callers of the array
        /// forms only need a null check.
        /// </summary>
        public sw.Component2[] FromFeatures(sw.ModelDoc2 targetDoc, List<sw.Feature> features)
        {
            var collection = FromFeaturesAsList(targetDoc, features);

            if (collection != null && collection.Count > 0)
            {
                return collection.ToArray();
            }

            return null;
        }

        public sw.Component2[] FromFeatures(sw.ModelDoc2 targetDoc, sw.Feature[] features)
        {
            var collection = FromFeaturesAsList(targetDoc, features);

            if (collection != null && collection.Count > 0)
            {
                return collection.ToArray();
            }

            return null;
        }

        #endregion

        #region Selecting Components

        /// <summary>
        /// Overloads without append or mark default to append false (clear the selection first) and
        /// mark -1.
        /// </summary>
        public bool Select(sw.Component2[] components)
        {
            return Select(Sx.Doc.ActiveDoc, components);
        }

        public bool Select(List<sw.Component2> components)
        {
            return Select(Sx.Doc.ActiveDoc, components);
        }

        public bool Select(sw.Component2[] components, bool append)
        {
            return Select(Sx.Doc.ActiveDoc, components, append);
        }

        public bool Select(List<sw.Component2> components, bool append)
        {
            return Select(Sx.Doc.ActiveDoc, components, append);
        }

        public bool Select(sw.Component2[] components, bool append, int mark)
        {
            return Select(Sx.Doc.ActiveDoc, components, append, mark);
        }

        public bool Select(List<sw.Component2> components, bool append, int mark)
        {
            return Select(Sx.Doc.ActiveDoc, components, append, mark);
        }

        public bool Select(sw.ModelDoc2 targetDoc, sw.Component2[] components)
        {
            return Select(targetDoc, components, false, -1);
        }

        public bool Select(sw.ModelDoc2 targetDoc, List<sw.Component2> components)
        {
            return Select(targetDoc, components, false, -1);
        }

        public bool Select(sw.ModelDoc2 targetDoc, sw.Component2[] components, bool append)
        {
            return Select(targetDoc, components, append, -1);
        }

        public bool Select(sw.ModelDoc2 targetDoc, List<sw.Component2> components, bool append)
        {
            return Select(targetDoc, components, append, -1);
        }

        public bool Select(sw.ModelDoc2 targetDoc, List<sw.Component2> components, bool append, int mark)
        {
            if (components != null && components.Count > 0)
            {
                return Select(targetDoc, components.ToArray(), append, mark);
            }

            return false;
        }

        /// <summary>
        /// With append false the selection is cleared once here, and then every component is
        /// selected with append true so they accumulate. The &amp;&amp; short-circuits, so after
        /// the first failure the remaining components are not attempted: earlier ones stay selected
        /// and false is returned. A null document or a null or empty array returns false.
        /// </summary>
        public bool Select(sw.ModelDoc2 targetDoc, sw.Component2[] components, bool append, int mark)
        {
            if (targetDoc != null && components != null && components.Length > 0)
            {
                var success = true;

                if (!append)
                {
                    targetDoc.ClearSelection2(true);
                }

                foreach (var component in components)
                {
                    success = success && Select(targetDoc, component, true, mark);
                }

                return success;
            }

            return false;
        }

        public bool Select(sw.Component2 component)
        {
            return Select(component, false, -1);
        }

        public bool Select(sw.ModelDoc2 targetDoc, sw.Component2 component)
        {
            return Select(targetDoc, component, false, -1);
        }

        public bool Select(sw.Component2 component, bool append)
        {
            return Select(component, append, -1);
        }

        public bool Select(sw.ModelDoc2 targetDoc, sw.Component2 component, bool append)
        {
            return Select(targetDoc, component, append, -1);
        }

        public bool Select(sw.Component2 component, bool append, int mark)
        {
            return Select(Sx.Doc.ActiveDoc, component, append, mark);
        }

        /// <summary>
        /// Selects by qualified name such as "Bolt-1@Sub-1@Top" as type COMPONENT, passing append
        /// and mark straight to SelectByID2. A null component or document returns false without
        /// calling SolidWorks.
        /// </summary>
        public bool Select(sw.ModelDoc2 targetDoc, sw.Component2 component, bool append, int mark)
        {
            return component != null && targetDoc != null &&
                targetDoc.Extension.SelectByID2(GetQualifiedName(component, Sx.Doc.GetTitle(targetDoc)),
                "COMPONENT", 0, 0, 0, append, mark, null, 0);
        }

        #endregion

        #region Deselecting Components

        public bool Deselect(List<sw.Component2> components)
        {
            return Deselect(Sx.Doc.ActiveDoc, components);
        }

        public bool Deselect(sw.Component2[] components)
        {
            return Deselect(Sx.Doc.ActiveDoc, components);
        }

        public bool Deselect(sw.ModelDoc2 targetDoc, List<sw.Component2> components)
        {
            if (components != null && components.Count > 0)
            {
                return Deselect(targetDoc, components.ToArray());
            }

            return false;
        }

        /// <summary>
        /// As in Select, the &amp;&amp; short-circuit stops at the first failed deselection and
        /// leaves the rest selected; null or empty input returns false.
        /// </summary>
        public bool Deselect(sw.ModelDoc2 targetDoc, sw.Component2[] components)
        {
            if (components != null && components.Length > 0)
            {
                var success = true;

                foreach (var component in components)
                {
                    success = success && Deselect(targetDoc, component);
                }

                return success;
            }

            return false;
        }

        public bool Deselect(sw.Component2 component)
        {
            return Deselect(Sx.Doc.ActiveDoc, component);
        }

        /// <summary>
        /// Uses the same qualified name as Select, so one component can be removed without clearing
        /// the others.
        /// </summary>
        public bool Deselect(sw.ModelDoc2 targetDoc, sw.Component2 component)
        {
            // The selection is removed from the target document.
            return component != null && targetDoc != null && targetDoc.DeSelectByID(
                GetQualifiedName(component, Sx.Doc.GetTitle(targetDoc)),
                "COMPONENT", 0, 0, 0);
        }

        #endregion

        /// <summary>
        /// Takes the title from the parameterless Sx.Doc.GetTitle; a null component gives an empty
        /// string.
        /// </summary>
        public string GetQualifiedName(sw.Component2 component)
        {
            return component != null ? GetQualifiedName(component, Sx.Doc.GetTitle()) : "";
        }

        /// <summary>
        /// Builds the name from the component outward: "Bolt-1" inside "Sub-1" in a document titled
        /// "Top.SLDASM" gives "Bolt-1@Sub-1@" from the loop, and the title adds "Top", giving
        /// "Bolt-1@Sub-1@Top".
        /// </summary>
        private string GetQualifiedName(sw.Component2 component, string docTitle)
        {
            if (component != null)
            {
                var strQualifiedName = component.Name2 + "@";

                var parentComponent = component.GetParent() as sw.Component2;

                // GetParent is followed until it no longer yields a Component2, appending
                // ancestors from nearest to farthest.
                while (parentComponent != null)
                {
                    strQualifiedName = strQualifiedName + parentComponent.Name2 + "@";
                    parentComponent = parentComponent.GetParent() as sw.Component2;
                }

                strQualifiedName += Path.GetFileNameWithoutExtension(docTitle);
                return strQualifiedName;
            }

            return "";
        }

        public string GetTypeName()
        {
            return Sx.Selection.GetTypeName(
                swConst.swSelectType_e.swSelCOMPONENTS
            );
        }

        /// <summary>
        /// Needs an active assembly and an existing file; otherwise it returns null without opening
        /// anything. The file is opened silently before AddComponent4 and closed after it, so it is
        /// loaded while the component is inserted at (posX, posY, posZ).
        /// </summary>
        public sw.Component2 Add(string componentFile, double posX, double posY, double posZ)
        {
            if (Sx.Doc.ActiveAssemblyDoc == null) return null;
            var swComp = (sw.Component2)null;

            if (File.Exists(componentFile))
            {
                var docSpecs = Sx.SolidWorks.GetOpenDocSpec(componentFile) as sw.DocumentSpecification;

                if (docSpecs != null)
                {
                    // A name ending in ".sldprt" in any letter case opens as a part; every other
                    // file opens as an assembly.
                    docSpecs.DocumentType =
                        componentFile.ToLower().EndsWith(".sldprt") ?
                            (int)swConst.swDocumentTypes_e.swDocPART :
                            (int)swConst.swDocumentTypes_e.swDocASSEMBLY;

                    docSpecs.Silent = true;

                    var baseModelDoc = Sx.Doc.ActiveAssemblyDoc;
                    var subModelDoc = Sx.SolidWorks.OpenDoc7(docSpecs) as sw.ModelDoc2;

                    // Part windows are hidden only around AddComponent4 and shown again right
                    // after, whether or not the add worked.
                    Sx.SolidWorks.DocumentVisible(false, (int)swConst.swDocumentTypes_e.swDocPART);

                    // The component is named by the bare file name, e.g. "Parts\Bolt.SLDPRT" gives
                    // "Bolt".
                    swComp = (sw.Component2)baseModelDoc.AddComponent4(
                        Path.GetFileNameWithoutExtension(componentFile), "", posX, posY, posZ);

                    Sx.SolidWorks.DocumentVisible(true, (int)swConst.swDocumentTypes_e.swDocPART);

                    if (swComp == null)
                    {
                        Sx.Dialogs.ShowError("Sx.Component::Add >> Component null");
                        return null;
                    }

                    // The new component is selected alone because UnfixComponent acts on the
                    // assembly's current selection.
                    swComp.Select4(false, Sx.Selection.GetSelectData(-1), false);

                    try
                    {
                        // Unfix new part
                        baseModelDoc.UnfixComponent();
                        ((sw.ModelDoc2)baseModelDoc).ClearSelection2(true);

                        // Closing the opened file leaves the component in the assembly;
                        // ActivateDoc2 then brings the assembly back, writing an error/warning
                        // code that is not examined.
                        Sx.SolidWorks.CloseDoc(subModelDoc.GetTitle());
                        subModelDoc = null;

                        docSpecs = null;

                        var currentDocErrorsWarnings = 0;

                        Sx.SolidWorks.ActivateDoc2(
                            ((sw.ModelDoc2)baseModelDoc).GetTitle(), true, ref currentDocErrorsWarnings);
                    }
                    catch (Exception ex)
                    {
                        // Errors in these cleanup steps are shown with message and stack trace,
                        // and the added component is still returned.
                        Sx.Dialogs.ShowError("Sx.Component::Add >> Error: " + ex.Message + " \n\n Stacktrace: " + ex.StackTrace);
                    }

                    return swComp;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns true only for the fully suppressed state; any other state, or a null component,
        /// gives false.
        /// </summary>
        public bool IsSuppressed(sw.Component2 component)
        {
            if (component != null)
            {
                return component.GetSuppression() == (int)swConst.swComponentSuppressionState_e.swComponentSuppressed;
            }

            return false;
        }

        #endregion
    }
}
