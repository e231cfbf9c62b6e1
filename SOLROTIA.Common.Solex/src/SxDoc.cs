namespace SOLROTIA.Common.Solex
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Drawing;
    using global::System.IO;
    using global::System.Linq;

    using SOLROTIA.Common.Solex.System.Imaging;

    using SolidWorks.Interop.sldworks;
    using SolidWorks.Interop.swconst;

    /// <summary>
    /// Wraps one SolidWorks document, the active one by default, and keeps the attribute definition
    /// that marks folders made by InsertFolder with the number of components placed in them.
    /// </summary>
    public class SxDoc
    {
        /// <summary>
        /// Private attribute definition.
        /// </summary>
        private const string AttribDefFoldersName = "SolexFolderFeatureAttribute";

        /// <summary>
        /// Private attribute definition parameter name.
        /// </summary>
        private const string AttribDefFoldersParam1 = "CompCountInFolder";

        /// <summary>
        /// Private attribute definition parameter type.
        /// </summary>
        private const int AttribDefFoldersParam1Type = (int)(swParamType_e.swParamTypeDouble);

        /// <summary>
        /// Reorder option: place components after the target.
        /// </summary>
        private const int ReorderCompAfter = 1;

        /// <summary>
        /// Reorder option: place components outside the folder.
        /// </summary>
        private const int ReorderCompOutside = 2;

        /// <summary>
        /// Reorder option: place components inside the folder.
        /// </summary>
        private const int ReorderCompInside = 3;

        /// <summary>
        /// Private attribute definition object for Folders.
        /// </summary>
        private readonly AttributeDef _attribDefFolders;


        /// <summary>
        /// The attribute definition is built and registered once for each instance. If
        /// DefineAttribute returns null, or AddParameter fails, the folder methods that read or
        /// write the attribute have no definition to use.
        /// </summary>
        public SxDoc()
        {
            if (this._attribDefFolders == null)
            {
                this._attribDefFolders = Sx.SolidWorks.DefineAttribute(AttribDefFoldersName) as AttributeDef;
                if (this._attribDefFolders != null)
                {
                    // The count is stored as a double because the parameter is declared as
                    // swParamTypeDouble. Its default is 0.0.
                    var res = this._attribDefFolders.AddParameter(AttribDefFoldersParam1, AttribDefFoldersParam1Type, 0.0, 1);
                    if (res) this._attribDefFolders.Register();
                }
            }
        }


        /// <summary>
        /// Return Component2 list from certain folder in Assembly Document.
        /// </summary>
        /// <param name="name">Folder name</param>
        /// <param name="doc">ModelDoc2</param>
        /// <returns>Component2[]</returns>
        public Component2[] GetFolderContent(string name, ModelDoc2 doc = null)
        {
            if (doc == null) doc = this.ActiveDoc;
            if (doc == null) return null;
            if (!this.IsAssembly(doc)) return null;

            var feat = this.AsAssemblyDoc(doc).FeatureByName(name) as Feature;
            if (feat == null) return null;

            // Only folders created by InsertFolder carry this attribute; any other folder gives null.
            var attrib = ((Entity)feat).FindAttribute(this._attribDefFolders, 0) as SolidWorks.Interop.sldworks.Attribute;
            if (attrib == null) return null;
            var param_1 = attrib.GetParameter(AttribDefFoldersParam1) as Parameter;
            // The stored count is truncated to an int. A value of 3.0 reads as 3 and scans three
            // steps through the feature tree.
            var count = (int)param_1.GetDoubleValue();

            var components = new List<Component2>();
            // Each pass steps one feature further down the tree from the folder.
            var nextFeat = feat;
            for (int i = 0; i < count; i++)
            {
                nextFeat = nextFeat.GetNextFeature() as Feature;
                // The tree may end before the stored count, so the result can hold fewer items.
                if (nextFeat == null) break;

                var comp = Sx.Component.FromFeature(nextFeat);
                if (comp != null) components.Add(comp);
            }

            return components.ToArray();
        }

        /// <summary>
        /// Return folder feature object.
        /// </summary>
        /// <param name="name">Folder name</param>
        /// <param name="doc">ModelDoc2</param>
        /// <returns>Feature</returns>
        public Feature GetFolderFeature(string name, ModelDoc2 doc = null)
        {
            if (doc == null) doc = this.ActiveDoc;
            if (doc == null) return null;
            if (!this.IsAssembly(doc)) return null;

            return this.AsAssemblyDoc(doc).FeatureByName(name) as Feature;
        }

        /// <summary>
        /// Create folder in Assembly Document.
        /// </summary>
        /// <param name="name">Folder name</param>
        /// <param name="components">Component2 array</param>
        /// <param name="doc">ModelDoc2</param>
        public void InsertFolder(string name, Component2[] components = null, ModelDoc2 doc = null)
        {
            if (doc == null) doc = this.ActiveDoc;
            if (doc == null) return;
            if (!this.IsAssembly(doc)) return;

            var feat_mgr = doc.FeatureManager;
            // EmptyBefore creates an empty folder. A folder of any other type, reported as
            // something other than FtrFolder, is left in place, and nothing further is done with
            // it.
            var feat = feat_mgr.InsertFeatureTreeFolder2((int)swFeatureFolderType_e.swFeatureFolder_EmptyBefore);
            if (feat == null) return;
            if (feat.GetTypeName2() != "FtrFolder") return;

            if (feat != null)
            {
                feat.Name = name;

                // The attribute instance is named after the folder with "Attrib" appended, so a
                // folder called "Bolts" gets "BoltsAttrib". It is created in the active
                // configuration only.
                var attrib = this._attribDefFolders.CreateInstance5
                    (doc, feat, name + "Attrib", 0, (int)swInConfigurationOpts_e.swThisConfiguration);

                if (attrib != null)
                {
                    var param = attrib.GetParameter(AttribDefFoldersParam1) as Parameter;
                    if (param != null)
                    {
                        // The count is written before the components are moved, and it is the
                        // length of the array passed in. It is 0 when components is null;
                        // MoveToFolder adds to it, and MoveFromFolder leaves it as it is.
                        param.SetDoubleValue2((double)((components != null) ? components.Length : 0),
                            (int)swInConfigurationOpts_e.swThisConfiguration, "");
                    }
                }

                // Components can be moved only after the folder exists and has been renamed,
                // because the folder feature is the target of the reorder.
                if (components != null && components.Length > 0)
                {
                    var wrArray = Common.Solex.System.Utils.ObjectArrayToDispatchWrapperArray(components);
                    this.AsAssemblyDoc(doc).ReorderComponents(wrArray, feat, ReorderCompInside);
                }
            }
        }

        /// <summary>
        /// Remove folder in Assembly Document.
        /// </summary>
        /// <param name="name">Folder name</param>
        /// <param name="targetFeatureForReorderingComps">Target feature object for reordering components</param>
        /// <param name="doc">ModelDoc2</param>
        public void RemoveFolder(string name, Feature targetFeatureForReorderingComps = null, ModelDoc2 doc = null)
        {
            if (doc == null) doc = this.ActiveDoc;
            if (doc == null) return;
            if (!this.IsAssembly(doc)) return; 
            
            var feat = this.AsAssemblyDoc(doc).FeatureByName(name) as Feature;
            if (feat == null) return;

            // As in GetFolderContent, a folder without the attribute is left alone.
            var attrib = ((Entity)feat).FindAttribute(this._attribDefFolders, 0) as SolidWorks.Interop.sldworks.Attribute;
            if (attrib == null) return;
            var param_1 = attrib.GetParameter(AttribDefFoldersParam1) as Parameter;
            var count = (int)param_1.GetDoubleValue();

            var components = new List<Component2>();
            var nextFeat = feat;
            for (int i = 0; i < count; i++)
            {
                nextFeat = nextFeat.GetNextFeature() as Feature;
                if (nextFeat == null) break;

                var comp = Sx.Component.FromFeature(nextFeat);
                if (comp != null) components.Add(comp);
            }

            if (components.Count > 0)
            {
                var wrArray = Common.Solex.System.Utils.ObjectArrayToDispatchWrapperArray(components.ToArray());
                // With a target, the components are reordered one by one around the target
                // component, and the folder is deleted after they have left it.
                if (targetFeatureForReorderingComps != null)
                {
                    // A target feature that is not a component is passed as the feature, as in
                    // MoveFromFolder.
                    var targetComp = (object)Sx.Component.FromFeature(targetFeatureForReorderingComps) ?? targetFeatureForReorderingComps;
                    foreach(var item in wrArray)
                    {
                        this.AsAssemblyDoc(doc).ReorderComponents(item.WrappedObject as Component2, targetComp,
                                ReorderCompOutside);
                    }

                    feat.Select2(false, -1);
                    // swDelete_Children deletes the folder together with whatever is still inside
                    // it, so it runs only after the reorder.
                    doc.Extension.DeleteSelection2((int)swDeleteSelectionOptions_e.swDelete_Children);
                }
                else
                {
                    // Without a target, the components are moved to just after the origin feature
                    // before the folder is deleted, so they leave the folder before it goes. If
                    // the document has no OriginProfileFeature, nothing is moved.
                    var orgPlane = doc.FirstFeature() as Feature;
                    while(orgPlane != null)
                    {
                        if (orgPlane.GetTypeName2().Equals("OriginProfileFeature"))
                        {
                            this.AsAssemblyDoc(doc).ReorderComponents(wrArray, orgPlane, 
                                ReorderCompAfter);
                            break;
                        }

                        orgPlane = orgPlane.GetNextFeature() as Feature;
                    }

                    feat.Select2(false, -1);
                    doc.Extension.DeleteSelection2((int)swDeleteSelectionOptions_e.swDelete_Children);
                    return;
                }
            }
            else
            {
                // A folder with a count of 0, or one whose next features are not components, is
                // simply deleted along with its children.
                feat.Select2(false, -1);
                doc.Extension.DeleteSelection2((int)swDeleteSelectionOptions_e.swDelete_Children);
            }
        }

        /// <summary>
        /// Move Component2 array to folder.
        /// </summary>
        /// <param name="name">Folder name</param>
        /// <param name="components">Component2 array</param>
        /// <param name="doc">ModelDoc2</param>
        public void MoveToFolder(string name, Component2[] components, ModelDoc2 doc = null)
        {
            if (doc == null) doc = this.ActiveDoc;
            if (doc == null) return;
            if (!this.IsAssembly(doc)) return;

            var feat = this.AsAssemblyDoc(doc).FeatureByName(name) as Feature;
            // Only real FtrFolder features accept components. An empty or null component array
            // does nothing.
            if (feat != null && feat.GetTypeName2() == "FtrFolder")
            {
                if (components != null && components.Length > 0)
                {
                    var wrArray = Common.Solex.System.Utils.ObjectArrayToDispatchWrapperArray(components);
                    this.AsAssemblyDoc(doc).ReorderComponents(wrArray, feat, ReorderCompInside);
                    // The stored count grows with the moved components, so GetFolderContent and
                    // RemoveFolder reach them.
                    var param_1 = (((Entity)feat).FindAttribute(this._attribDefFolders, 0) as SolidWorks.Interop.sldworks.Attribute)?.GetParameter(AttribDefFoldersParam1) as Parameter;
                    param_1?.SetDoubleValue2(param_1.GetDoubleValue() + components.Length, (int)swInConfigurationOpts_e.swThisConfiguration, "");
                }
            }
        }

        /// <summary>
        /// Move Component2 array outside folder.
        /// </summary>
        /// <param name="name">Folder name</param>
        /// <param name="components">Component2 array</param>
        /// <param name="targetFeatureForReorderingComps">Target feature object</param>
        /// <param name="doc">ModelDoc2</param>
        public void MoveFromFolder(string name, Component2[] components, Feature targetFeatureForReorderingComps = null, ModelDoc2 doc = null)
        {
            if (doc == null) doc = this.ActiveDoc;
            if (doc == null) return;
            if (!this.IsAssembly(doc)) return;

            var feat = this.AsAssemblyDoc(doc).FeatureByName(name) as Feature;
            if (feat == null) return;
            if (feat.GetTypeName2() == "FtrFolder")
            {
                // components must not be null here, because Length is read with no check.
                if (components.Length > 0)
                {
                    // With no target, the components are placed after the feature that follows the
                    // folder.
                    var comp_feat = targetFeatureForReorderingComps ?? (feat.GetNextFeature() as Feature);
                    if (comp_feat != null)
                    {
                        var wrArray = Common.Solex.System.Utils.ObjectArrayToDispatchWrapperArray(components);
                        var comp = Sx.Component.FromFeature(comp_feat);
                        // A component target is reordered against the component itself. Any other
                        // feature is passed as the feature.
                        if (comp != null)
                        {
                            this.AsAssemblyDoc(doc).ReorderComponents(wrArray, comp, ReorderCompAfter);
                        }
                        else
                        {
                            this.AsAssemblyDoc(doc).ReorderComponents(wrArray, comp_feat, ReorderCompAfter);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Current SolidWorks Document Object.
        /// </summary>
        public ModelDoc2 CurrentDoc { get; set; }

        /// <summary>
        /// Current active SolidWorks Document Object.
        /// </summary>
        public ModelDoc2 ActiveDoc
        {
            get
            {
                if (Sx.SolidWorks == null) return null;
                return Sx.SolidWorks.ActiveDoc as ModelDoc2;
            }
        }

        /// <summary>
        /// Current active SolidWorks Assembly Document Object.
        /// </summary>
        public AssemblyDoc ActiveAssemblyDoc
        {
            get
            {
                if (Sx.SolidWorks == null) return null;
                return Sx.SolidWorks.ActiveDoc as AssemblyDoc;
            }
        }

        /// <summary>
        /// Current active SolidWorks Part Document Object.
        /// </summary>
        public PartDoc ActivePartDoc
        {
            get
            {
                if (Sx.SolidWorks == null) return null;
                return Sx.SolidWorks.ActiveDoc as PartDoc;
            }
        }

        /// <summary>
        /// Current active SolidWorks Drawing Document Object.
        /// </summary>
        public DrawingDoc ActiveDrawingDoc
        {
            get
            {
                if (Sx.SolidWorks == null) return null;
                return Sx.SolidWorks.ActiveDoc as DrawingDoc;
            }
        }

        /// <summary>
        /// Current active SolidWorks Model View Object.
        /// </summary>
        public ModelView ActiveModelView
        {
            get
            {
                if (this.ActiveDoc == null) return null;
                return this.ActiveDoc.ActiveView as ModelView;
            }
        }

        /// <summary>
        /// Current active SolidWorks Model View Manager Object.
        /// </summary>
        public ModelViewManager ActiveModelViewManager
        {
            get
            {
                // Reading ModelViewManager twice asks SolidWorks for it on each access.
                if (this.ActiveDoc == null || this.ActiveDoc.ModelViewManager == null) return null;
                return this.ActiveDoc.ModelViewManager;
            }
        }

        /// <summary>
        /// Current active SolidWorks FeatureManager Object.
        /// </summary>
        public FeatureManager ActiveFeatureMgr
        {
            get
            {
                if (this.ActiveDoc == null) return null;
                return this.ActiveDoc.FeatureManager;
            }
        }


        /// <summary>
        /// Whether or not SolidWorks document exists by it's title.
        /// </summary>
        /// <param name="title">SolidWorks document title</param>
        /// <returns>True or false</returns>
        public bool Exists(string title)
        {
            return this.Get(title) != null;
        }

        /// <summary>
        /// Get SolidWorks document ny it's title
        /// </summary>
        /// <param name="title">SolidWorks document title</param>
        /// <returns>SolidWorks ModelDoc2 object</returns>
        public ModelDoc2 Get(string title)
        {
            var list = this.DocumentList;
            if (list == null) return null;
            // The match is on the raw GetTitle value, which can include an extension, not on the
            // value from this class's GetTitle. Null entries in the list cause a null dereference
            // here.
            return list.FirstOrDefault(itm => itm.GetTitle() == title);
        }

        /// <summary>
        /// Get property value from current selected document.
        /// </summary>
        /// <param name="key">Property key</param>
        /// <param name="doc">ModelDoc2</param>
        /// <param name="configName">Configuration name</param>
        /// <returns>Property value</returns>
        public string GetPropertyValue(string key, ModelDoc2 doc = null, string configName = "")
        {
            if (doc == null) doc = this.ActiveDoc;
            if (doc == null) return null;

            var custPropMgr = doc.Extension.get_CustomPropertyManager(configName);
            if (custPropMgr == null)
            {
                return null;
            }

            string value = null;
            string resValue;
            // The value is read without the cached flag. A missing key gives whatever Get3 writes
            // to value. resValue, the resolved value, is ignored.
            custPropMgr.Get3(key, false, out value, out resValue);
            return value;
        }

        /// <summary>
        /// Set property value to current selected property in specified document.
        /// </summary>
        /// <param name="key">Property key</param>
        /// <param name="value">Property value</param>
        /// <param name="doc">SolidWorks.Interop.sldworks.ModelDoc2</param>
        /// <param name="configName">Configuration name</param>
        public bool SetPropertyValue(string key, string value, ModelDoc2 doc = null, string configName = "")
        {
            if (doc == null) doc = this.ActiveDoc;
            if (doc == null) return false;

            var custPropMgr = doc.Extension.get_CustomPropertyManager(configName);
            if (custPropMgr == null)
            {
                return false;
            }

            // Add2 creates the property. When it does not report AddedOrChanged, as for a key that
            // exists already, Set writes the value.
            var res = custPropMgr.Add2(key, (int)swCustomInfoType_e.swCustomInfoText, value);
            if (res != (int)swCustomInfoAddResult_e.swCustomInfoAddResult_AddedOrChanged)
            {
                custPropMgr.Set(key, value);
            }

            var set = this.GetPropertyValue(key, doc, configName);
            // Success is judged by reading the value back. A null read-back throws here instead of
            // returning false.
            return set.Equals(value);
        }

        /// <summary>
        /// Return list collection of all active and invisible documents.
        /// </summary>
        public List<ModelDoc2> DocumentList
        {
            get
            {
                // Sx.SolidWorks is not null-checked here, unlike ActiveDoc. Returns null, not an
                // empty list, when no documents are open.
                var docCount = Sx.SolidWorks.GetDocumentCount();
                if (docCount < 1) return null;

                var arrDocObjects = (object[])Sx.SolidWorks.GetDocuments();
                var listDocs = new List<ModelDoc2>(arrDocObjects.Length);
                // The loop runs up to docCount, not the array length. If GetDocuments returns
                // fewer items, this throws. Items that are not ModelDoc2 are added as null.
                for (int i = 0; i < docCount; i++)
                {
                    listDocs.Add(arrDocObjects[i] as ModelDoc2);
                }

                return listDocs;
            }
        }

        /// <summary>
        /// Return collection(Dictionary) of all active and invisible documents.
        /// </summary>
        public Dictionary<string, ModelDoc2> DocumentCollection
        {
            get
            {
                var list = this.DocumentList;
                if (list != null && list.Count > 0)
                {
                    var collection = new Dictionary<string, ModelDoc2>(list.Count);
                    foreach (var itm in list)
                    {
                        // When titles repeat, only the first document with that title is kept.
                        if (!collection.ContainsKey(itm.GetTitle()))
                            collection.Add(itm.GetTitle(), itm);
                    }

                    return collection;
                }

                return null;
            }
        }


        /// <summary>
        /// Get current opened SolidWorks document title.
        /// </summary>
        /// <returns>SolidWorks document</returns>
        public string GetTitle()
        {
            return this.GetTitle(this.ActiveDoc);
        }

        /// <summary>
        /// Get document title from certain opened SolidWorks document object.
        /// </summary>
        /// <param name="modelDoc">SolidWorks ModelDoc2</param>
        /// <returns>Document title</returns>
        public string GetTitle(ModelDoc2 modelDoc)
        {
            // Returns a message string instead of null, so callers can't tell this from a real
            // title by checking for null.
            if (modelDoc == null) return "Object modelDoc is Null!";

            var pathName = modelDoc.GetPathName();
            string title = "";

            if (!String.IsNullOrEmpty(pathName))
            {
                // A saved path with no directory separator leaves the title empty. Otherwise the
                // extension is removed: "C:\\a\\Box.SLDPRT" becomes "Box".
                if (pathName.LastIndexOf(Path.DirectorySeparatorChar) > -1)
                {
                    title = Path.GetFileName(pathName);
                }
            }
            else
            {
                title = modelDoc.GetTitle();
            }

            title = Path.GetFileNameWithoutExtension(title);

            return title;
        }

        /// <summary>
        /// Trying to rebuild current opened SolidWorks document.
        /// </summary>
        /// <param name="modelDoc">SolidWorks ModelDoc2</param>
        /// <returns>True or false</returns>
        public bool TryRebuild(ModelDoc2 modelDoc)
        {
            try
            {
                if (modelDoc != null)
                    return modelDoc.EditRebuild3();
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Trying to rebuild current active SolidWorks document.
        /// </summary>
        /// <returns>True or false</returns>
        public bool TryRebuild()
        {
            return TryRebuild(this.ActiveDoc);
        }

        /// <summary>
        /// Return AssemblyDoc object from current opened ModelDoc2.
        /// </summary>
        /// <returns>SolidWorks.Interop.sldworks.AssemblyDoc</returns>
        public AssemblyDoc AsAssemblyDoc()
        {
            return AsAssemblyDoc(this.ActiveDoc);
        }

        /// <summary>
        /// Return AssemblyDoc object from ModelDoc2.
        /// </summary>
        /// <param name="modelDoc">SolidWorks ModelDoc2</param>
        /// <returns>SolidWorks.Interop.sldworks.AssemblyDoc</returns>
        public AssemblyDoc AsAssemblyDoc(ModelDoc2 modelDoc)
        {
            if (modelDoc != null)
                return modelDoc as AssemblyDoc;

            return null;
        }

        /// <summary>
        /// Return PartDoc object from current opened ModelDoc2.
        /// </summary>
        /// <returns>SolidWorks.Interop.sldworks.PartDoc</returns>
        public PartDoc AsPartDoc()
        {
            return AsPartDoc(this.ActiveDoc);
        }

        /// <summary>
        /// Return PartDoc object from ModelDoc2.
        /// </summary>
        /// <param name="modelDoc">SolidWorks ModelDoc2</param>
        /// <returns>SolidWorks.Interop.sldworks.PartDoc</returns>
        public PartDoc AsPartDoc(ModelDoc2 modelDoc)
        {
            if (modelDoc != null)
                return modelDoc as PartDoc;

            return null;
        }

        /// <summary>
        /// Return DrawingDoc object from current opened ModelDoc2.
        /// </summary>
        /// <returns>SolidWorks.Interop.sldworks.DrawingDoc</returns>
        public DrawingDoc AsDrawingDoc()
        {
            return AsDrawingDoc(this.ActiveDoc);
        }

        /// <summary>
        /// Return DrawingDoc object from ModelDoc2.
        /// </summary>
        /// <param name="modelDoc">SolidWorks ModelDoc2</param>
        /// <returns>SolidWorks.Interop.sldworks.DrawingDoc</returns>
        public DrawingDoc AsDrawingDoc(ModelDoc2 modelDoc)
        {
            if (modelDoc != null)
                return modelDoc as DrawingDoc;

            return null;
        }

        /// <summary>
        /// Return active configuration name from specified ModelDoc2 object.
        /// </summary>
        /// <param name="modelDoc">SolidWorks ModelDoc2</param>
        /// <returns>Active configuration name</returns>
        public string GetActiveConfigurationName(ModelDoc2 modelDoc)
        {
            if (modelDoc == null) return "";
            if (modelDoc.ConfigurationManager == null || modelDoc.ConfigurationManager.ActiveConfiguration == null) return "";

            return modelDoc.ConfigurationManager.ActiveConfiguration.Name;
        }
        /// <summary>
        /// Return active configuration name from current opened ModelDoc2 object.
        /// </summary>
        /// <returns>Active configuration name</returns>
        public string GetActiveConfigurationName()
        {
            return this.GetActiveConfigurationName(this.ActiveDoc);
        }

        /// <summary>
        /// Return if current opened ModelDoc2 is PartDoc.
        /// </summary>
        /// <returns>True or False</returns>
        public bool IsPart()
        {
            return this.IsPart(this.ActiveDoc);
        }

        /// <summary>
        /// Return if passed ModelDoc2 object is PartDoc.
        /// </summary>
        /// <param name="modelDoc">SolidWorks ModelDoc2</param>
        /// <returns>True or false</returns>
        public bool IsPart(ModelDoc2 modelDoc)
        {
            if (modelDoc == null) return false;

            return modelDoc.GetType() == (int)swDocumentTypes_e.swDocPART;
        }

        /// <summary>
        /// Return if current opened ModelDoc2 is AssemblyDoc.
        /// </summary>
        /// <returns>True or False</returns>
        public bool IsAssembly()
        {
            return this.IsAssembly(this.ActiveDoc);
        }

        /// <summary>
        /// Return if passed ModelDoc2 object is AssemblyDoc.
        /// </summary>
        /// <param name="modelDoc">SolidWorks ModelDoc2</param>
        /// <returns>True or false</returns>
        public bool IsAssembly(ModelDoc2 modelDoc)
        {
            if (modelDoc == null) return false;

            return modelDoc.GetType() == (int)swDocumentTypes_e.swDocASSEMBLY;
        }

        /// <summary>
        /// Return if current opened ModelDoc2 is DrawingDoc.
        /// </summary>
        /// <returns>True or False</returns>
        public bool IsDrawing()
        {
            return this.IsDrawing(this.ActiveDoc);
        }

        /// <summary>
        /// Return if passed ModelDoc2 object is DrawingDoc.
        /// </summary>
        /// <param name="modelDoc">SolidWorks ModelDoc2</param>
        /// <returns>True or false</returns>
        public bool IsDrawing(ModelDoc2 modelDoc)
        {
            if (modelDoc == null) return false;

            return modelDoc.GetType() == (int)swDocumentTypes_e.swDocDRAWING;
        }

        /// <summary>
        /// Return if current opened ModelDoc2 is SdmDoc.
        /// </summary>
        /// <returns>True or False</returns>
        public bool IsSdm()
        {
            return this.IsSdm(this.ActiveDoc);
        }

        /// <summary>
        /// Return if passed ModelDoc2 object is SdmDoc.
        /// </summary>
        /// <param name="modelDoc">SolidWorks ModelDoc2</param>
        /// <returns>True or false</returns>
        public bool IsSdm(ModelDoc2 modelDoc)
        {
            if (modelDoc == null) return false;

            return modelDoc.GetType() == (int)swDocumentTypes_e.swDocSDM;
        }

        /// <summary>
        /// Return if current opened ModelDoc2 is NoneDoc.
        /// </summary>
        /// <returns>True or False</returns>
        public bool IsNone()
        {
            return this.IsNone(this.ActiveDoc);
        }

        /// <summary>
        /// Return if passed ModelDoc2 object is NoneDoc.
        /// </summary>
        /// <param name="modelDoc">SolidWorks ModelDoc2</param>
        /// <returns>True or false</returns>
        public bool IsNone(ModelDoc2 modelDoc)
        {
            if (modelDoc == null) return false;

            return modelDoc.GetType() == (int)swDocumentTypes_e.swDocNONE;
        }

        /// <summary>
        /// Return if current opened ModelDoc2 is Part, Assembly, Drawing or Sdm.
        /// </summary>
        /// <returns>True or false</returns>
        public bool IsAny()
        {
            return IsAny(this.ActiveDoc);
        }

        /// <summary>
        /// Return if passed ModelDoc2 object is Part, Assembly, Drawing or Sdm.
        /// </summary>
        /// <param name="modelDoc">SolidWorks ModelDoc2</param>
        /// <returns>True or false</returns>
        public bool IsAny(ModelDoc2 modelDoc)
        {
            if (modelDoc == null) return false;

            return this.IsPart(modelDoc) ||
                    this.IsAssembly(modelDoc) ||
                   this.IsSdm(modelDoc) ||
                   this.IsDrawing(modelDoc);
        }


        public bool IsFeatureMgrTopPaneVisible()
        {
            return this.IsFeatureMgrTopPaneVisible(this.ActiveDoc);
        }

        public bool IsFeatureMgrTopPaneVisible(ModelDoc2 doc)
        {
            if (doc == null) return false;
            if (doc.ModelViewManager == null) return false;

            return this.IsFeatureMgrTopPaneVisible(doc.ModelViewManager);
        }

        public bool IsFeatureMgrTopPaneVisible(ModelViewManager viewManager)
        {
            if (viewManager == null) return false;

            // The 64-bit and 32-bit window-handle getters are chosen to match the process bitness.
            // A handle of 0 means the pane is not shown.
            return ((Common.Solex.System.Utils.Is64Bit()) ? viewManager.GetFeatureMgrViewHWndx64(0) : viewManager.GetFeatureMgrViewHWnd(0)) != 0;
        }


        public bool IsFeatureMgrBottomPaneVisible()
        {
            return this.IsFeatureMgrBottomPaneVisible(this.ActiveDoc);
        }

        public bool IsFeatureMgrBottomPaneVisible(ModelDoc2 doc)
        {
            if (doc == null) return false;
            if (doc.ModelViewManager == null) return false;

            return this.IsFeatureMgrBottomPaneVisible(doc.ModelViewManager);
        }

        public bool IsFeatureMgrBottomPaneVisible(ModelViewManager viewManager)
        {
            if (viewManager == null) return false;

            return ((Common.Solex.System.Utils.Is64Bit()) ? viewManager.GetFeatureMgrViewHWndx64(1) : viewManager.GetFeatureMgrViewHWnd(1)) != 0;
        }

        /// <summary>
        /// Return preview bitmap of the document scaled in greyscale.
        /// </summary>
        /// <returns></returns>
        public Bitmap GetPreviewBitmapGrayscale()
        {
            return this.GetPreviewBitmapGrayscale(this.ActiveDoc, 0, 0, string.Empty);
        }

        /// <summary>
        /// Return preview bitmap with setting configuration name of the document scaled in greyscale.
        /// </summary>
        /// <returns></returns>
        public Bitmap GetPreviewBitmapGrayscale(string configName)
        {
            return this.GetPreviewBitmapGrayscale(this.ActiveDoc, 0, 0, configName);
        }

        /// <summary>
        /// Return preview bitmap of the document scaled in greyscale.
        /// </summary>
        /// <returns></returns>
        public Bitmap GetPreviewBitmapGrayscale(ModelDoc2 modelDoc)
        {
            return this.GetPreviewBitmapGrayscale(modelDoc, 0, 0, string.Empty);
        }

        /// <summary>
        /// Return preview bitmap with setting configuration name of the document scaled in greyscale.
        /// </summary>
        /// <returns></returns>
        public Bitmap GetPreviewBitmapGrayscale(ModelDoc2 modelDoc, string configName)
        {
            return this.GetPreviewBitmapGrayscale(modelDoc, 0, 0, configName);
        }

        /// <summary>
        /// Return preview bitmap of the document given width and height scaled in greyscale.
        /// </summary>
        /// <returns></returns>
        public Bitmap GetPreviewBitmapGrayscale(int width, int height)
        {
            return this.GetPreviewBitmapGrayscale(this.ActiveDoc, width, height, string.Empty);
        }

        /// <summary>
        /// Return preview bitmap of the document given width, height and configuration name scaled in greyscale.
        /// </summary>
        /// <returns></returns>
        public Bitmap GetPreviewBitmapGrayscale(int width, int height, string configName)
        {
            return this.GetPreviewBitmapGrayscale(this.ActiveDoc, width, height, configName);
        }

        /// <summary>
        /// Return preview bitmap of the document given width and height scaled in greyscale.
        /// </summary>
        /// <returns></returns>
        public Bitmap GetPreviewBitmapGrayscale(ModelDoc2 modelDoc, int width, int height)
        {
            return this.GetPreviewBitmapGrayscale(modelDoc, width, height, string.Empty);
        }

        /// <summary>
        /// Return preview bitmap of the document given width, height and configuration name scaled in greyscale.
        /// </summary>
        /// <returns></returns>
        public Bitmap GetPreviewBitmapGrayscale(ModelDoc2 modelDoc, int width, int height, string configName)
        {
            return this.GetPreviewBitmap(modelDoc, width, height, configName, true);
        }

        /// <summary>
        /// Return preview bitmap of the document given width and height scaled.
        /// </summary>
        /// <returns></returns>
        public Bitmap GetPreviewBitmap(ModelDoc2 modelDoc, int width, int height, string configName, bool grayscale)
        {
            try
            {
                // Width or height of 0 keeps the preview at its native size. Otherwise it is
                // resized to exactly width by height.
                var zeroSizes = (width == 0 || height == 0);
                var fileName = modelDoc.GetPathName();
                // The preview comes from the file on disk, so a document that has never been saved
                // has no path to read a preview from.
                var previewBitmapIPict = Sx.SolidWorks.GetPreviewBitmap(fileName, configName);
                var previewIbitmap = Common.Solex.System.Imaging.IPictureDispHost.
                    GetPictureFromIPicture(previewBitmapIPict) as Bitmap;
                if (!zeroSizes) previewIbitmap = BitmapManipulator.ResizeBitmap(previewIbitmap, width, height);

                if (grayscale)
                {
                    previewIbitmap = BitmapManipulator.ConvertToGrayscale(previewIbitmap);
                    // After the greyscale conversion, contrast is raised by a factor of 2.0 so the
                    // grey image does not look flat.
                    previewIbitmap = BitmapManipulator.SetContrast(previewIbitmap, 2.0f);
                }

                return previewIbitmap;
            }
            catch (Exception ex)
            {
                // Every failure, including a null modelDoc or a missing preview, is logged and
                // reported as null.
                Sx.Debug.LogError("SxDoc::GetPreviewBitmap", ex.Message);
            }

            return null;
        }
    }
}
