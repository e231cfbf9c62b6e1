using SolidWorks.Interop.sldworks;

namespace SOLROTIA.Common.Solex
{
    public partial class SxEventMgr
    {
        #region Methods - Attaching

        /// <summary>
        /// Hooks the application handlers to the host's events.
        /// </summary>
        public void AttachEventActions()
        {
            var swApp = Sx.SolidWorks;
            swApp.ActiveDocChangeNotify += SolidWorks_ActiveDocChangeNotify;
            swApp.ActiveModelDocChangeNotify += SolidWorks_ActiveModelDocChangeNotify;
            swApp.BeginRecordNotify += SolidWorks_BeginRecordNotify;
            swApp.BeginTranslationNotify += SolidWorks_BeginTranslationNotify;
            swApp.CommandCloseNotify += SolidWorks_CommandCloseNotify;
            swApp.DestroyNotify += SolidWorks_DestroyNotify;
            swApp.DocumentLoadNotify2 += SolidWorks_DocumentLoadNotify2;
            swApp.EndRecordNotify += SolidWorks_EndRecordNotify;
            swApp.EndTranslationNotify += SolidWorks_EndTranslationNotify;
            swApp.FileNewNotify += SolidWorks_FileNewNotify;
            swApp.FileNewPreNotify += SolidWorks_FileNewPreNotify;
            swApp.FileOpenNotify += SolidWorks_FileOpenNotify;
            swApp.FileOpenPostNotify += SolidWorks_FileOpenPostNotify;
            swApp.FileOpenPreNotify += SolidWorks_FileOpenPreNotify;
            swApp.JournalWriteNotify += SolidWorks_JournalWriteNotify;
            swApp.LightSheetCreateNotify += SolidWorks_LightSheetCreateNotify;
            swApp.PromptForFilenameNotify += SolidWorks_PromptForFilenameNotify;
            swApp.PromptForMultipleFileNamesNotify += SolidWorks_PromptForMultipleFileNamesNotify;
            swApp.PropertySheetCreateNotify += SolidWorks_PropertySheetCreateNotify;
            swApp.ReferenceNotFoundNotify += SolidWorks_ReferenceNotFoundNotify;
            swApp.ReferencedFilePreNotify += SolidWorks_ReferencedFilePreNotify;
        }

        /// <summary>
        /// Unhooks the application handlers from the host's events.
        /// </summary>
        public void DetachEventActions()
        {
            var swApp = Sx.SolidWorks;
            swApp.ActiveDocChangeNotify -= SolidWorks_ActiveDocChangeNotify;
            swApp.ActiveModelDocChangeNotify -= SolidWorks_ActiveModelDocChangeNotify;
            swApp.BeginRecordNotify -= SolidWorks_BeginRecordNotify;
            swApp.BeginTranslationNotify -= SolidWorks_BeginTranslationNotify;
            swApp.CommandCloseNotify -= SolidWorks_CommandCloseNotify;
            swApp.DestroyNotify -= SolidWorks_DestroyNotify;
            swApp.DocumentLoadNotify2 -= SolidWorks_DocumentLoadNotify2;
            swApp.EndRecordNotify -= SolidWorks_EndRecordNotify;
            swApp.EndTranslationNotify -= SolidWorks_EndTranslationNotify;
            swApp.FileNewNotify -= SolidWorks_FileNewNotify;
            swApp.FileNewPreNotify -= SolidWorks_FileNewPreNotify;
            swApp.FileOpenNotify -= SolidWorks_FileOpenNotify;
            swApp.FileOpenPostNotify -= SolidWorks_FileOpenPostNotify;
            swApp.FileOpenPreNotify -= SolidWorks_FileOpenPreNotify;
            swApp.JournalWriteNotify -= SolidWorks_JournalWriteNotify;
            swApp.LightSheetCreateNotify -= SolidWorks_LightSheetCreateNotify;
            swApp.PromptForFilenameNotify -= SolidWorks_PromptForFilenameNotify;
            swApp.PromptForMultipleFileNamesNotify -= SolidWorks_PromptForMultipleFileNamesNotify;
            swApp.PropertySheetCreateNotify -= SolidWorks_PropertySheetCreateNotify;
            swApp.ReferenceNotFoundNotify -= SolidWorks_ReferenceNotFoundNotify;
            swApp.ReferencedFilePreNotify -= SolidWorks_ReferencedFilePreNotify;
        }

        /// <summary>
        /// Hooks every handler of the document kind to the document and makes it the current one of
        /// its kind. The handlers are unhooked first, so repeated attaches never hook a handler twice.
        /// </summary>
        private void AttachEventDocActions(SxEventMgrDocTypeEnum docType, SxEventMgrDocAction docAction, ModelDoc2 doc)
        {
            DetachEventDocActions(docType, doc);
            switch (docType)
            {
                case SxEventMgrDocTypeEnum.Part:
                    CurrentPartDoc = (PartDoc)doc;
                    CurrentPartDoc.ActiveConfigChangeNotify += Part_ActiveConfigChangeNotify;
                    CurrentPartDoc.ActiveConfigChangePostNotify += Part_ActiveConfigChangePostNotify;
                    CurrentPartDoc.ActiveDisplayStateChangePostNotify += Part_ActiveDisplayStateChangePostNotify;
                    CurrentPartDoc.ActiveDisplayStateChangePreNotify += Part_ActiveDisplayStateChangePreNotify;
                    CurrentPartDoc.ActiveViewChangeNotify += Part_ActiveViewChangeNotify;
                    CurrentPartDoc.AddCustomPropertyNotify += Part_AddCustomPropertyNotify;
                    CurrentPartDoc.AddDvePagePreNotify += Part_AddDvePagePreNotify;
                    CurrentPartDoc.AddItemNotify += Part_AddItemNotify;
                    CurrentPartDoc.AutoSaveNotify += Part_AutoSaveNotify;
                    CurrentPartDoc.AutoSaveToStorageNotify += Part_AutoSaveToStorageNotify;
                    CurrentPartDoc.AutoSaveToStorageStoreNotify += Part_AutoSaveToStorageStoreNotify;
                    CurrentPartDoc.BodyVisibleChangeNotify += Part_BodyVisibleChangeNotify;
                    CurrentPartDoc.ChangeCustomPropertyNotify += Part_ChangeCustomPropertyNotify;
                    CurrentPartDoc.ClearSelectionsNotify += Part_ClearSelectionsNotify;
                    CurrentPartDoc.CloseDesignTableNotify += Part_CloseDesignTableNotify;
                    CurrentPartDoc.ConfigurationChangeNotify += Part_ConfigurationChangeNotify;
                    CurrentPartDoc.DeleteCustomPropertyNotify += Part_DeleteCustomPropertyNotify;
                    CurrentPartDoc.DeleteItemNotify += Part_DeleteItemNotify;
                    CurrentPartDoc.DeleteItemPreNotify += Part_DeleteItemPreNotify;
                    CurrentPartDoc.DeleteSelectionPreNotify += Part_DeleteSelectionPreNotify;
                    CurrentPartDoc.DestroyNotify2 += Part_DestroyNotify2;
                    CurrentPartDoc.DimensionChangeNotify += Part_DimensionChangeNotify;
                    CurrentPartDoc.DragStateChangeNotify += Part_DragStateChangeNotify;
                    CurrentPartDoc.DynamicHighlightNotify += Part_DynamicHighlightNotify;
                    CurrentPartDoc.EquationEditorPostNotify += Part_EquationEditorPostNotify;
                    CurrentPartDoc.EquationEditorPreNotify += Part_EquationEditorPreNotify;
                    CurrentPartDoc.FeatureEditPreNotify += Part_FeatureEditPreNotify;
                    CurrentPartDoc.FeatureManagerFilterStringChangeNotify += Part_FeatureManagerFilterStringChangeNotify;
                    CurrentPartDoc.FeatureManagerTreeRebuildNotify += Part_FeatureManagerTreeRebuildNotify;
                    CurrentPartDoc.FeatureSketchEditPreNotify += Part_FeatureSketchEditPreNotify;
                    CurrentPartDoc.FileDropPostNotify += Part_FileDropPostNotify;
                    CurrentPartDoc.FileDropPreNotify += Part_FileDropPreNotify;
                    CurrentPartDoc.FileReloadCancelNotify += Part_FileReloadCancelNotify;
                    CurrentPartDoc.FileReloadNotify += Part_FileReloadNotify;
                    CurrentPartDoc.FileReloadPreNotify += Part_FileReloadPreNotify;
                    CurrentPartDoc.FileSaveAsNotify2 += Part_FileSaveAsNotify2;
                    CurrentPartDoc.FileSaveNotify += Part_FileSaveNotify;
                    CurrentPartDoc.FileSavePostCancelNotify += Part_FileSavePostCancelNotify;
                    CurrentPartDoc.FileSavePostNotify += Part_FileSavePostNotify;
                    CurrentPartDoc.FlipLoopNotify += Part_FlipLoopNotify;
                    CurrentPartDoc.LightingDialogCreateNotify += Part_LightingDialogCreateNotify;
                    CurrentPartDoc.LoadFromStorageNotify += Part_LoadFromStorageNotify;
                    CurrentPartDoc.LoadFromStorageStoreNotify += Part_LoadFromStorageStoreNotify;
                    CurrentPartDoc.ModifyNotify += Part_ModifyNotify;
                    CurrentPartDoc.NewSelectionNotify += Part_NewSelectionNotify;
                    CurrentPartDoc.OpenDesignTableNotify += Part_OpenDesignTableNotify;
                    CurrentPartDoc.PromptBodiesToKeepNotify += Part_PromptBodiesToKeepNotify;
                    CurrentPartDoc.RedoPostNotify += Part_RedoPostNotify;
                    CurrentPartDoc.RedoPreNotify += Part_RedoPreNotify;
                    CurrentPartDoc.RegenNotify += Part_RegenNotify;
                    CurrentPartDoc.RegenPostNotify2 += Part_RegenPostNotify2;
                    CurrentPartDoc.RenameItemNotify += Part_RenameItemNotify;
                    CurrentPartDoc.SaveToStorageNotify += Part_SaveToStorageNotify;
                    CurrentPartDoc.SaveToStorageStoreNotify += Part_SaveToStorageStoreNotify;
                    CurrentPartDoc.SensorAlertPreNotify += Part_SensorAlertPreNotify;
                    CurrentPartDoc.SketchSolveNotify += Part_SketchSolveNotify;
                    CurrentPartDoc.SuppressionStateChangeNotify += Part_SuppressionStateChangeNotify;
                    CurrentPartDoc.UndoPostNotify += Part_UndoPostNotify;
                    CurrentPartDoc.UndoPreNotify += Part_UndoPreNotify;
                    CurrentPartDoc.UnitsChangeNotify += Part_UnitsChangeNotify;
                    CurrentPartDoc.UserSelectionPreNotify += Part_UserSelectionPreNotify;
                    CurrentPartDoc.ViewNewNotify2 += Part_ViewNewNotify2;
                    CurrentPartDoc.WeldmentCutListUpdatePostNotify += Part_WeldmentCutListUpdatePostNotify;
                    break;
                case SxEventMgrDocTypeEnum.Assembly:
                    CurrentAssemblyDoc = (AssemblyDoc)doc;
                    CurrentAssemblyDoc.ActiveConfigChangeNotify += Assembly_ActiveConfigChangeNotify;
                    CurrentAssemblyDoc.ActiveConfigChangePostNotify += Assembly_ActiveConfigChangePostNotify;
                    CurrentAssemblyDoc.ActiveDisplayStateChangePostNotify += Assembly_ActiveDisplayStateChangePostNotify;
                    CurrentAssemblyDoc.ActiveDisplayStateChangePreNotify += Assembly_ActiveDisplayStateChangePreNotify;
                    CurrentAssemblyDoc.ActiveViewChangeNotify += Assembly_ActiveViewChangeNotify;
                    CurrentAssemblyDoc.AddCustomPropertyNotify += Assembly_AddCustomPropertyNotify;
                    CurrentAssemblyDoc.AddDvePagePreNotify += Assembly_AddDvePagePreNotify;
                    CurrentAssemblyDoc.AddItemNotify += Assembly_AddItemNotify;
                    CurrentAssemblyDoc.AddMatePostNotify += Assembly_AddMatePostNotify;
                    CurrentAssemblyDoc.AssemblyElectricalDataUpdateNotify += Assembly_AssemblyElectricalDataUpdateNotify;
                    CurrentAssemblyDoc.AutoSaveNotify += Assembly_AutoSaveNotify;
                    CurrentAssemblyDoc.AutoSaveToStorageNotify += Assembly_AutoSaveToStorageNotify;
                    CurrentAssemblyDoc.AutoSaveToStorageStoreNotify += Assembly_AutoSaveToStorageStoreNotify;
                    CurrentAssemblyDoc.BeginInContextEditNotify += Assembly_BeginInContextEditNotify;
                    CurrentAssemblyDoc.BodyVisibleChangeNotify += Assembly_BodyVisibleChangeNotify;
                    CurrentAssemblyDoc.ChangeCustomPropertyNotify += Assembly_ChangeCustomPropertyNotify;
                    CurrentAssemblyDoc.ClearSelectionsNotify += Assembly_ClearSelectionsNotify;
                    CurrentAssemblyDoc.CloseDesignTableNotify += Assembly_CloseDesignTableNotify;
                    CurrentAssemblyDoc.ComponentConfigurationChangeNotify += Assembly_ComponentConfigurationChangeNotify;
                    CurrentAssemblyDoc.ComponentDisplayStateChangeNotify += Assembly_ComponentDisplayStateChangeNotify;
                    CurrentAssemblyDoc.ComponentMoveNotify2 += Assembly_ComponentMoveNotify2;
                    CurrentAssemblyDoc.ComponentReorganizeNotify += Assembly_ComponentReorganizeNotify;
                    CurrentAssemblyDoc.ComponentStateChangeNotify2 += Assembly_ComponentStateChangeNotify2;
                    CurrentAssemblyDoc.ComponentVisibleChangeNotify += Assembly_ComponentVisibleChangeNotify;
                    CurrentAssemblyDoc.ConfigurationChangeNotify += Assembly_ConfigurationChangeNotify;
                    CurrentAssemblyDoc.DeleteCustomPropertyNotify += Assembly_DeleteCustomPropertyNotify;
                    CurrentAssemblyDoc.DeleteItemNotify += Assembly_DeleteItemNotify;
                    CurrentAssemblyDoc.DeleteItemPreNotify += Assembly_DeleteItemPreNotify;
                    CurrentAssemblyDoc.DeleteSelectionPreNotify += Assembly_DeleteSelectionPreNotify;
                    CurrentAssemblyDoc.DestroyNotify2 += Assembly_DestroyNotify2;
                    CurrentAssemblyDoc.DimensionChangeNotify += Assembly_DimensionChangeNotify;
                    CurrentAssemblyDoc.DragStateChangeNotify += Assembly_DragStateChangeNotify;
                    CurrentAssemblyDoc.EndInContextEditNotify += Assembly_EndInContextEditNotify;
                    CurrentAssemblyDoc.EquationEditorPostNotify += Assembly_EquationEditorPostNotify;
                    CurrentAssemblyDoc.EquationEditorPreNotify += Assembly_EquationEditorPreNotify;
                    CurrentAssemblyDoc.FeatureEditPreNotify += Assembly_FeatureEditPreNotify;
                    CurrentAssemblyDoc.FeatureManagerFilterStringChangeNotify += Assembly_FeatureManagerFilterStringChangeNotify;
                    CurrentAssemblyDoc.FeatureManagerTreeRebuildNotify += Assembly_FeatureManagerTreeRebuildNotify;
                    CurrentAssemblyDoc.FeatureSketchEditPreNotify += Assembly_FeatureSketchEditPreNotify;
                    CurrentAssemblyDoc.FileDropPostNotify += Assembly_FileDropPostNotify;
                    CurrentAssemblyDoc.FileDropPreNotify += Assembly_FileDropPreNotify;
                    CurrentAssemblyDoc.FileReloadCancelNotify += Assembly_FileReloadCancelNotify;
                    CurrentAssemblyDoc.FileReloadNotify += Assembly_FileReloadNotify;
                    CurrentAssemblyDoc.FileReloadPreNotify += Assembly_FileReloadPreNotify;
                    CurrentAssemblyDoc.FileSaveAsNotify2 += Assembly_FileSaveAsNotify2;
                    CurrentAssemblyDoc.FileSaveNotify += Assembly_FileSaveNotify;
                    CurrentAssemblyDoc.FileSavePostCancelNotify += Assembly_FileSavePostCancelNotify;
                    CurrentAssemblyDoc.FileSavePostNotify += Assembly_FileSavePostNotify;
                    CurrentAssemblyDoc.FlipLoopNotify += Assembly_FlipLoopNotify;
                    CurrentAssemblyDoc.InterferenceNotify += Assembly_InterferenceNotify;
                    CurrentAssemblyDoc.LightingDialogCreateNotify += Assembly_LightingDialogCreateNotify;
                    CurrentAssemblyDoc.LoadFromStorageNotify += Assembly_LoadFromStorageNotify;
                    CurrentAssemblyDoc.LoadFromStorageStoreNotify += Assembly_LoadFromStorageStoreNotify;
                    CurrentAssemblyDoc.ModifyNotify += Assembly_ModifyNotify;
                    CurrentAssemblyDoc.NewSelectionNotify += Assembly_NewSelectionNotify;
                    CurrentAssemblyDoc.OpenDesignTableNotify += Assembly_OpenDesignTableNotify;
                    CurrentAssemblyDoc.PromptBodiesToKeepNotify += Assembly_PromptBodiesToKeepNotify;
                    CurrentAssemblyDoc.RedoPostNotify += Assembly_RedoPostNotify;
                    CurrentAssemblyDoc.RedoPreNotify += Assembly_RedoPreNotify;
                    CurrentAssemblyDoc.RegenNotify += Assembly_RegenNotify;
                    CurrentAssemblyDoc.RegenPostNotify2 += Assembly_RegenPostNotify2;
                    CurrentAssemblyDoc.RenameItemNotify += Assembly_RenameItemNotify;
                    CurrentAssemblyDoc.SaveToStorageNotify += Assembly_SaveToStorageNotify;
                    CurrentAssemblyDoc.SaveToStorageStoreNotify += Assembly_SaveToStorageStoreNotify;
                    CurrentAssemblyDoc.SelectiveOpenPostNotify += Assembly_SelectiveOpenPostNotify;
                    CurrentAssemblyDoc.SensorAlertPreNotify += Assembly_SensorAlertPreNotify;
                    CurrentAssemblyDoc.SketchSolveNotify += Assembly_SketchSolveNotify;
                    CurrentAssemblyDoc.SuppressionStateChangeNotify += Assembly_SuppressionStateChangeNotify;
                    CurrentAssemblyDoc.UndoPostNotify += Assembly_UndoPostNotify;
                    CurrentAssemblyDoc.UndoPreNotify += Assembly_UndoPreNotify;
                    CurrentAssemblyDoc.UnitsChangeNotify += Assembly_UnitsChangeNotify;
                    CurrentAssemblyDoc.UserSelectionPreNotify += Assembly_UserSelectionPreNotify;
                    CurrentAssemblyDoc.ViewNewNotify2 += Assembly_ViewNewNotify2;
                    break;
                case SxEventMgrDocTypeEnum.Drawing:
                    CurrentDrawingDoc = (DrawingDoc)doc;
                    CurrentDrawingDoc.ActiveConfigChangeNotify += Drawing_ActiveConfigChangeNotify;
                    CurrentDrawingDoc.ActiveConfigChangePostNotify += Drawing_ActiveConfigChangePostNotify;
                    CurrentDrawingDoc.AddCustomPropertyNotify += Drawing_AddCustomPropertyNotify;
                    CurrentDrawingDoc.AddDvePagePreNotify += Drawing_AddDvePagePreNotify;
                    CurrentDrawingDoc.AddItemNotify += Drawing_AddItemNotify;
                    CurrentDrawingDoc.AutoSaveNotify += Drawing_AutoSaveNotify;
                    CurrentDrawingDoc.AutoSaveToStorageNotify += Drawing_AutoSaveToStorageNotify;
                    CurrentDrawingDoc.AutoSaveToStorageStoreNotify += Drawing_AutoSaveToStorageStoreNotify;
                    CurrentDrawingDoc.ChangeCustomPropertyNotify += Drawing_ChangeCustomPropertyNotify;
                    CurrentDrawingDoc.ClearSelectionsNotify += Drawing_ClearSelectionsNotify;
                    CurrentDrawingDoc.DeleteCustomPropertyNotify += Drawing_DeleteCustomPropertyNotify;
                    CurrentDrawingDoc.DeleteItemNotify += Drawing_DeleteItemNotify;
                    CurrentDrawingDoc.DeleteItemPreNotify += Drawing_DeleteItemPreNotify;
                    CurrentDrawingDoc.DeleteSelectionPreNotify += Drawing_DeleteSelectionPreNotify;
                    CurrentDrawingDoc.DestroyNotify2 += Drawing_DestroyNotify2;
                    CurrentDrawingDoc.DimensionChangeNotify += Drawing_DimensionChangeNotify;
                    CurrentDrawingDoc.EquationEditorPostNotify += Drawing_EquationEditorPostNotify;
                    CurrentDrawingDoc.EquationEditorPreNotify += Drawing_EquationEditorPreNotify;
                    CurrentDrawingDoc.FeatureManagerTreeRebuildNotify += Drawing_FeatureManagerTreeRebuildNotify;
                    CurrentDrawingDoc.FileReloadCancelNotify += Drawing_FileReloadCancelNotify;
                    CurrentDrawingDoc.FileReloadNotify += Drawing_FileReloadNotify;
                    CurrentDrawingDoc.FileReloadPreNotify += Drawing_FileReloadPreNotify;
                    CurrentDrawingDoc.FileSaveAsNotify2 += Drawing_FileSaveAsNotify2;
                    CurrentDrawingDoc.FileSaveNotify += Drawing_FileSaveNotify;
                    CurrentDrawingDoc.FileSavePostCancelNotify += Drawing_FileSavePostCancelNotify;
                    CurrentDrawingDoc.FileSavePostNotify += Drawing_FileSavePostNotify;
                    CurrentDrawingDoc.LoadFromStorageNotify += Drawing_LoadFromStorageNotify;
                    CurrentDrawingDoc.LoadFromStorageStoreNotify += Drawing_LoadFromStorageStoreNotify;
                    CurrentDrawingDoc.ModifyNotify += Drawing_ModifyNotify;
                    CurrentDrawingDoc.NewSelectionNotify += Drawing_NewSelectionNotify;
                    CurrentDrawingDoc.RedoPostNotify += Drawing_RedoPostNotify;
                    CurrentDrawingDoc.RedoPreNotify += Drawing_RedoPreNotify;
                    CurrentDrawingDoc.RegenNotify += Drawing_RegenNotify;
                    CurrentDrawingDoc.RenameItemNotify += Drawing_RenameItemNotify;
                    CurrentDrawingDoc.SaveToStorageNotify += Drawing_SaveToStorageNotify;
                    CurrentDrawingDoc.SaveToStorageStoreNotify += Drawing_SaveToStorageStoreNotify;
                    CurrentDrawingDoc.SketchSolveNotify += Drawing_SketchSolveNotify;
                    CurrentDrawingDoc.UndoPostNotify += Drawing_UndoPostNotify;
                    CurrentDrawingDoc.UndoPreNotify += Drawing_UndoPreNotify;
                    CurrentDrawingDoc.UnitsChangeNotify += Drawing_UnitsChangeNotify;
                    CurrentDrawingDoc.UserSelectionPreNotify += Drawing_UserSelectionPreNotify;
                    CurrentDrawingDoc.ViewCreatePreNotify += Drawing_ViewCreatePreNotify;
                    CurrentDrawingDoc.ViewNewNotify2 += Drawing_ViewNewNotify2;
                    break;
            }
        }

        /// <summary>
        /// Unhooks every handler of the document kind from the document. It stops being the current
        /// document of its kind.
        /// </summary>
        private void DetachEventDocActions(SxEventMgrDocTypeEnum docType, ModelDoc2 doc)
        {
            switch (docType)
            {
                case SxEventMgrDocTypeEnum.Part:
                    var partDoc = (PartDoc)doc;
                    partDoc.ActiveConfigChangeNotify -= Part_ActiveConfigChangeNotify;
                    partDoc.ActiveConfigChangePostNotify -= Part_ActiveConfigChangePostNotify;
                    partDoc.ActiveDisplayStateChangePostNotify -= Part_ActiveDisplayStateChangePostNotify;
                    partDoc.ActiveDisplayStateChangePreNotify -= Part_ActiveDisplayStateChangePreNotify;
                    partDoc.ActiveViewChangeNotify -= Part_ActiveViewChangeNotify;
                    partDoc.AddCustomPropertyNotify -= Part_AddCustomPropertyNotify;
                    partDoc.AddDvePagePreNotify -= Part_AddDvePagePreNotify;
                    partDoc.AddItemNotify -= Part_AddItemNotify;
                    partDoc.AutoSaveNotify -= Part_AutoSaveNotify;
                    partDoc.AutoSaveToStorageNotify -= Part_AutoSaveToStorageNotify;
                    partDoc.AutoSaveToStorageStoreNotify -= Part_AutoSaveToStorageStoreNotify;
                    partDoc.BodyVisibleChangeNotify -= Part_BodyVisibleChangeNotify;
                    partDoc.ChangeCustomPropertyNotify -= Part_ChangeCustomPropertyNotify;
                    partDoc.ClearSelectionsNotify -= Part_ClearSelectionsNotify;
                    partDoc.CloseDesignTableNotify -= Part_CloseDesignTableNotify;
                    partDoc.ConfigurationChangeNotify -= Part_ConfigurationChangeNotify;
                    partDoc.DeleteCustomPropertyNotify -= Part_DeleteCustomPropertyNotify;
                    partDoc.DeleteItemNotify -= Part_DeleteItemNotify;
                    partDoc.DeleteItemPreNotify -= Part_DeleteItemPreNotify;
                    partDoc.DeleteSelectionPreNotify -= Part_DeleteSelectionPreNotify;
                    partDoc.DestroyNotify2 -= Part_DestroyNotify2;
                    partDoc.DimensionChangeNotify -= Part_DimensionChangeNotify;
                    partDoc.DragStateChangeNotify -= Part_DragStateChangeNotify;
                    partDoc.DynamicHighlightNotify -= Part_DynamicHighlightNotify;
                    partDoc.EquationEditorPostNotify -= Part_EquationEditorPostNotify;
                    partDoc.EquationEditorPreNotify -= Part_EquationEditorPreNotify;
                    partDoc.FeatureEditPreNotify -= Part_FeatureEditPreNotify;
                    partDoc.FeatureManagerFilterStringChangeNotify -= Part_FeatureManagerFilterStringChangeNotify;
                    partDoc.FeatureManagerTreeRebuildNotify -= Part_FeatureManagerTreeRebuildNotify;
                    partDoc.FeatureSketchEditPreNotify -= Part_FeatureSketchEditPreNotify;
                    partDoc.FileDropPostNotify -= Part_FileDropPostNotify;
                    partDoc.FileDropPreNotify -= Part_FileDropPreNotify;
                    partDoc.FileReloadCancelNotify -= Part_FileReloadCancelNotify;
                    partDoc.FileReloadNotify -= Part_FileReloadNotify;
                    partDoc.FileReloadPreNotify -= Part_FileReloadPreNotify;
                    partDoc.FileSaveAsNotify2 -= Part_FileSaveAsNotify2;
                    partDoc.FileSaveNotify -= Part_FileSaveNotify;
                    partDoc.FileSavePostCancelNotify -= Part_FileSavePostCancelNotify;
                    partDoc.FileSavePostNotify -= Part_FileSavePostNotify;
                    partDoc.FlipLoopNotify -= Part_FlipLoopNotify;
                    partDoc.LightingDialogCreateNotify -= Part_LightingDialogCreateNotify;
                    partDoc.LoadFromStorageNotify -= Part_LoadFromStorageNotify;
                    partDoc.LoadFromStorageStoreNotify -= Part_LoadFromStorageStoreNotify;
                    partDoc.ModifyNotify -= Part_ModifyNotify;
                    partDoc.NewSelectionNotify -= Part_NewSelectionNotify;
                    partDoc.OpenDesignTableNotify -= Part_OpenDesignTableNotify;
                    partDoc.PromptBodiesToKeepNotify -= Part_PromptBodiesToKeepNotify;
                    partDoc.RedoPostNotify -= Part_RedoPostNotify;
                    partDoc.RedoPreNotify -= Part_RedoPreNotify;
                    partDoc.RegenNotify -= Part_RegenNotify;
                    partDoc.RegenPostNotify2 -= Part_RegenPostNotify2;
                    partDoc.RenameItemNotify -= Part_RenameItemNotify;
                    partDoc.SaveToStorageNotify -= Part_SaveToStorageNotify;
                    partDoc.SaveToStorageStoreNotify -= Part_SaveToStorageStoreNotify;
                    partDoc.SensorAlertPreNotify -= Part_SensorAlertPreNotify;
                    partDoc.SketchSolveNotify -= Part_SketchSolveNotify;
                    partDoc.SuppressionStateChangeNotify -= Part_SuppressionStateChangeNotify;
                    partDoc.UndoPostNotify -= Part_UndoPostNotify;
                    partDoc.UndoPreNotify -= Part_UndoPreNotify;
                    partDoc.UnitsChangeNotify -= Part_UnitsChangeNotify;
                    partDoc.UserSelectionPreNotify -= Part_UserSelectionPreNotify;
                    partDoc.ViewNewNotify2 -= Part_ViewNewNotify2;
                    partDoc.WeldmentCutListUpdatePostNotify -= Part_WeldmentCutListUpdatePostNotify;
                    if (CurrentPartDoc == partDoc) CurrentPartDoc = null;
                    break;
                case SxEventMgrDocTypeEnum.Assembly:
                    var assemblyDoc = (AssemblyDoc)doc;
                    assemblyDoc.ActiveConfigChangeNotify -= Assembly_ActiveConfigChangeNotify;
                    assemblyDoc.ActiveConfigChangePostNotify -= Assembly_ActiveConfigChangePostNotify;
                    assemblyDoc.ActiveDisplayStateChangePostNotify -= Assembly_ActiveDisplayStateChangePostNotify;
                    assemblyDoc.ActiveDisplayStateChangePreNotify -= Assembly_ActiveDisplayStateChangePreNotify;
                    assemblyDoc.ActiveViewChangeNotify -= Assembly_ActiveViewChangeNotify;
                    assemblyDoc.AddCustomPropertyNotify -= Assembly_AddCustomPropertyNotify;
                    assemblyDoc.AddDvePagePreNotify -= Assembly_AddDvePagePreNotify;
                    assemblyDoc.AddItemNotify -= Assembly_AddItemNotify;
                    assemblyDoc.AddMatePostNotify -= Assembly_AddMatePostNotify;
                    assemblyDoc.AssemblyElectricalDataUpdateNotify -= Assembly_AssemblyElectricalDataUpdateNotify;
                    assemblyDoc.AutoSaveNotify -= Assembly_AutoSaveNotify;
                    assemblyDoc.AutoSaveToStorageNotify -= Assembly_AutoSaveToStorageNotify;
                    assemblyDoc.AutoSaveToStorageStoreNotify -= Assembly_AutoSaveToStorageStoreNotify;
                    assemblyDoc.BeginInContextEditNotify -= Assembly_BeginInContextEditNotify;
                    assemblyDoc.BodyVisibleChangeNotify -= Assembly_BodyVisibleChangeNotify;
                    assemblyDoc.ChangeCustomPropertyNotify -= Assembly_ChangeCustomPropertyNotify;
                    assemblyDoc.ClearSelectionsNotify -= Assembly_ClearSelectionsNotify;
                    assemblyDoc.CloseDesignTableNotify -= Assembly_CloseDesignTableNotify;
                    assemblyDoc.ComponentConfigurationChangeNotify -= Assembly_ComponentConfigurationChangeNotify;
                    assemblyDoc.ComponentDisplayStateChangeNotify -= Assembly_ComponentDisplayStateChangeNotify;
                    assemblyDoc.ComponentMoveNotify2 -= Assembly_ComponentMoveNotify2;
                    assemblyDoc.ComponentReorganizeNotify -= Assembly_ComponentReorganizeNotify;
                    assemblyDoc.ComponentStateChangeNotify2 -= Assembly_ComponentStateChangeNotify2;
                    assemblyDoc.ComponentVisibleChangeNotify -= Assembly_ComponentVisibleChangeNotify;
                    assemblyDoc.ConfigurationChangeNotify -= Assembly_ConfigurationChangeNotify;
                    assemblyDoc.DeleteCustomPropertyNotify -= Assembly_DeleteCustomPropertyNotify;
                    assemblyDoc.DeleteItemNotify -= Assembly_DeleteItemNotify;
                    assemblyDoc.DeleteItemPreNotify -= Assembly_DeleteItemPreNotify;
                    assemblyDoc.DeleteSelectionPreNotify -= Assembly_DeleteSelectionPreNotify;
                    assemblyDoc.DestroyNotify2 -= Assembly_DestroyNotify2;
                    assemblyDoc.DimensionChangeNotify -= Assembly_DimensionChangeNotify;
                    assemblyDoc.DragStateChangeNotify -= Assembly_DragStateChangeNotify;
                    assemblyDoc.EndInContextEditNotify -= Assembly_EndInContextEditNotify;
                    assemblyDoc.EquationEditorPostNotify -= Assembly_EquationEditorPostNotify;
                    assemblyDoc.EquationEditorPreNotify -= Assembly_EquationEditorPreNotify;
                    assemblyDoc.FeatureEditPreNotify -= Assembly_FeatureEditPreNotify;
                    assemblyDoc.FeatureManagerFilterStringChangeNotify -= Assembly_FeatureManagerFilterStringChangeNotify;
                    assemblyDoc.FeatureManagerTreeRebuildNotify -= Assembly_FeatureManagerTreeRebuildNotify;
                    assemblyDoc.FeatureSketchEditPreNotify -= Assembly_FeatureSketchEditPreNotify;
                    assemblyDoc.FileDropPostNotify -= Assembly_FileDropPostNotify;
                    assemblyDoc.FileDropPreNotify -= Assembly_FileDropPreNotify;
                    assemblyDoc.FileReloadCancelNotify -= Assembly_FileReloadCancelNotify;
                    assemblyDoc.FileReloadNotify -= Assembly_FileReloadNotify;
                    assemblyDoc.FileReloadPreNotify -= Assembly_FileReloadPreNotify;
                    assemblyDoc.FileSaveAsNotify2 -= Assembly_FileSaveAsNotify2;
                    assemblyDoc.FileSaveNotify -= Assembly_FileSaveNotify;
                    assemblyDoc.FileSavePostCancelNotify -= Assembly_FileSavePostCancelNotify;
                    assemblyDoc.FileSavePostNotify -= Assembly_FileSavePostNotify;
                    assemblyDoc.FlipLoopNotify -= Assembly_FlipLoopNotify;
                    assemblyDoc.InterferenceNotify -= Assembly_InterferenceNotify;
                    assemblyDoc.LightingDialogCreateNotify -= Assembly_LightingDialogCreateNotify;
                    assemblyDoc.LoadFromStorageNotify -= Assembly_LoadFromStorageNotify;
                    assemblyDoc.LoadFromStorageStoreNotify -= Assembly_LoadFromStorageStoreNotify;
                    assemblyDoc.ModifyNotify -= Assembly_ModifyNotify;
                    assemblyDoc.NewSelectionNotify -= Assembly_NewSelectionNotify;
                    assemblyDoc.OpenDesignTableNotify -= Assembly_OpenDesignTableNotify;
                    assemblyDoc.PromptBodiesToKeepNotify -= Assembly_PromptBodiesToKeepNotify;
                    assemblyDoc.RedoPostNotify -= Assembly_RedoPostNotify;
                    assemblyDoc.RedoPreNotify -= Assembly_RedoPreNotify;
                    assemblyDoc.RegenNotify -= Assembly_RegenNotify;
                    assemblyDoc.RegenPostNotify2 -= Assembly_RegenPostNotify2;
                    assemblyDoc.RenameItemNotify -= Assembly_RenameItemNotify;
                    assemblyDoc.SaveToStorageNotify -= Assembly_SaveToStorageNotify;
                    assemblyDoc.SaveToStorageStoreNotify -= Assembly_SaveToStorageStoreNotify;
                    assemblyDoc.SelectiveOpenPostNotify -= Assembly_SelectiveOpenPostNotify;
                    assemblyDoc.SensorAlertPreNotify -= Assembly_SensorAlertPreNotify;
                    assemblyDoc.SketchSolveNotify -= Assembly_SketchSolveNotify;
                    assemblyDoc.SuppressionStateChangeNotify -= Assembly_SuppressionStateChangeNotify;
                    assemblyDoc.UndoPostNotify -= Assembly_UndoPostNotify;
                    assemblyDoc.UndoPreNotify -= Assembly_UndoPreNotify;
                    assemblyDoc.UnitsChangeNotify -= Assembly_UnitsChangeNotify;
                    assemblyDoc.UserSelectionPreNotify -= Assembly_UserSelectionPreNotify;
                    assemblyDoc.ViewNewNotify2 -= Assembly_ViewNewNotify2;
                    if (CurrentAssemblyDoc == assemblyDoc) CurrentAssemblyDoc = null;
                    break;
                case SxEventMgrDocTypeEnum.Drawing:
                    var drawingDoc = (DrawingDoc)doc;
                    drawingDoc.ActiveConfigChangeNotify -= Drawing_ActiveConfigChangeNotify;
                    drawingDoc.ActiveConfigChangePostNotify -= Drawing_ActiveConfigChangePostNotify;
                    drawingDoc.AddCustomPropertyNotify -= Drawing_AddCustomPropertyNotify;
                    drawingDoc.AddDvePagePreNotify -= Drawing_AddDvePagePreNotify;
                    drawingDoc.AddItemNotify -= Drawing_AddItemNotify;
                    drawingDoc.AutoSaveNotify -= Drawing_AutoSaveNotify;
                    drawingDoc.AutoSaveToStorageNotify -= Drawing_AutoSaveToStorageNotify;
                    drawingDoc.AutoSaveToStorageStoreNotify -= Drawing_AutoSaveToStorageStoreNotify;
                    drawingDoc.ChangeCustomPropertyNotify -= Drawing_ChangeCustomPropertyNotify;
                    drawingDoc.ClearSelectionsNotify -= Drawing_ClearSelectionsNotify;
                    drawingDoc.DeleteCustomPropertyNotify -= Drawing_DeleteCustomPropertyNotify;
                    drawingDoc.DeleteItemNotify -= Drawing_DeleteItemNotify;
                    drawingDoc.DeleteItemPreNotify -= Drawing_DeleteItemPreNotify;
                    drawingDoc.DeleteSelectionPreNotify -= Drawing_DeleteSelectionPreNotify;
                    drawingDoc.DestroyNotify2 -= Drawing_DestroyNotify2;
                    drawingDoc.DimensionChangeNotify -= Drawing_DimensionChangeNotify;
                    drawingDoc.EquationEditorPostNotify -= Drawing_EquationEditorPostNotify;
                    drawingDoc.EquationEditorPreNotify -= Drawing_EquationEditorPreNotify;
                    drawingDoc.FeatureManagerTreeRebuildNotify -= Drawing_FeatureManagerTreeRebuildNotify;
                    drawingDoc.FileReloadCancelNotify -= Drawing_FileReloadCancelNotify;
                    drawingDoc.FileReloadNotify -= Drawing_FileReloadNotify;
                    drawingDoc.FileReloadPreNotify -= Drawing_FileReloadPreNotify;
                    drawingDoc.FileSaveAsNotify2 -= Drawing_FileSaveAsNotify2;
                    drawingDoc.FileSaveNotify -= Drawing_FileSaveNotify;
                    drawingDoc.FileSavePostCancelNotify -= Drawing_FileSavePostCancelNotify;
                    drawingDoc.FileSavePostNotify -= Drawing_FileSavePostNotify;
                    drawingDoc.LoadFromStorageNotify -= Drawing_LoadFromStorageNotify;
                    drawingDoc.LoadFromStorageStoreNotify -= Drawing_LoadFromStorageStoreNotify;
                    drawingDoc.ModifyNotify -= Drawing_ModifyNotify;
                    drawingDoc.NewSelectionNotify -= Drawing_NewSelectionNotify;
                    drawingDoc.RedoPostNotify -= Drawing_RedoPostNotify;
                    drawingDoc.RedoPreNotify -= Drawing_RedoPreNotify;
                    drawingDoc.RegenNotify -= Drawing_RegenNotify;
                    drawingDoc.RenameItemNotify -= Drawing_RenameItemNotify;
                    drawingDoc.SaveToStorageNotify -= Drawing_SaveToStorageNotify;
                    drawingDoc.SaveToStorageStoreNotify -= Drawing_SaveToStorageStoreNotify;
                    drawingDoc.SketchSolveNotify -= Drawing_SketchSolveNotify;
                    drawingDoc.UndoPostNotify -= Drawing_UndoPostNotify;
                    drawingDoc.UndoPreNotify -= Drawing_UndoPreNotify;
                    drawingDoc.UnitsChangeNotify -= Drawing_UnitsChangeNotify;
                    drawingDoc.UserSelectionPreNotify -= Drawing_UserSelectionPreNotify;
                    drawingDoc.ViewCreatePreNotify -= Drawing_ViewCreatePreNotify;
                    drawingDoc.ViewNewNotify2 -= Drawing_ViewNewNotify2;
                    if (CurrentDrawingDoc == drawingDoc) CurrentDrawingDoc = null;
                    break;
            }
        }

        #endregion
    }
}
