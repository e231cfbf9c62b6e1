namespace SOLROTIA.Common.Solex
{
    /// <summary>The sx event mgr type enum.</summary>
    public enum SxEventMgrTypeEnum
    {
        /// <summary>The documen load notify.</summary>
        DocumentLoadNotify = 1, 

        /// <summary>The active model doc change notify.</summary>
        ActiveModelDocChangeNotify, 

        /// <summary>The prompt for filename notify.</summary>
        PromptForFilenameNotify,

        /// <summary>The prompt for multiple file names notify.</summary>
        PromptForMultipleFileNamesNotify, 

        /// <summary>The property sheet create notify.</summary>
        PropertySheetCreateNotify,

        /// <summary>The referenced file pre notify.</summary>
        ReferencedFilePreNotify,

        /// <summary>The reference not found notify.</summary>
        ReferenceNotFoundNotify, 

        /// <summary>The light sheet create notify.</summary>
        LightSheetCreateNotify, 

        /// <summary>The journal write notify.</summary>
        JournalWriteNotify, 

        /// <summary>The file open pre notify.</summary>
        FileOpenPreNotify, 

        /// <summary>The file open post notify.</summary>
        FileOpenPostNotify, 

        /// <summary>The file open notify.</summary>
        FileOpenNotify, 

        /// <summary>The file new pre notify.</summary>
        FileNewPreNotify, 

        /// <summary>The file new notify.</summary>
        FileNewNotify, 

        /// <summary>The end translation notify.</summary>
        EndTranslationNotify,

        /// <summary>The end record notify.</summary>
        EndRecordNotify, 

        /// <summary>The destroy notify.</summary>
        DestroyNotify, 

        /// <summary>The command close notify.</summary>
        CommandCloseNotify, 

        /// <summary>The begin translation notify.</summary>
        BeginTranslationNotify, 

        /// <summary>The begin record notify.</summary>
        BeginRecordNotify, 

        /// <summary>The active doc change notify.</summary>
        ActiveDocChangeNotify
    }

    /// <summary>The sx event mgr doc type enum.</summary>
    public enum SxEventMgrDocTypeEnum
    {
        /// <summary>The part.</summary>
        Part = 0, 

        /// <summary>The assembly.</summary>
        Assembly = 1, 

        /// <summary>The drawing.</summary>
        Drawing = 2, 
    }

    /// <summary>The sx event mgr doc action type enum.</summary>
    public enum SxEventMgrDocActionTypeEnum
    {
        /// <summary>The part active config change notify.</summary>
        PartActiveConfigChangeNotify = 1, 

        /// <summary>The part active config change post notify.</summary>
        PartActiveConfigChangePostNotify, 

        /// <summary>The part active display state change post notify.</summary>
        PartActiveDisplayStateChangePostNotify, 

        /// <summary>The part active display state change pre notify.</summary>
        PartActiveDisplayStateChangePreNotify, 

        /// <summary>The part active view change notify.</summary>
        PartActiveViewChangeNotify, 

        /// <summary>The part add custom property notify.</summary>
        PartAddCustomPropertyNotify, 

        /// <summary>The part add dve page pre notify.</summary>
        PartAddDvePagePreNotify,

        /// <summary>The part add item notify.</summary>
        PartAddItemNotify, 

        /// <summary>The part auto save notify.</summary>
        PartAutoSaveNotify, 

        /// <summary>The part auto save to storage notify.</summary>
        PartAutoSaveToStorageNotify,

        /// <summary>The part auto save to storage store notify.</summary>
        PartAutoSaveToStorageStoreNotify, 

        /// <summary>The part body visible change notify.</summary>
        PartBodyVisibleChangeNotify, 

        /// <summary>The part change custom property notify.</summary>
        PartChangeCustomPropertyNotify, 

        /// <summary>The part clear selections notify.</summary>
        PartClearSelectionsNotify, 

        /// <summary>The part close design table notify.</summary>
        PartCloseDesignTableNotify, 

        /// <summary>The part configuration change notify.</summary>
        PartConfigurationChangeNotify, 

        /// <summary>The part delete custom property notify.</summary>
        PartDeleteCustomPropertyNotify, 

        /// <summary>The part delete item notify.</summary>
        PartDeleteItemNotify, 

        /// <summary>The part delete item pre notify.</summary>
        PartDeleteItemPreNotify, 

        /// <summary>The part delete selection pre notify.</summary>
        PartDeleteSelectionPreNotify, 

        /// <summary>The part destroy notify 2.</summary>
        PartDestroyNotify2, 

        /// <summary>The part dimension change notify.</summary>
        PartDimensionChangeNotify, 

        /// <summary>The part drag state change notify.</summary>
        PartDragStateChangeNotify, 

        /// <summary>The part equation editor post notify.</summary>
        PartEquationEditorPostNotify, 

        /// <summary>The part equation editor pre notify.</summary>
        PartEquationEditorPreNotify, 

        /// <summary>The part feature edit pre notify.</summary>
        PartFeatureEditPreNotify, 

        /// <summary>The part feature manager filter string change notify.</summary>
        PartFeatureManagerFilterStringChangeNotify, 

        /// <summary>The part feature manager tree rebuild notify.</summary>
        PartFeatureManagerTreeRebuildNotify,

        /// <summary>The part feature sketch edit pre notify.</summary>
        PartFeatureSketchEditPreNotify, 

        /// <summary>The part file drop post notify.</summary>
        PartFileDropPostNotify,

        /// <summary>The part file drop pre notify.</summary>
        PartFileDropPreNotify,

        /// <summary>The part file reload cancel notify.</summary>
        PartFileReloadCancelNotify, 

        /// <summary>The part file reload notify.</summary>
        PartFileReloadNotify,

        /// <summary>The part file reload pre notify.</summary>
        PartFileReloadPreNotify, 

        /// <summary>The part file save as notify 2.</summary>
        PartFileSaveAsNotify2, 

        /// <summary>The part file save notify.</summary>
        PartFileSaveNotify, 

        /// <summary>The part file save post cancel notify.</summary>
        PartFileSavePostCancelNotify, 

        /// <summary>The part file save post notify.</summary>
        PartFileSavePostNotify, 

        /// <summary>The part flip loop notify.</summary>
        PartFlipLoopNotify, 

        /// <summary>The part dynamic highlight notify</summary>
        PartDynamicHighlightNotify,

        /// <summary>The part lighting dialog create notify.</summary>
        PartLightingDialogCreateNotify, 

        /// <summary>The part load from storage notify.</summary>
        PartLoadFromStorageNotify, 

        /// <summary>The part load from storage store notify.</summary>
        PartLoadFromStorageStoreNotify, 

        /// <summary>The part modify notify.</summary>
        PartModifyNotify, 

        /// <summary>The part new selection notify.</summary>
        PartNewSelectionNotify, 

        /// <summary>The part open design table notify.</summary>
        PartOpenDesignTableNotify, 

        /// <summary>The part prompt bodies to keep notify.</summary>
        PartPromptBodiesToKeepNotify, 

        /// <summary>The part redo post notify.</summary>
        PartRedoPostNotify, 

        /// <summary>The part redo pre notify.</summary>
        PartRedoPreNotify, 

        /// <summary>The part regen notify.</summary>
        PartRegenNotify, 

        /// <summary>The part regen post notify 2.</summary>
        PartRegenPostNotify2, 

        /// <summary>The part rename item notify.</summary>
        PartRenameItemNotify, 

        /// <summary>The part save to storage notify.</summary>
        PartSaveToStorageNotify, 

        /// <summary>The part save to storage store notify.</summary>
        PartSaveToStorageStoreNotify, 

        /// <summary>The part sensor alert pre notify.</summary>
        PartSensorAlertPreNotify, 

        /// <summary>The part sketch solve notify.</summary>
        PartSketchSolveNotify, 

        /// <summary>The part suppression state change notify.</summary>
        PartSuppressionStateChangeNotify, 

        /// <summary>The part undo post notify.</summary>
        PartUndoPostNotify, 

        /// <summary>The part undo pre notify.</summary>
        PartUndoPreNotify, 

        /// <summary>The part units change notify.</summary>
        PartUnitsChangeNotify, 

        /// <summary>The part user selection pre notify.</summary>
        PartUserSelectionPreNotify, 

        /// <summary>The part view new notify 2.</summary>
        PartViewNewNotify2, 

        /// <summary>The part weldment cut list update post notify.</summary>
        PartWeldmentCutListUpdatePostNotify,

        /// <summary>The assembly active config change notify.</summary>
        AssemblyActiveConfigChangeNotify = 101, 

        /// <summary>The assembly active config change post notify.</summary>
        AssemblyActiveConfigChangePostNotify, 

        /// <summary>The assembly active display state change post notify.</summary>
        AssemblyActiveDisplayStateChangePostNotify, 

        /// <summary>The assembly active display state change pre notify.</summary>
        AssemblyActiveDisplayStateChangePreNotify, 

        /// <summary>The assembly active view change notify.</summary>
        AssemblyActiveViewChangeNotify,

        /// <summary>The assembly add custom property notify.</summary>
        AssemblyAddCustomPropertyNotify, 

        /// <summary>The assembly add dve page pre notify.</summary>
        AssemblyAddDvePagePreNotify, 

        /// <summary>The assembly add item notify.</summary>
        AssemblyAddItemNotify, 

        /// <summary>The assembly add mate post notify.</summary>
        AssemblyAddMatePostNotify, 

        /// <summary>The assembly assembly electrical data update notify.</summary>
        AssemblyAssemblyElectricalDataUpdateNotify, 

        /// <summary>The assembly auto save notify.</summary>
        AssemblyAutoSaveNotify,

        /// <summary>The assembly auto save to storage notify.</summary>
        AssemblyAutoSaveToStorageNotify, 

        /// <summary>The assembly auto save to storage store notify.</summary>
        AssemblyAutoSaveToStorageStoreNotify,

        /// <summary>The assembly begin in context edit notify.</summary>
        AssemblyBeginInContextEditNotify, 

        /// <summary>The assembly body visible change notify.</summary>
        AssemblyBodyVisibleChangeNotify, 

        /// <summary>The assembly change custom property notify.</summary>
        AssemblyChangeCustomPropertyNotify, 

        /// <summary>The assembly clear selections notify.</summary>
        AssemblyClearSelectionsNotify, 

        /// <summary>The assembly close design table notify.</summary>
        AssemblyCloseDesignTableNotify, 

        /// <summary>The assembly component configuration change notify.</summary>
        AssemblyComponentConfigurationChangeNotify, 

        /// <summary>The assembly component display state change notify.</summary>
        AssemblyComponentDisplayStateChangeNotify, 

        /// <summary>The assembly component move notify 2.</summary>
        AssemblyComponentMoveNotify2, 

        /// <summary>The assembly component reorganize notify.</summary>
        AssemblyComponentReorganizeNotify, 

        /// <summary>The assembly component state change notify 2.</summary>
        AssemblyComponentStateChangeNotify2,

        /// <summary>The assembly component visible change notify.</summary>
        AssemblyComponentVisibleChangeNotify, 

        /// <summary>The assembly configuration change notify.</summary>
        AssemblyConfigurationChangeNotify,

        /// <summary>The assembly delete custom property notify.</summary>
        AssemblyDeleteCustomPropertyNotify, 

        /// <summary>The assembly delete item notify.</summary>
        AssemblyDeleteItemNotify, 

        /// <summary>The assembly delete item pre notify.</summary>
        AssemblyDeleteItemPreNotify, 

        /// <summary>The assembly delete selection pre notify.</summary>
        AssemblyDeleteSelectionPreNotify, 

        /// <summary>The assembly destroy notify 2.</summary>
        AssemblyDestroyNotify2, 

        /// <summary>The assembly dimension change notify.</summary>
        AssemblyDimensionChangeNotify, 

        /// <summary>The assembly drag state change notify.</summary>
        AssemblyDragStateChangeNotify, 

        /// <summary>The assembly end in context edit notify.</summary>
        AssemblyEndInContextEditNotify, 

        /// <summary>The assembly equation editor post notify.</summary>
        AssemblyEquationEditorPostNotify, 

        /// <summary>The assembly equation editor pre notify.</summary>
        AssemblyEquationEditorPreNotify, 

        /// <summary>The assembly feature edit pre notify.</summary>
        AssemblyFeatureEditPreNotify,

        /// <summary>The assembly feature manager filter string change notify.</summary>
        AssemblyFeatureManagerFilterStringChangeNotify, 

        /// <summary>The assembly feature manager tree rebuild notify.</summary>
        AssemblyFeatureManagerTreeRebuildNotify, 

        /// <summary>The assembly feature sketch edit pre notify.</summary>
        AssemblyFeatureSketchEditPreNotify, 

        /// <summary>The assembly file drop post notify.</summary>
        AssemblyFileDropPostNotify, 

        /// <summary>The assembly file drop pre notify.</summary>
        AssemblyFileDropPreNotify, 

        /// <summary>The assembly file reload cancel notify.</summary>
        AssemblyFileReloadCancelNotify,

        /// <summary>The assembly file reload notify.</summary>
        AssemblyFileReloadNotify, 

        /// <summary>The assembly file reload pre notify.</summary>
        AssemblyFileReloadPreNotify, 

        /// <summary>The assembly file save as notify 2.</summary>
        AssemblyFileSaveAsNotify2, 

        /// <summary>The assembly file save notify.</summary>
        AssemblyFileSaveNotify,

        /// <summary>The assembly file save post cancel notify.</summary>
        AssemblyFileSavePostCancelNotify, 

        /// <summary>The assembly file save post notify.</summary>
        AssemblyFileSavePostNotify, 

        /// <summary>The assembly flip loop notify.</summary>
        AssemblyFlipLoopNotify, 

        /// <summary>The assembly interference notify.</summary>
        AssemblyInterferenceNotify, 

        /// <summary>The assembly lighting dialog create notify.</summary>
        AssemblyLightingDialogCreateNotify, 

        /// <summary>The assembly load from storage notify.</summary>
        AssemblyLoadFromStorageNotify, 

        /// <summary>The assembly load from storage store notify.</summary>
        AssemblyLoadFromStorageStoreNotify,

        /// <summary>The assembly modify notify.</summary>
        AssemblyModifyNotify, 

        /// <summary>The assembly new selection notify.</summary>
        AssemblyNewSelectionNotify, 

        /// <summary>The assembly open design table notify.</summary>
        AssemblyOpenDesignTableNotify,

        /// <summary>The assembly prompt bodies to keep notify.</summary>
        AssemblyPromptBodiesToKeepNotify, 

        /// <summary>The assembly redo post notify.</summary>
        AssemblyRedoPostNotify, 

        /// <summary>The assembly redo pre notify.</summary>
        AssemblyRedoPreNotify,

        /// <summary>The assembly regen notify.</summary>
        AssemblyRegenNotify, 

        /// <summary>The assembly regen post notify 2.</summary>
        AssemblyRegenPostNotify2, 

        /// <summary>The assembly rename item notify.</summary>
        AssemblyRenameItemNotify, 

        /// <summary>The assembly save to storage notify.</summary>
        AssemblySaveToStorageNotify, 

        /// <summary>The assembly save to storage store notify.</summary>
        AssemblySaveToStorageStoreNotify, 

        /// <summary>The assembly selective open post notify.</summary>
        AssemblySelectiveOpenPostNotify, 

        /// <summary>The assembly sensor alert pre notify.</summary>
        AssemblySensorAlertPreNotify, 

        /// <summary>The assembly sketch solve notify.</summary>
        AssemblySketchSolveNotify, 

        /// <summary>The assembly suppression state change notify.</summary>
        AssemblySuppressionStateChangeNotify,

        /// <summary>The assembly undo post notify.</summary>
        AssemblyUndoPostNotify, 

        /// <summary>The assembly undo pre notify.</summary>
        AssemblyUndoPreNotify, 

        /// <summary>The assembly units change notify.</summary>
        AssemblyUnitsChangeNotify, 

        /// <summary>The assembly user selection pre notify.</summary>
        AssemblyUserSelectionPreNotify, 

        /// <summary>The assembly view new notify 2.</summary>
        AssemblyViewNewNotify2, 

        /// <summary>The drawing active config change notify.</summary>
        DrawingActiveConfigChangeNotify = 201,

        /// <summary>The drawing active config change post notify.</summary>
        DrawingActiveConfigChangePostNotify, 

        /// <summary>The drawing add custom property notify.</summary>
        DrawingAddCustomPropertyNotify, 

        /// <summary>The drawing add dve page pre notify.</summary>
        DrawingAddDvePagePreNotify, 

        /// <summary>The drawing add item notify.</summary>
        DrawingAddItemNotify, 

        /// <summary>The drawing auto save notify.</summary>
        DrawingAutoSaveNotify,

        /// <summary>The drawing auto save to storage notify.</summary>
        DrawingAutoSaveToStorageNotify, 

        /// <summary>The drawing auto save to storage store notify.</summary>
        DrawingAutoSaveToStorageStoreNotify,

        /// <summary>The drawing change custom property notify.</summary>
        DrawingChangeCustomPropertyNotify, 

        /// <summary>The drawing clear selections notify.</summary>
        DrawingClearSelectionsNotify, 

        /// <summary>The drawing delete custom property notify.</summary>
        DrawingDeleteCustomPropertyNotify,

        /// <summary>The drawing delete item notify.</summary>
        DrawingDeleteItemNotify, 

        /// <summary>The drawing delete item pre notify.</summary>
        DrawingDeleteItemPreNotify, 

        /// <summary>The drawing delete selection pre notify.</summary>
        DrawingDeleteSelectionPreNotify, 

        /// <summary>The drawing destroy notify 2.</summary>
        DrawingDestroyNotify2, 

        /// <summary>The drawing dimension change notify.</summary>
        DrawingDimensionChangeNotify, 

        /// <summary>The drawing equation editor post notify.</summary>
        DrawingEquationEditorPostNotify, 

        /// <summary>The drawing equation editor pre notify.</summary>
        DrawingEquationEditorPreNotify,

        /// <summary>The drawing feature manager tree rebuild notify.</summary>
        DrawingFeatureManagerTreeRebuildNotify, 

        /// <summary>The drawing file reload cancel notify.</summary>
        DrawingFileReloadCancelNotify, 

        /// <summary>The drawing file reload notify.</summary>
        DrawingFileReloadNotify, 

        /// <summary>The drawing file reload pre notify.</summary>
        DrawingFileReloadPreNotify, 

        /// <summary>The drawing file save as notify 2.</summary>
        DrawingFileSaveAsNotify2, 

        /// <summary>The drawing file save notify.</summary>
        DrawingFileSaveNotify, 

        /// <summary>The drawing file save post cancel notify.</summary>
        DrawingFileSavePostCancelNotify, 

        /// <summary>The drawing file save post notify.</summary>
        DrawingFileSavePostNotify, 

        /// <summary>The drawing load from storage notify.</summary>
        DrawingLoadFromStorageNotify,

        /// <summary>The drawing load from storage store notify.</summary>
        DrawingLoadFromStorageStoreNotify, 

        /// <summary>The drawing modify notify.</summary>
        DrawingModifyNotify, 

        /// <summary>The drawing new selection notify.</summary>
        DrawingNewSelectionNotify, 

        /// <summary>The drawing redo post notify.</summary>
        DrawingRedoPostNotify, 

        /// <summary>The drawing redo pre notify.</summary>
        DrawingRedoPreNotify, 

        /// <summary>The drawing regen notify.</summary>
        DrawingRegenNotify,

        /// <summary>The drawing rename item notify.</summary>
        DrawingRenameItemNotify, 

        /// <summary>The drawing save to storage notify.</summary>
        DrawingSaveToStorageNotify, 

        /// <summary>The drawing save to storage store notify.</summary>
        DrawingSaveToStorageStoreNotify, 

        /// <summary>The drawing sketch solve notify.</summary>
        DrawingSketchSolveNotify, 

        /// <summary>The drawing undo post notify.</summary>
        DrawingUndoPostNotify,

        /// <summary>The drawing undo pre notify.</summary>
        DrawingUndoPreNotify, 

        /// <summary>The drawing units change notify.</summary>
        DrawingUnitsChangeNotify, 

        /// <summary>The drawing user selection pre notify.</summary>
        DrawingUserSelectionPreNotify, 

        /// <summary>The drawing view new notify 2.</summary>
        DrawingViewNewNotify2, 

        /// <summary>The drawing view create pre notify.</summary>
        DrawingViewCreatePreNotify,
    }
}
