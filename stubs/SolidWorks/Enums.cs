// Stand-in for the CAD host's interop API (swconst): the enums and members that 003 and 004 use.
// Values are plain and distinct; where the code writes a number (the tolerance types 7 and 8), they agree. The swDocTemplateType* values are bits, as the toolbar ORs them.
namespace SolidWorks.Interop.swconst
{
	public enum swDocumentTypes_e { swDocNONE = 0, swDocPART = 1, swDocASSEMBLY = 2, swDocDRAWING = 3, swDocSDM = 4 }
	public enum swDocTemplateTypes_e { swDocTemplateTypeNONE = 1, swDocTemplateTypePART = 2, swDocTemplateTypeASSEMBLY = 4, swDocTemplateTypeDRAWING = 8, swDocNONE = 0, swDocPART = 1, swDocASSEMBLY = 2, swDocDRAWING = 3, swDocSDM = 4 }
	public enum swTolType_e { swTolNONE = 0, swTolBILAT = 2, swTolLIMIT = 3, swTolSYMMETRIC = 4, swTolFIT = 7, swTolFITWITHTOL = 8, swTolFITTOLONLY = 9, swTolMETRIC = 10 }
	public enum swDimensionType_e { swLinearDimension = 2, swAngularDimension = 3 }
	public enum swSetValueInConfiguration_e { swSetValue_InThisConfiguration = 1, swSetValue_InAllConfigurations = 2, swSetValue_InSpecificConfigurations = 3 }
	public enum swInConfigurationOpts_e { swThisConfiguration = 1, swAllConfiguration = 2, swSpecifyConfiguration = 3 }
	public enum swBodyType_e { swSolidBody = 0, swSheetBody = 1 }
	public enum swComponentSuppressionState_e { swComponentSuppressed = 0, swComponentLightweight = 1, swComponentFullyResolved = 2 }
	public enum swCustomInfoAddResult_e { swCustomInfoAddResult_AddedOrChanged = 0, swCustomInfoAddResult_GenericFail = 1 }
	public enum swCustomInfoType_e { swCustomInfoText = 30 }
	public enum swDeleteSelectionOptions_e { swDelete_Absorbed = 1, swDelete_Children = 2 }
	public enum swFeatureFolderType_e { swFeatureFolder_EmptyBefore = 1, swFeatureFolder_Containing = 2 }
	public enum swParamType_e { swParamTypeDouble = 1 }
	public enum swSelectOption_e { swSelectOptionDefault = 0 }
	public enum swMateType_e { swMateCOINCIDENT = 0, swMateCONCENTRIC = 1, swMatePERPENDICULAR = 2, swMatePARALLEL = 3, swMateTANGENT = 4, swMateDISTANCE = 5, swMateANGLE = 6, swMateUNKNOWN = 7, swMateSYMMETRIC = 8, swMateCAMFOLLOWER = 9, swMateGEAR = 10, swMateWIDTH = 11, swMateLOCKTOSKETCH = 12, swMateRACKPINION = 13, swMateMAXMATES = 14, swMatePATH = 15, swMateLOCK = 16, swMateSCREW = 17, swMateLINEARCOUPLER = 18, swMateUNIVERSALJOINT = 19, swMateCOORDINATE = 20, swMateSLOT = 21, swMateHINGE = 22 }
	public enum swMateAlign_e { swMateAlignALIGNED = 0, swMateAlignANTI_ALIGNED = 1, swMateAlignCLOSEST = 2, swAlignNONE = 3, swAlignSAME = 4, swAlignAGAINST = 5 }
	// The add-in turns these names into its own return codes, so they carry the same names.
	public enum swAddMateError_e { ErrorUknown = 0, NoError = 1, IncorrectMateType = 2, IncorrectAlignment = 3, IncorrectSelections = 4, OverDefinedAssembly = 5, IncorrectGearRatios = 6 }
	public enum swUserPreferenceToggle_e { swAutomaticDrawingViewUpdateForceOff, swDrawingViewSmoothDynamicMotion, swEdgesDisplayShadedPlanes, swEdgesHighlightFeatureEdges, swPerformanceAlwaysGenerateCurvature, swPerformanceDynamicUpdateOnMove, swPerformancePreviewDuringOpen, swPerformanceVerifyOnRebuild, swTransparencyHighQualityDynamic, swUseAlphaTransparency, swUseShadedPreview }
	public enum swUserPreferenceDoubleValue_e { swMateAnimationSpeed = 100 }
	public enum swUserPreferenceIntegerValue_e { }
	public enum swUserPreferenceStringValue_e { }
	public enum swSelectType_e
	{
		swSelNOTHING = 0, swSelEDGES, swSelFACES, swSelVERTICES, swSelDATUMPLANES, swSelDATUMAXES, swSelDATUMPOINTS, swSelOLEITEMS,
		swSelATTRIBUTES, swSelSKETCHES, swSelSKETCHSEGS, swSelSKETCHPOINTS, swSelDRAWINGVIEWS, swSelGTOLS, swSelDIMENSIONS, swSelNOTES,
		swSelSECTIONLINES, swSelDETAILCIRCLES, swSelSECTIONTEXT, swSelSHEETS, swSelCOMPONENTS, swSelMATES, swSelBODYFEATURES, swSelREFCURVES,
		swSelEXTSKETCHSEGS, swSelEXTSKETCHPOINTS, swSelSKETCHPOINTFEAT, swSelCOSMETICTHREADS
	}
}
