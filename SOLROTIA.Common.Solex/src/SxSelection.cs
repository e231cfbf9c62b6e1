/*
 * Gives access to a document's SolidWorks selection manager, defaulting to the active document
 * from Sx.Doc. It also turns selection or feature type names into short upper-case type names.
 * Both GetTypeName overloads share PLANE, AXIS, ATTRIBUTE, SKETCH, MATE, SECTIONLINE,
 * DETAILCIRCLE, REFCURVE, CTHREAD and BODYFEATURE, and return an empty string for anything they do
 * not map.
 */
namespace SOLROTIA.Common.Solex
{
	using global::System;
    using global::System.Collections.Generic;

    using SolidWorks.Interop.sldworks;
    using SolidWorks.Interop.swconst;

    /// <summary>
    /// Hides this type from COM clients even when its assembly is COM-visible.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class SxSelection
    {
        /// <summary>
        /// Looked up again on every read, so it follows the currently active document and is null
        /// when none is active.
        /// </summary>
        public SelectionMgr ActiveSelectionMgr
        {
            get { return GetSelectionManager(); }
        }

        public SelectionMgr GetSelectionManager()
        {
            if(Sx.Doc.ActiveDoc != null)
                return Sx.Doc.ActiveDoc.SelectionManager as SelectionMgr;
            return null;
        }

        /// <summary>
        /// The as cast gives null instead of throwing when the object is not a SelectionMgr.
        /// </summary>
        public SelectionMgr GetSelectionManager(ModelDoc2 modDoc)
        {
            if (modDoc == null)
                return null;
            return modDoc.SelectionManager as SelectionMgr;
        }

        public SelectData GetSelectData(int mark)
        {
            return GetSelectData(Sx.Doc.ActiveDoc, mark);
        }

        public SelectData GetSelectData(ModelDoc2 modDoc, int mark)
        {
            if (modDoc == null)
                return null;
            // This direct cast throws when SelectionManager is not a SelectionMgr, unlike the as
            // cast in GetSelectionManager. Each call creates a fresh SelectData carrying the given
            // mark.
            SelectData sd = ((SelectionMgr)modDoc.SelectionManager).CreateSelectData();
            sd.Mark = mark;
            return sd;
        }

        /// <summary>
        /// Maps a selection type to its short name; for example, swSelFACES gives FACE and
        /// swSelSKETCHSEGS gives SKETCHSEGMENT.
        /// </summary>
        public string GetTypeName(swSelectType_e selectType)
        {
            string typeName = "";

            switch(selectType)
            {
                case swSelectType_e.swSelDATUMPLANES: typeName = "PLANE"; break;
                case swSelectType_e.swSelFACES: typeName = "FACE"; break;
                case swSelectType_e.swSelDATUMAXES: typeName = "AXIS"; break;
                case swSelectType_e.swSelATTRIBUTES: typeName = "ATTRIBUTE"; break;
                case swSelectType_e.swSelSKETCHES: typeName = "SKETCH"; break;
                case swSelectType_e.swSelSKETCHPOINTS: typeName = "SKETCHPOINT"; break;
                case swSelectType_e.swSelEXTSKETCHPOINTS: typeName = "EXTSKETCHPOINT"; break;
                case swSelectType_e.swSelSKETCHPOINTFEAT: typeName = "SKETCHPOINTFEAT"; break;
                case swSelectType_e.swSelSKETCHSEGS: typeName = "SKETCHSEGMENT"; break;
                case swSelectType_e.swSelEXTSKETCHSEGS: typeName = "EXTSKETCHSEGMENT"; break;
                case swSelectType_e.swSelMATES: typeName = "MATE"; break;
                case swSelectType_e.swSelSECTIONLINES: typeName = "SECTIONLINE"; break;
                case swSelectType_e.swSelDETAILCIRCLES: typeName = "DETAILCIRCLE"; break;
                case swSelectType_e.swSelREFCURVES: typeName = "REFCURVE"; break;
                case swSelectType_e.swSelCOSMETICTHREADS: typeName = "CTHREAD"; break;
                case swSelectType_e.swSelBODYFEATURES: typeName = "BODYFEATURE"; break;
                // These cases, like any type not listed, leave the name empty.
                case swSelectType_e.swSelVERTICES: break;
                case swSelectType_e.swSelDATUMPOINTS: break;
                case swSelectType_e.swSelOLEITEMS: break;
                case swSelectType_e.swSelDRAWINGVIEWS: break;
                case swSelectType_e.swSelGTOLS: break;
                case swSelectType_e.swSelDIMENSIONS: break;
                case swSelectType_e.swSelNOTES: break;
                case swSelectType_e.swSelSECTIONTEXT: break;
                case swSelectType_e.swSelSHEETS: break;
                case swSelectType_e.swSelCOMPONENTS: break;
            }

            return typeName;
        }

        /// <summary>
        /// Maps a type name string to the same short names with an exact, case-sensitive match:
        /// Fillet gives BODYFEATURE, MateCoincident gives MATE, and refplane gives an empty string
        /// because only RefPlane matches. No input here yields FACE or the sketch point and segment
        /// names of the other overload.
        /// </summary>
        public string GetTypeName(string typeName)
        {
            string shortString = "";

            switch (typeName)
            {
                case "RefPlane": shortString = "PLANE"; break;
                case "RefAxis": shortString = "AXIS"; break;
                case "Attribute": shortString = "ATTRIBUTE"; break;
                // These three type names all map to SKETCH.
                case "SketchBlockDef":
                case "SketchBitmap":
                case "SketchBend":
                    shortString = "SKETCH"; break;
                case "MateCoincident":
                case "MateConcentric":
                case "MateDistanceDim":
                case "MateParallel":
                case "MateTangent":
                    shortString = "MATE"; break;
                case "DrSectionLine": shortString = "SECTIONLINE"; break;
                case "DetailCircle": shortString = "DETAILCIRCLE"; break;
                case "RefCurve":
                case "ReferenceCurve":
                    shortString = "REFCURVE"; break;
                case "CosmeticThread": shortString = "CTHREAD"; break;
                // Every type name in this group maps to the single name BODYFEATURE.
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
                    shortString = "BODYFEATURE"; break;
            }
            // A null input matches no case and returns the empty string.
            return shortString;
        }
    }
}
