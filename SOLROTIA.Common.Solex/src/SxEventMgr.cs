/*
 * Routes notifications from its private handler methods to callbacks that client code registers.
 * Application-level handlers call OnEventCallback, which runs the callback list stored in Actions
 * for one SxEventMgrTypeEnum value. Part, assembly and drawing handlers call OnDocEventCallback,
 * which searches DocActions first by document kind and then by action type. AddDocAction
 * classifies a document, keeps one entry per action type and document title, and calls
 * AttachEventDocActions after each new callback. ClearDocActions and ClearDocAction call
 * DetachEventDocActions for documents matched by title. Each handler packs its parameters into an
 * object array, or passes null when it has none, and returns 0 after dispatch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;

namespace SOLROTIA.Common.Solex
{
    public partial class SxEventMgr
    {
        private AssemblyDoc CurrentAssemblyDoc { get; set; }
        private PartDoc CurrentPartDoc { get; set; }
        private DrawingDoc CurrentDrawingDoc { get; set; }

        /// <summary>
        /// Both registries start empty. ClearActions and ClearDocActions empty these same instances
        /// rather than replacing them, so references taken from the Actions and DocActions
        /// properties stay valid after a clear.
        /// </summary>
        public SxEventMgr()
        {
            Actions = new SxEventMgrActions();
            DocActions = new SxEventMgrDocActions();
        }

        #region Event Handler Actions

        /// <summary>
        /// Keyed by application-level event type. AddAction creates a key's list the first time
        /// that type is registered, so each type has one list, and that list holds each delegate at
        /// most once.
        /// </summary>
        public SxEventMgrActions Actions { get; private set; }
        /// <summary>
        /// Keyed by document kind (Part, Assembly or Drawing). Each list holds entries that pair an
        /// action type with a document title and carry their own callback list, so the same action
        /// type on two differently titled documents yields two entries.
        /// </summary>
        public SxEventMgrDocActions DocActions { get; private set; }

        #region Methods - Handling

        /// <summary>
        /// Empties every callback list and then the map. Each slot is set to null, walking from the
        /// last index down, before its list is cleared. No detach call is made, because these
        /// callbacks are not tied to any document.
        /// </summary>
        public void ClearActions()
        {
            foreach (var action in Actions)
            {
                for (var i = action.Value.Count - 1; i >= 0; i--)
                {
                    action.Value[i] = null;
                }

                action.Value.Clear();
            }
            Actions.Clear();
        }

        /// <summary>
        /// Detaches and discards every document callback. For each entry, the document in the
        /// open-document list whose GetTitle equals the entry's DocTitle is looked up. If one is
        /// found, DetachEventDocActions is called for it with its kind. Then the entry's callbacks
        /// are nulled and cleared and the entry slot is nulled. An entry whose title matches no
        /// listed document is discarded without a detach call.
        /// </summary>
        public void ClearDocActions()
        {
            var docList = Sx.Doc.DocumentList;
            // When the document list is null the method returns before touching DocActions, so
            // every entry and its callbacks are kept and nothing is detached.
            if (docList == null) return;

            foreach (var action in DocActions)
            {
                // Entries are walked from last to first. A document registered for several action
                // types has one entry per type, so DetachEventDocActions runs once per entry. For
                // example, a part with three registered action types is passed to it three times.
                for (var j = action.Value.Count - 1; j >= 0; j--)
                {
                    // FirstOrDefault runs the predicate immediately, so these copies fix the entry
                    // and index the lambda reads. If two open documents share a title, the one
                    // earlier in the document list is chosen.
                    var actionSet = action;
                    var indexSet = j;
                    var doc =
                        docList.Where(d => d.GetTitle().Equals(actionSet.Value[indexSet].DocTitle))
                            .FirstOrDefault();


                    if (doc != null)
                    {
                        // Classification order matters: IsPart is tested first, then IsAssembly,
                        // and anything else counts as Drawing. A document that passes neither
                        // check is therefore detached as a drawing.
                        var docType =
                        (Sx.Doc.IsPart(doc)
                            ? SxEventMgrDocTypeEnum.Part
                            : Sx.Doc.IsAssembly(doc)
                                ? SxEventMgrDocTypeEnum.Assembly
                                : SxEventMgrDocTypeEnum.Drawing);

                        DetachEventDocActions(docType, doc);
                    }

                    // The entry's own callbacks are nulled from the end and the list emptied, then
                    // the entry slot itself is nulled. The per-kind list is cleared right after
                    // this loop, so the null slots are not left behind.
                    for (var i = action.Value[j].Actions.Count - 1; i >= 0; i--)
                    {
                        action.Value[j].Actions[i] = null;
                    }
                    action.Value[j].Actions.Clear();
                    action.Value[j] = null;
                }

                action.Value.Clear();
            }
            // Runs last, after every per-kind list has been emptied, leaving DocActions empty but
            // still the same instance.
            DocActions.Clear();
        }

        /// <summary>
        /// Detach the document event handlers of every doc action registered for the given document
        /// </summary>
        /// <param name="document">The document whose event handlers are detached</param>
        public void ClearDocAction(ModelDoc2 document)
        {
            // Any exception thrown by the title reads, the classification or the detach call is
            // caught and ignored. An exception also ends the scan, so any remaining entries are
            // not visited.
            try
            {
                // Unlike ClearDocActions, entries and their callbacks stay in DocActions; only
                // DetachEventDocActions is called, once for each entry whose title matches. With
                // at least one entry registered, a null document throws on GetTitle inside the
                // try, and that exception is silently ignored.
                foreach (var action in DocActions)
                {
                    for (var j = action.Value.Count - 1; j >= 0; j--)
                    {
                        if (action.Value[j].DocTitle.Equals(document.GetTitle()))
                        {
                            var docType =
                            (Sx.Doc.IsPart(document)
                                ? SxEventMgrDocTypeEnum.Part
                                : Sx.Doc.IsAssembly(document)
                                    ? SxEventMgrDocTypeEnum.Assembly
                                    : SxEventMgrDocTypeEnum.Drawing);

                            DetachEventDocActions(docType, document);
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Order: document callbacks, with their detach calls, are cleared first, then
        /// application-level callbacks. If the document list is null, the first step leaves
        /// DocActions untouched and only Actions is emptied.
        /// </summary>
        public void ClearAllActions()
        {
            ClearDocActions();
            ClearActions();
        }

        #endregion

        /// <summary>
        /// Registers a callback for an application-level event type. Delegate equality decides
        /// duplicates: the same method on the same target added twice is stored once, while two
        /// different lambda expressions are two entries. A null action is not rejected.
        /// </summary>
        public void AddAction(Action<object> action, SxEventMgrTypeEnum type)
        {
            if (!Actions.ContainsKey(type))
            {
                Actions.Add(type, new List<Action<object>>());
            }

            if (!Actions[type].Contains(action))
            {
                Actions[type].Add(action);
            }
        }

        /// <summary>
        /// Registers a callback for one action type on one document, which is identified only by
        /// its title. A null document is ignored. The first callback for a new (type, title) pair
        /// creates its entry, and later callbacks join that entry's list. AttachEventDocActions is
        /// called after every callback that is actually added, and not when the callback was
        /// already present.
        /// </summary>
        public void AddDocAction(Action<object> action, SxEventMgrDocActionTypeEnum type, ModelDoc2 document)
        {
            if (document == null) return;

            // A document that is neither a part nor an assembly by these checks is filed under
            // Drawing, and its callbacks are later run only by the Drawing handlers.
            var docType =
            (Sx.Doc.IsPart(document)
                ? SxEventMgrDocTypeEnum.Part
                : Sx.Doc.IsAssembly(document)
                    ? SxEventMgrDocTypeEnum.Assembly
                    : SxEventMgrDocTypeEnum.Drawing);

            if (!DocActions.ContainsKey(docType))
            {
                DocActions.Add(docType, new List<SxEventMgrDocAction>());
            }

            // The lookup key is the pair of action type and title. The same action type on another
            // title, or another action type on this title, is a separate entry.
            var docAction =
                DocActions[docType].Where(
                    it =>
                        it.Type.Equals(type) && it.DocTitle.Equals(document.GetTitle()))
                    .FirstOrDefault();
            if (docAction == null)
            {
                // The new entry is found again by the same query. It is returned because no
                // earlier entry matched this type and title.
                DocActions[docType].Add(new SxEventMgrDocAction(type, document.GetTitle()));
                docAction =
                DocActions[docType].Where(
                    it =>
                        it.Type.Equals(type) && it.DocTitle.Equals(document.GetTitle()))
                .FirstOrDefault();
            }

            // A delegate that is already registered returns here before the attach call.
            // Registering the same delegate twice therefore adds it and attaches once, while each
            // distinct new delegate triggers another AttachEventDocActions call.
            if (docAction == null || docAction.Actions.Contains(action)) return;
            docAction.Actions.Add(action);

            AttachEventDocActions(docType, docAction, document);
        }

        /// <summary>
        /// Returns true only when the delegate was registered under this type. The type's list
        /// stays in Actions even when it becomes empty. Because AddAction avoids duplicates, one
        /// Remove takes out the only copy.
        /// </summary>
        public bool RemoveAction(Action<object> action, SxEventMgrTypeEnum type)
        {
            if (Actions.ContainsKey(type) && Actions[type].Contains(action))
            {
                Actions[type].Remove(action);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes one callback from the entry that matches the document's kind, title and action
        /// type. It returns false for a null document or when nothing matches. The entry stays in
        /// DocActions even when its callback list becomes empty, and no detach call is made here.
        /// </summary>
        public bool RemoveDocAction(Action<object> action, SxEventMgrDocActionTypeEnum type, ModelDoc2 document)
        {
            if (document == null) return false;

            // This must classify exactly as AddDocAction does. Otherwise the entry would be
            // searched for under the wrong kind and the call would return false.
            var docType =
                (Sx.Doc.IsPart(document)
                    ? SxEventMgrDocTypeEnum.Part
                    : Sx.Doc.IsAssembly(document)
                        ? SxEventMgrDocTypeEnum.Assembly
                        : SxEventMgrDocTypeEnum.Drawing);

            if (DocActions.ContainsKey(docType))
            {
                var docAction =
                    DocActions[docType].Where(
                        dai =>
                            dai.DocTitle.Equals(document.GetTitle()) &&
                            dai.Type.Equals(type))
                        .FirstOrDefault();

                if (docAction != null)
                {
                    if (docAction.Actions.Contains(action))
                    {
                        docAction.Actions.Remove(action);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Runs every callback registered under the given type, in registration order. The live
        /// list is enumerated, so a callback that adds or removes a callback for the same type
        /// while running makes the List enumerator throw InvalidOperationException. An exception
        /// from any callback reaches the handler, and the remaining callbacks are skipped.
        /// </summary>
        private void OnEventCallback(SxEventMgrTypeEnum type, object args = null)
        {
            // Keys are added only when absent, so this query yields at most one list.
            foreach (var myActions in
                from action in Actions
                where action.Key.Equals(type)
                select action.Value)
            {
                foreach (var myAction in myActions)
                {
                    CallbackMethodInvoker(args, myAction);
                }
            }
        }

        /// <summary>
        /// Runs the callbacks of every entry of the document kind whose action type matches. The
        /// entry's DocTitle is not consulted, so with callbacks registered for two open parts, a
        /// part event runs both parts' callbacks. Callbacks run in entry order, and in registration
        /// order within an entry.
        /// </summary>
        private void OnDocEventCallback(SxEventMgrDocTypeEnum docType, SxEventMgrDocActionTypeEnum type, object args = null)
        {
            // The outer map is copied as well as the inner lists. A callback that registers the
            // first document of a new kind during dispatch therefore does not disturb this loop.
            foreach (var docActionList in
                from kvp in DocActions.ToList()
                where kvp.Key.Equals(docType)
                select kvp.Value)
            {
                foreach (var callbacks in
                    from action in docActionList.ToList()
                    where action.Type.Equals(type)
                    select action.Actions)
                {
                    // Copies are enumerated, so callbacks may register or remove document
                    // callbacks (e.g. clear them when their document closes) while they run.
                    foreach (var callback in callbacks.ToList())
                    {
                        CallbackMethodInvoker(args, callback);
                    }
                }
            }
        }

        /// <summary>
        /// This is the single invocation point for both dispatch paths and adds no exception
        /// handling. A null delegate, which AddAction and AddDocAction both accept, throws
        /// NullReferenceException here.
        /// </summary>
        private void CallbackMethodInvoker(object o, Action<object> action)
        {
            action.Invoke(o);
        }

        #endregion

        #region SldWorks Event Handlers

        #region Master Event Handlers

        /// <summary>
        /// Parameterless events pass null as the callback argument. Each handler returns 0 whatever
        /// its callbacks did.
        /// </summary>
        private int SolidWorks_ActiveDocChangeNotify()
        {
            OnEventCallback(SxEventMgrTypeEnum.ActiveDocChangeNotify);
            return 0;
        }

        /// <summary>
        /// Record begin and end have separate enum values and carry no arguments, so a callback
        /// that needs both must be registered under each.
        /// </summary>
        private int SolidWorks_BeginRecordNotify()
        {
            OnEventCallback(SxEventMgrTypeEnum.BeginRecordNotify);
            return 0;
        }

        /// <summary>
        /// Arguments go into an object array in parameter order, with the int boxed. A callback
        /// casts its parameter to object[] and reads (string)args[0] and (int)args[1].
        /// </summary>
        private int SolidWorks_BeginTranslationNotify(string fileName, int options)
        {
            OnEventCallback(SxEventMgrTypeEnum.BeginTranslationNotify, new object[] { fileName, options });
            return 0;
        }

        /// <summary>
        /// Both ints are boxed. For example, command 5 and reason 1 reach callbacks as object[] {
        /// 5, 1 }, to be read with (int)args[0] and (int)args[1].
        /// </summary>
        private int SolidWorks_CommandCloseNotify(int command, int reason)
        {
            OnEventCallback(SxEventMgrTypeEnum.CommandCloseNotify, new object[] { command, reason });
            return 0;
        }

        /// <summary>
        /// No arguments are passed, so callbacks registered for DestroyNotify receive null.
        /// </summary>
        private int SolidWorks_DestroyNotify()
        {
            OnEventCallback(SxEventMgrTypeEnum.DestroyNotify);
            return 0;
        }

        private int SolidWorks_EndRecordNotify()
        {
            OnEventCallback(SxEventMgrTypeEnum.EndRecordNotify);
            return 0;
        }

        private int SolidWorks_EndTranslationNotify(string fileName, int options)
        {
            OnEventCallback(SxEventMgrTypeEnum.EndTranslationNotify, new object[] { fileName, options });
            return 0;
        }

        /// <summary>
        /// newDoc is passed through as the same reference it arrived with, followed by the boxed
        /// docType.
        /// </summary>
        private int SolidWorks_FileNewNotify(object newDoc, int docType)
        {
            OnEventCallback(SxEventMgrTypeEnum.FileNewNotify, new object[] { newDoc, docType });
            return 0;
        }

        /// <summary>
        /// The order differs from FileNewNotify: here args[0] is the int doc type and args[1] is
        /// the template name string.
        /// </summary>
        private int SolidWorks_FileNewPreNotify(int docType, string templateName)
        {
            OnEventCallback(SxEventMgrTypeEnum.FileNewPreNotify, new object[] { docType, templateName });
            return 0;
        }

        /// <summary>
        /// Even a single argument is wrapped in a one-element array, so callbacks index args[0]
        /// rather than receiving the string directly. The post and pre open handlers below use the
        /// same shape.
        /// </summary>
        private int SolidWorks_FileOpenNotify(string fileName)
        {
            OnEventCallback(SxEventMgrTypeEnum.FileOpenNotify, new object[] { fileName });
            return 0;
        }

        private int SolidWorks_FileOpenPostNotify(string fileName)
        {
            OnEventCallback(SxEventMgrTypeEnum.FileOpenPostNotify, new object[] { fileName });
            return 0;
        }

        private int SolidWorks_FileOpenPreNotify(string fileName)
        {
            OnEventCallback(SxEventMgrTypeEnum.FileOpenPreNotify, new object[] { fileName });
            return 0;
        }

        private int SolidWorks_JournalWriteNotify(string journalFile, int lineCount)
        {
            OnEventCallback(SxEventMgrTypeEnum.JournalWriteNotify, new object[] { journalFile, lineCount });
            return 0;
        }

        /// <summary>
        /// new[] infers object[] because newSheet is typed object, so the two ints are boxed into
        /// it just as with an explicit object[].
        /// </summary>
        private int SolidWorks_LightSheetCreateNotify(object newSheet, int sheetType, int lightId)
        {
            OnEventCallback(SxEventMgrTypeEnum.LightSheetCreateNotify, new[] { newSheet, sheetType, lightId });
            return 0;
        }

        /// <summary>
        /// A single file name string is passed as args[0], as in the referenced-file handler below.
        /// </summary>
        private int SolidWorks_ReferenceNotFoundNotify(string fileName)
        {
            OnEventCallback(SxEventMgrTypeEnum.ReferenceNotFoundNotify, new object[] { fileName });
            return 0;
        }

        private int SolidWorks_ReferencedFilePreNotify(string fileName)
        {
            OnEventCallback(SxEventMgrTypeEnum.ReferencedFilePreNotify, new object[] { fileName });
            return 0;
        }

        /// <summary>
        /// sheet is passed through first, then the boxed sheetType; new[] again infers object[].
        /// </summary>
        private int SolidWorks_PropertySheetCreateNotify(object sheet, int sheetType)
        {
            OnEventCallback(SxEventMgrTypeEnum.PropertySheetCreateNotify, new[] { sheet, sheetType });
            return 0;
        }

        /// <summary>
        /// The array receives the current values of both ref parameters. A callback that replaces
        /// args[1] or args[2] does not change suggestedFileNames or docTypes, and this method never
        /// assigns them, so nothing flows back through them.
        /// </summary>
        private int SolidWorks_PromptForMultipleFileNamesNotify(int openOrSave, ref object suggestedFileNames,
            ref object docTypes, int cause)
        {
            OnEventCallback(SxEventMgrTypeEnum.PromptForMultipleFileNamesNotify,
                new[] { openOrSave, suggestedFileNames, docTypes, cause });
            return 0;
        }

        /// <summary>
        /// Uses the same order as the multiple-name variant, but with a single string and an int
        /// doc type: (int, string, int, int).
        /// </summary>
        private int SolidWorks_PromptForFilenameNotify(int openOrSave, string suggestedFileName, int docType, int cause)
        {
            OnEventCallback(SxEventMgrTypeEnum.PromptForFilenameNotify,
                new object[] { openOrSave, suggestedFileName, docType, cause });
            return 0;
        }

        /// <summary>
        /// Dispatches under its own enum value, separate from ActiveDocChangeNotify above, so
        /// callbacks registered for one are not run for the other.
        /// </summary>
        private int SolidWorks_ActiveModelDocChangeNotify()
        {
            OnEventCallback(SxEventMgrTypeEnum.ActiveModelDocChangeNotify);
            return 0;
        }

        /// <summary>
        /// The enum value used drops the trailing 2 of the handler name. Both strings go into the
        /// array, title first and path second.
        /// </summary>
        private int SolidWorks_DocumentLoadNotify2(string docTitle, string docPath)
        {
            OnEventCallback(SxEventMgrTypeEnum.DocumentLoadNotify, new object[] { docTitle, docPath });
            return 0;
        }

        #endregion

        #region Drawing Event Handlers
        /// <summary>
        /// Drawing handlers dispatch only to entries filed under Drawing, which includes any
        /// document rejected by both the IsPart and IsAssembly checks at registration. The object
        /// argument makes new[] infer object[].
        /// </summary>
        private int Drawing_ViewCreatePreNotify(object modeldocbeingadded)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingViewCreatePreNotify, new[] { modeldocbeingadded });
            return 0;
        }

        /// <summary>
        /// The new view object is forwarded as args[0]; new[] infers object[] from its object-typed
        /// element.
        /// </summary>
        private int Drawing_ViewNewNotify2(object viewbeingadded)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingViewNewNotify2, new[] { viewbeingadded });
            return 0;
        }

        /// <summary>
        /// The selection type int is boxed into a one-element array.
        /// </summary>
        private int Drawing_UserSelectionPreNotify(int seltype)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingUserSelectionPreNotify, new object[] { seltype });
            return 0;
        }

        /// <summary>
        /// Carries no arguments, so callbacks receive null.
        /// </summary>
        private int Drawing_UnitsChangeNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingUnitsChangeNotify);
            return 0;
        }

        /// <summary>
        /// Undo and redo each have Pre and Post handlers with separate enum values, so a callback
        /// must be registered for each one it needs.
        /// </summary>
        private int Drawing_UndoPreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingUndoPreNotify);
            return 0;
        }

        private int Drawing_UndoPostNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingUndoPostNotify);
            return 0;
        }

        /// <summary>
        /// featname arrives as args[0]. The Part and Assembly sketch-solve handlers use the same
        /// shape.
        /// </summary>
        private int Drawing_SketchSolveNotify(string featname)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingSketchSolveNotify, new object[] { featname });
            return 0;
        }


        /// <summary>
        /// The storage and auto-save storage notifications carry no arguments and pass null.
        /// </summary>
        private int Drawing_SaveToStorageStoreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingSaveToStorageStoreNotify);
            return 0;
        }

        private int Drawing_SaveToStorageNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingSaveToStorageNotify);
            return 0;
        }

        /// <summary>
        /// Rename passes (int entity type, old name, new name), in that order.
        /// </summary>
        private int Drawing_RenameItemNotify(int entitytype, string oldname, string newname)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingRenameItemNotify,
                new object[] { entitytype, oldname, newname });
            return 0;
        }

        /// <summary>
        /// Carries no arguments; only the Part and Assembly handlers have a post-regeneration
        /// variant carrying a feature object.
        /// </summary>
        private int Drawing_RegenNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingRegenNotify);
            return 0;
        }

        private int Drawing_RedoPreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingRedoPreNotify);
            return 0;
        }

        private int Drawing_RedoPostNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingRedoPostNotify);
            return 0;
        }

        /// <summary>
        /// Selection and clear-selection notifications both pass null.
        /// </summary>
        private int Drawing_NewSelectionNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingNewSelectionNotify);
            return 0;
        }

        private int Drawing_ModifyNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingModifyNotify);
            return 0;
        }

        private int Drawing_LoadFromStorageStoreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingLoadFromStorageStoreNotify);
            return 0;
        }

        private int Drawing_LoadFromStorageNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingLoadFromStorageNotify);
            return 0;
        }

        /// <summary>
        /// Save-post arguments are (int savetype, string filename), whereas FileSaveNotify and
        /// FileSaveAsNotify2 pass only the file name.
        /// </summary>
        private int Drawing_FileSavePostNotify(int savetype, string filename)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingFileSavePostNotify, new object[] { savetype, filename });
            return 0;
        }

        /// <summary>
        /// The cancel variant passes null, unlike the save-post handler above.
        /// </summary>
        private int Drawing_FileSavePostCancelNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingFileSavePostCancelNotify);
            return 0;
        }

        private int Drawing_FileSaveNotify(string filename)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingFileSaveNotify, new object[] { filename });
            return 0;
        }

        private int Drawing_FileSaveAsNotify2(string filename)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingFileSaveAsNotify2, new object[] { filename });
            return 0;
        }

        private int Drawing_FileReloadPreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingFileReloadPreNotify);
            return 0;
        }

        private int Drawing_FileReloadNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingFileReloadNotify);
            return 0;
        }

        /// <summary>
        /// The error code is boxed as args[0]. Only the cancel case gets it; the pre and plain
        /// reload notifications receive null.
        /// </summary>
        private int Drawing_FileReloadCancelNotify(int errorcode)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingFileReloadCancelNotify, new object[] { errorcode });
            return 0;
        }

        /// <summary>
        /// No arguments are passed, so callbacks receive null.
        /// </summary>
        private int Drawing_FeatureManagerTreeRebuildNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingFeatureManagerTreeRebuildNotify);
            return 0;
        }

        private int Drawing_EquationEditorPreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingEquationEditorPreNotify);
            return 0;
        }

        /// <summary>
        /// The bool changed is boxed, so callbacks unbox it with (bool)args[0]. The pre handler
        /// above passes null.
        /// </summary>
        private int Drawing_EquationEditorPostNotify(bool changed)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingEquationEditorPostNotify, new object[] { changed });
            return 0;
        }

        /// <summary>
        /// displaydim is passed through as the same reference. This handler builds the array with
        /// object[], while the Assembly and Part versions use new[], which yields the same type.
        /// </summary>
        private int Drawing_DimensionChangeNotify(object displaydim)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingDimensionChangeNotify, new object[] { displaydim });
            return 0;
        }

        /// <summary>
        /// destroytype is boxed as args[0]; callbacks cast it back with (int)args[0].
        /// </summary>
        private int Drawing_DestroyNotify2(int destroytype)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingDestroyNotify2, new object[] { destroytype });
            return 0;
        }

        private int Drawing_DeleteSelectionPreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingDeleteSelectionPreNotify);
            return 0;
        }

        /// <summary>
        /// The pre and post delete handlers both pass (int entity type, item name).
        /// </summary>
        private int Drawing_DeleteItemPreNotify(int entitytype, string itemname)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingDeleteItemPreNotify, new object[] { entitytype, itemname });
            return 0;
        }

        private int Drawing_DeleteItemNotify(int entitytype, string itemname)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingDeleteItemNotify, new object[] { entitytype, itemname });
            return 0;
        }

        /// <summary>
        /// Custom property delete arguments are (name, configuration, value, int value type).
        /// </summary>
        private int Drawing_DeleteCustomPropertyNotify(string propname, string configuration, string value, int valuetype)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingDeleteCustomPropertyNotify, new object[] { propname, configuration, value, valuetype });
            return 0;
        }

        private int Drawing_ClearSelectionsNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingClearSelectionsNotify);
            return 0;
        }

        /// <summary>
        /// Change carries both values: (name, configuration, old value, new value, int value type).
        /// The value type is therefore args[4] here but args[3] for add and delete.
        /// </summary>
        private int Drawing_ChangeCustomPropertyNotify(string propname, string configuration, string oldvalue, string newvalue, int valuetype)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingChangeCustomPropertyNotify, new object[] { propname, configuration, oldvalue, newvalue, valuetype });
            return 0;
        }


        private int Drawing_AutoSaveToStorageStoreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingAutoSaveToStorageStoreNotify);
            return 0;
        }

        private int Drawing_AutoSaveToStorageNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingAutoSaveToStorageNotify);
            return 0;
        }

        /// <summary>
        /// Unlike the storage variants, auto-save carries the file name as args[0].
        /// </summary>
        private int Drawing_AutoSaveNotify(string filename)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingAutoSaveNotify, new object[] { filename });
            return 0;
        }

        /// <summary>
        /// Add passes (int entity type, item name), the same layout as the delete handlers.
        /// </summary>
        private int Drawing_AddItemNotify(int entitytype, string itemname)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingAddItemNotify,
                new object[] { entitytype, itemname });
            return 0;
        }

        /// <summary>
        /// command is boxed and the current pagetoadd value is stored next to it. Assigning args[1]
        /// in a callback does not reach the ref parameter, which this method never assigns.
        /// </summary>
        private int Drawing_AddDvePagePreNotify(int command, ref object pagetoadd)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingAddDvePagePreNotify,
                new[] { command, pagetoadd });
            return 0;
        }

        /// <summary>
        /// Add uses the four-value layout (name, configuration, value, int value type).
        /// </summary>
        private int Drawing_AddCustomPropertyNotify(string propname, string configuration, string value, int valuetype)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingAddCustomPropertyNotify,
                new object[] { propname, configuration, value, valuetype });
            return 0;
        }


        /// <summary>
        /// The post and plain config-change notifications both carry no arguments and have distinct
        /// enum values.
        /// </summary>
        private int Drawing_ActiveConfigChangePostNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingActiveConfigChangePostNotify);
            return 0;
        }

        private int Drawing_ActiveConfigChangeNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Drawing, SxEventMgrDocActionTypeEnum.DrawingActiveConfigChangeNotify);
            return 0;
        }

        #endregion Drawing Event Handlers

        #region Assembly Event Handlers
        /// <summary>
        /// Assembly handlers dispatch only to entries filed under Assembly, that is, documents for
        /// which IsPart failed and IsAssembly succeeded at registration.
        /// </summary>
        private int Assembly_ViewNewNotify2(object viewbeingadded)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyViewNewNotify2, new[] { viewbeingadded });
            return 0;
        }

        private int Assembly_UserSelectionPreNotify(int seltype)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyUserSelectionPreNotify, new object[] { seltype });
            return 0;
        }

        private int Assembly_UnitsChangeNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyUnitsChangeNotify);
            return 0;
        }

        private int Assembly_UndoPreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyUndoPreNotify);
            return 0;
        }

        private int Assembly_UndoPostNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyUndoPostNotify);
            return 0;
        }

        /// <summary>
        /// Five values go in, in order: feature, new state, previous state, configuration option,
        /// and the current value of configurationnames. new[] infers object[] because the elements
        /// include object-typed values. A callback that changes args[4] does not write back to the
        /// ref parameter.
        /// </summary>
        private int Assembly_SuppressionStateChangeNotify(Feature feature, int newsuppressionstate,
            int previoussuppressionstate, int configurationoption, ref object configurationnames)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly,
                SxEventMgrDocActionTypeEnum.AssemblySuppressionStateChangeNotify,
                new[]
                    {
                        feature, newsuppressionstate, previoussuppressionstate, configurationoption,
                        configurationnames
                    });
            return 0;
        }

        /// <summary>
        /// featname is args[0], as in the drawing and part versions.
        /// </summary>
        private int Assembly_SketchSolveNotify(string featname)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblySketchSolveNotify, new object[] { featname });
            return 0;
        }

        /// <summary>
        /// sensorin comes first, then the boxed int alert type.
        /// </summary>
        private int Assembly_SensorAlertPreNotify(object sensorin, int sensoralerttype)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblySensorAlertPreNotify,
                new[] { sensorin, sensoralerttype });
            return 0;
        }

        /// <summary>
        /// Passes the display state name string and the current selectedcomponentnames value.
        /// Replacing args[1] does not change the ref argument.
        /// </summary>
        private int Assembly_SelectiveOpenPostNotify(string newaddeddisplaystatename, ref object selectedcomponentnames)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblySelectiveOpenPostNotify,
                new[] { newaddeddisplaystatename, selectedcomponentnames });
            return 0;
        }


        /// <summary>
        /// Storage notifications carry no arguments and pass null.
        /// </summary>
        private int Assembly_SaveToStorageStoreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblySaveToStorageStoreNotify);
            return 0;
        }

        private int Assembly_SaveToStorageNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblySaveToStorageNotify);
            return 0;
        }

        /// <summary>
        /// The rename layout is (int entity type, old name, new name).
        /// </summary>
        private int Assembly_RenameItemNotify(int entitytype, string oldname, string newname)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyRenameItemNotify,
                new object[] { entitytype, oldname, newname });
            return 0;
        }

        /// <summary>
        /// stopfeature is passed as args[0]; RegenNotify below carries nothing.
        /// </summary>
        private int Assembly_RegenPostNotify2(object stopfeature)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyRegenPostNotify2,
                new[] { stopfeature });
            return 0;
        }

        private int Assembly_RegenNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyRegenNotify);
            return 0;
        }

        private int Assembly_RedoPreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyRedoPreNotify);
            return 0;
        }

        private int Assembly_RedoPostNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyRedoPostNotify);
            return 0;
        }

        /// <summary>
        /// bodies is read into args[1] as it stands. The ref parameter is never assigned here, so
        /// the caller sees it unchanged.
        /// </summary>
        private int Assembly_PromptBodiesToKeepNotify(object feature, ref object bodies)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyPromptBodiesToKeepNotify,
                new[] { feature, bodies });
            return 0;
        }

        /// <summary>
        /// designtable is passed through as args[0]; the close-design-table handler uses the same
        /// shape.
        /// </summary>
        private int Assembly_OpenDesignTableNotify(object designtable)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyOpenDesignTableNotify,
                new[] { designtable });
            return 0;
        }

        private int Assembly_NewSelectionNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyNewSelectionNotify);
            return 0;
        }

        private int Assembly_ModifyNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyModifyNotify);
            return 0;
        }

        private int Assembly_LoadFromStorageStoreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyLoadFromStorageStoreNotify);
            return 0;
        }

        private int Assembly_LoadFromStorageNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyLoadFromStorageNotify);
            return 0;
        }

        /// <summary>
        /// The dialog object is forwarded as args[0].
        /// </summary>
        private int Assembly_LightingDialogCreateNotify(object dialog)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyLightingDialogCreateNotify,
                new[] { dialog });
            return 0;
        }

        /// <summary>
        /// Both ref values are placed in the array as they stand. Neither parameter is reassigned,
        /// so the caller sees them unchanged whatever callbacks do with the array.
        /// </summary>
        private int Assembly_InterferenceNotify(ref object pcomp, ref object pface)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyInterferenceNotify,
                new[] { pcomp, pface });
            return 0;
        }

        /// <summary>
        /// The loop comes first and the edge second, both passed through as object references.
        /// </summary>
        private int Assembly_FlipLoopNotify(object theloop, object theedge)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyFlipLoopNotify,
                new[] { theloop, theedge });
            return 0;
        }

        /// <summary>
        /// Save-post arguments are (int savetype, string filename).
        /// </summary>
        private int Assembly_FileSavePostNotify(int savetype, string filename)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyFileSavePostNotify,
                new object[] { savetype, filename });
            return 0;
        }

        private int Assembly_FileSavePostCancelNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyFileSavePostCancelNotify);
            return 0;
        }

        private int Assembly_FileSaveNotify(string filename)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyFileSaveNotify,
                new object[] { filename });
            return 0;
        }

        private int Assembly_FileSaveAsNotify2(string filename)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyFileSaveAsNotify2,
                new object[] { filename });
            return 0;
        }

        private int Assembly_FileReloadPreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyFileReloadPreNotify);
            return 0;
        }

        private int Assembly_FileReloadNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyFileReloadNotify);
            return 0;
        }

        /// <summary>
        /// The error code is boxed as args[0].
        /// </summary>
        private int Assembly_FileReloadCancelNotify(int errorcode)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyFileReloadCancelNotify,
                new object[] { errorcode });
            return 0;
        }

        /// <summary>
        /// The assembly pre-drop handler passes the file name, while FileDropPostNotify here passes
        /// null. The Part post-drop handler passes a file name instead.
        /// </summary>
        private int Assembly_FileDropPreNotify(string filename)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyFileDropPreNotify,
                new object[] { filename });
            return 0;
        }

        private int Assembly_FileDropPostNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyFileDropPostNotify);
            return 0;
        }

        /// <summary>
        /// The edited feature comes first and the sketch second.
        /// </summary>
        private int Assembly_FeatureSketchEditPreNotify(object editfeature, object featuresketch)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly,
                SxEventMgrDocActionTypeEnum.AssemblyFeatureSketchEditPreNotify, new[] { editfeature, featuresketch });
            return 0;
        }

        private int Assembly_FeatureManagerTreeRebuildNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyFeatureManagerTreeRebuildNotify);
            return 0;
        }

        /// <summary>
        /// The filter string is args[0].
        /// </summary>
        private int Assembly_FeatureManagerFilterStringChangeNotify(string filterstring)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly,
                SxEventMgrDocActionTypeEnum.AssemblyFeatureManagerFilterStringChangeNotify, new object[] { filterstring });
            return 0;
        }

        /// <summary>
        /// The feature about to be edited is args[0].
        /// </summary>
        private int Assembly_FeatureEditPreNotify(object editfeature)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyFeatureEditPreNotify, new[] { editfeature });
            return 0;
        }

        private int Assembly_EquationEditorPreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyEquationEditorPreNotify);
            return 0;
        }

        private int Assembly_EquationEditorPostNotify(bool changed)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyEquationEditorPostNotify, new object[] { changed });
            return 0;
        }

        /// <summary>
        /// The document being edited is passed with its boxed int doc type.
        /// BeginInContextEditNotify further down uses the same layout.
        /// </summary>
        private int Assembly_EndInContextEditNotify(object docbeingedited, int doctype)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyEndInContextEditNotify, new[] { docbeingedited, doctype });
            return 0;
        }

        /// <summary>
        /// The bool state is boxed as args[0].
        /// </summary>
        private int Assembly_DragStateChangeNotify(bool state)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyDragStateChangeNotify,
                new object[] { state });
            return 0;
        }

        private int Assembly_DimensionChangeNotify(object displaydim)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyDimensionChangeNotify, new[] { displaydim });
            return 0;
        }

        /// <summary>
        /// destroytype is boxed as args[0].
        /// </summary>
        private int Assembly_DestroyNotify2(int destroytype)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyDestroyNotify2, new object[] { destroytype });
            return 0;
        }

        private int Assembly_DeleteSelectionPreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly,
                SxEventMgrDocActionTypeEnum.AssemblyDeleteSelectionPreNotify);
            return 0;
        }

        /// <summary>
        /// Delete pre and post both pass (int entity type, item name).
        /// </summary>
        private int Assembly_DeleteItemPreNotify(int entitytype, string itemname)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyDeleteItemPreNotify,
                new object[] { entitytype, itemname });
            return 0;
        }

        private int Assembly_DeleteItemNotify(int entitytype, string itemname)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyDeleteItemNotify,
                new object[] { entitytype, itemname });
            return 0;
        }

        /// <summary>
        /// Delete custom property uses (name, configuration, value, int value type).
        /// </summary>
        private int Assembly_DeleteCustomPropertyNotify(string propname, string configuration, string value,
            int valuetype)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly,
                SxEventMgrDocActionTypeEnum.AssemblyDeleteCustomPropertyNotify,
                new object[] { propname, configuration, value, valuetype });
            return 0;
        }

        /// <summary>
        /// new[] infers object[] from the object parameter o. The layout is (configuration name, o,
        /// int object type, int change type).
        /// </summary>
        private int Assembly_ConfigurationChangeNotify(string configurationname, object o, int objecttype, int changetype)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly,
                SxEventMgrDocActionTypeEnum.AssemblyConfigurationChangeNotify,
                new[] { configurationname, o, objecttype, changetype });
            return 0;
        }

        /// <summary>
        /// No arguments are passed, so callbacks receive null.
        /// </summary>
        private int Assembly_ComponentVisibleChangeNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly,
                SxEventMgrDocActionTypeEnum.AssemblyComponentVisibleChangeNotify);
            return 0;
        }

        /// <summary>
        /// The two states are boxed as short, so callbacks must unbox them with (short)args[2].
        /// Using (int)args[2] throws InvalidCastException.
        /// </summary>
        private int Assembly_ComponentStateChangeNotify2(object componentmodel, string compname, short oldcompstate,
            short newcompstate)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly,
                SxEventMgrDocActionTypeEnum.AssemblyComponentStateChangeNotify2,
                new[] { componentmodel, compname, oldcompstate, newcompstate });
            return 0;
        }

        /// <summary>
        /// The source name comes first, then the target name.
        /// </summary>
        private int Assembly_ComponentReorganizeNotify(string sourcename, string targetname)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly,
                SxEventMgrDocActionTypeEnum.AssemblyComponentReorganizeNotify,
                new object[] { sourcename, targetname });
            return 0;
        }

        /// <summary>
        /// components is the only element. The ref parameter is not reassigned, so any change a
        /// callback makes to args[0] stays in the array.
        /// </summary>
        private int Assembly_ComponentMoveNotify2(ref object components)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly,
                SxEventMgrDocActionTypeEnum.AssemblyComponentMoveNotify2,
                new [] { components });
            return 0;
        }

        /// <summary>
        /// The component object is args[0].
        /// </summary>
        private int Assembly_ComponentDisplayStateChangeNotify(object component)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly,
                SxEventMgrDocActionTypeEnum.AssemblyComponentDisplayStateChangeNotify,
                new[] { component });
            return 0;
        }

        /// <summary>
        /// The layout is (component name, old configuration, new configuration).
        /// </summary>
        private int Assembly_ComponentConfigurationChangeNotify(string componentname, string oldconfigurationname,
            string newconfigurationname)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly,
                SxEventMgrDocActionTypeEnum.AssemblyComponentConfigurationChangeNotify,
                new object[] { componentname, oldconfigurationname, newconfigurationname });
            return 0;
        }

        /// <summary>
        /// designtable is passed through, the same shape as OpenDesignTableNotify.
        /// </summary>
        private int Assembly_CloseDesignTableNotify(object designtable)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyCloseDesignTableNotify,
                new[] { designtable });
            return 0;
        }

        private int Assembly_ClearSelectionsNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyClearSelectionsNotify);
            return 0;
        }

        /// <summary>
        /// Uses the same five-value layout as the drawing and part change-property handlers, with
        /// the value type as args[4].
        /// </summary>
        private int Assembly_ChangeCustomPropertyNotify(string propname, string configuration, string oldvalue,
            string newvalue, int valuetype)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly,
                SxEventMgrDocActionTypeEnum.AssemblyChangeCustomPropertyNotify,
                new object[] { propname, configuration, oldvalue, newvalue, valuetype });
            return 0;
        }

        private int Assembly_BodyVisibleChangeNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyBodyVisibleChangeNotify);
            return 0;
        }

        /// <summary>
        /// The document being edited comes first, then its boxed int doc type.
        /// </summary>
        private int Assembly_BeginInContextEditNotify(object docbeingedited, int doctype)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyBeginInContextEditNotify,
                new[] { docbeingedited, doctype });
            return 0;
        }

        private int Assembly_AutoSaveToStorageStoreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly,
                SxEventMgrDocActionTypeEnum.AssemblyAutoSaveToStorageStoreNotify);
            return 0;
        }

        private int Assembly_AutoSaveToStorageNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly,
                SxEventMgrDocActionTypeEnum.AssemblyAutoSaveToStorageNotify);
            return 0;
        }

        /// <summary>
        /// The file name is args[0]; the two storage auto-save handlers above pass null.
        /// </summary>
        private int Assembly_AutoSaveNotify(string filename)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyAutoSaveNotify,
                new object[] { filename });
            return 0;
        }

        /// <summary>
        /// The int parameter is boxed into args[0].
        /// </summary>
        private int Assembly_AssemblyElectricalDataUpdateNotify(int savetype)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly,
                SxEventMgrDocActionTypeEnum.AssemblyAssemblyElectricalDataUpdateNotify,
                new object[] { savetype });
            return 0;
        }

        /// <summary>
        /// No arguments are passed, so callbacks receive null.
        /// </summary>
        private int Assembly_AddMatePostNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly,
                SxEventMgrDocActionTypeEnum.AssemblyAddMatePostNotify);
            return 0;
        }

        /// <summary>
        /// Add passes (int entity type, item name).
        /// </summary>
        private int Assembly_AddItemNotify(int entitytype, string itemname)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyAddItemNotify,
                new object[] { entitytype, itemname });
            return 0;
        }

        /// <summary>
        /// Same as the drawing version: the boxed command, then the current pagetoadd value, which
        /// is not written back.
        /// </summary>
        private int Assembly_AddDvePagePreNotify(int command, ref object pagetoadd)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly, SxEventMgrDocActionTypeEnum.AssemblyAddDvePagePreNotify,
                new[] { command, pagetoadd });
            return 0;
        }

        /// <summary>
        /// Add uses (name, configuration, value, int value type).
        /// </summary>
        private int Assembly_AddCustomPropertyNotify(string propname, string configuration, string value, int valuetype)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly,
                SxEventMgrDocActionTypeEnum.AssemblyAddCustomPropertyNotify,
                new object[] { propname, configuration, value, valuetype });
            return 0;
        }
        private int Assembly_ActiveViewChangeNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly,
                SxEventMgrDocActionTypeEnum.AssemblyActiveViewChangeNotify);
            return 0;
        }

        /// <summary>
        /// The Pre variant passes null, while the Post handler below passes the new display state
        /// name.
        /// </summary>
        private int Assembly_ActiveDisplayStateChangePreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly,
                SxEventMgrDocActionTypeEnum.AssemblyActiveDisplayStateChangePreNotify);
            return 0;
        }

        /// <summary>
        /// The display state name is args[0].
        /// </summary>
        private int Assembly_ActiveDisplayStateChangePostNotify(string displaystatename)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly,
                SxEventMgrDocActionTypeEnum.AssemblyActiveDisplayStateChangePostNotify,
                new object[] { displaystatename });
            return 0;
        }

        private int Assembly_ActiveConfigChangePostNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly,
                SxEventMgrDocActionTypeEnum.AssemblyActiveConfigChangePostNotify);
            return 0;
        }

        /// <summary>
        /// The plain config-change value is distinct from the Post one, so a callback wanted for
        /// both must be registered twice.
        /// </summary>
        private int Assembly_ActiveConfigChangeNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Assembly,
                SxEventMgrDocActionTypeEnum.AssemblyActiveConfigChangeNotify);
            return 0;
        }
        #endregion Assembly Event Handlers

        #region Part Event Handlers

        /// <summary>
        /// Part handlers dispatch only to entries filed under Part, the first classification tested
        /// at registration. This cut-list notification is defined only for parts here and passes
        /// null.
        /// </summary>
        private int Part_WeldmentCutListUpdatePostNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartWeldmentCutListUpdatePostNotify);
            return 0;
        }

        /// <summary>
        /// The view object is args[0].
        /// </summary>
        private int Part_ViewNewNotify2(object viewbeingadded)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartViewNewNotify2, new[] { viewbeingadded });
            return 0;
        }

        /// <summary>
        /// The selection type is boxed as args[0].
        /// </summary>
        private int Part_UserSelectionPreNotify(int seltype)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartUserSelectionPreNotify, new object[] { seltype });
            return 0;
        }

        private int Part_UnitsChangeNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartUnitsChangeNotify);
            return 0;
        }

        private int Part_UndoPreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartUndoPreNotify);
            return 0;
        }

        private int Part_UndoPostNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartUndoPostNotify);
            return 0;
        }

        /// <summary>
        /// Uses the same five-value layout and ref handling as the assembly suppression handler;
        /// configurationnames is copied into args[4] and not written back.
        /// </summary>
        private int Part_SuppressionStateChangeNotify(Feature feature, int newsuppressionstate,
            int previoussuppressionstate, int configurationoption, ref object configurationnames)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part,
                SxEventMgrDocActionTypeEnum.PartSuppressionStateChangeNotify,
                new[]
                    {
                        feature, newsuppressionstate, previoussuppressionstate, configurationoption,
                        configurationnames
                    });
            return 0;
        }

        /// <summary>
        /// featname is args[0].
        /// </summary>
        private int Part_SketchSolveNotify(string featname)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartSketchSolveNotify, new object[] { featname });
            return 0;
        }

        /// <summary>
        /// new[] infers object[]: sensorin comes first, then the boxed alert type.
        /// </summary>
        private int Part_SensorAlertPreNotify(object sensorin, int sensoralerttype)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartSensorAlertPreNotify, new[] { sensorin, sensoralerttype });
            return 0;
        }

        private int Part_SaveToStorageStoreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartSaveToStorageStoreNotify);
            return 0;
        }

        private int Part_SaveToStorageNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartSaveToStorageNotify);
            return 0;
        }

        /// <summary>
        /// The layout is (int entity type, old name, new name).
        /// </summary>
        private int Part_RenameItemNotify(int entitytype, string oldname, string newname)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartRenameItemNotify,
                new object[] { entitytype, oldname, newname });
            return 0;
        }

        /// <summary>
        /// stopfeature is args[0]; the plain regen handler below passes null.
        /// </summary>
        private int Part_RegenPostNotify2(object stopfeature)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartRegenPostNotify2, new[] { stopfeature });
            return 0;
        }

        private int Part_RegenNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartRegenNotify);
            return 0;
        }

        private int Part_RedoPreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartRedoPreNotify);
            return 0;
        }

        private int Part_RedoPostNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartRedoPostNotify);
            return 0;
        }

        /// <summary>
        /// bodies is copied into args[1] and never written back to the ref parameter.
        /// </summary>
        private int Part_PromptBodiesToKeepNotify(object feature, ref object bodies)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartPromptBodiesToKeepNotify,
                new[] { feature, bodies });
            return 0;
        }

        /// <summary>
        /// designtable is passed through as args[0].
        /// </summary>
        private int Part_OpenDesignTableNotify(object designtable)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartOpenDesignTableNotify,
                new[] { designtable });
            return 0;
        }

        private int Part_NewSelectionNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartNewSelectionNotify);
            return 0;
        }

        private int Part_ModifyNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartModifyNotify);
            return 0;
        }

        private int Part_LoadFromStorageStoreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartLoadFromStorageStoreNotify);
            return 0;
        }

        private int Part_LoadFromStorageNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartLoadFromStorageNotify);
            return 0;
        }

        /// <summary>
        /// The dialog object is args[0].
        /// </summary>
        private int Part_LightingDialogCreateNotify(object dialog)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartLightingDialogCreateNotify,
                new[] { dialog });
            return 0;
        }

        /// <summary>
        /// Only the part handlers carry a dynamic highlight notification here; the bool is boxed as
        /// args[0].
        /// </summary>
        private int Part_DynamicHighlightNotify(bool bhighlightstate)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartDynamicHighlightNotify,
                new object[] { bhighlightstate });
            return 0;
        }

        /// <summary>
        /// The loop comes first and the edge second.
        /// </summary>
        private int Part_FlipLoopNotify(object theloop, object theedge)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartFlipLoopNotify, new[] { theloop, theedge });
            return 0;
        }

        /// <summary>
        /// Save-post arguments are (int savetype, string filename).
        /// </summary>
        private int Part_FileSavePostNotify(int savetype, string filename)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartFileSavePostNotify, new object[] { savetype, filename });
            return 0;
        }

        private int Part_FileSavePostCancelNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartFileSavePostCancelNotify);
            return 0;
        }

        private int Part_FileSaveNotify(string filename)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartFileSaveNotify, new object[] { filename });
            return 0;
        }

        private int Part_FileSaveAsNotify2(string filename)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartFileSaveAsNotify2, new object[] { filename });
            return 0;
        }

        private int Part_FileReloadPreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartFileReloadPreNotify);
            return 0;
        }

        private int Part_FileReloadNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartFileReloadNotify);
            return 0;
        }

        /// <summary>
        /// The error code is boxed as args[0].
        /// </summary>
        private int Part_FileReloadCancelNotify(int errorcode)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartFileReloadCancelNotify,
                new object[] { errorcode });
            return 0;
        }

        private int Part_FileDropPreNotify(string filename)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartFileDropPreNotify,
                new object[] { filename });
            return 0;
        }

        /// <summary>
        /// Unlike the assembly post-drop handler, this one passes the file name as args[0].
        /// </summary>
        private int Part_FileDropPostNotify(string filename)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartFileDropPostNotify,
                new object[] { filename });
            return 0;
        }

        /// <summary>
        /// The edited feature comes first and the sketch second.
        /// </summary>
        private int Part_FeatureSketchEditPreNotify(object editfeature, object featuresketch)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part,
                SxEventMgrDocActionTypeEnum.PartFeatureSketchEditPreNotify, new[] { editfeature, featuresketch });
            return 0;
        }

        private int Part_FeatureManagerTreeRebuildNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartFeatureManagerTreeRebuildNotify);
            return 0;
        }

        /// <summary>
        /// The filter string is args[0].
        /// </summary>
        private int Part_FeatureManagerFilterStringChangeNotify(string filterstring)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part,
                SxEventMgrDocActionTypeEnum.PartFeatureManagerFilterStringChangeNotify, new object[] { filterstring });
            return 0;
        }

        private int Part_FeatureEditPreNotify(object editfeature)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartFeatureEditPreNotify, new[] { editfeature });
            return 0;
        }

        /// <summary>
        /// changed is boxed as a bool; the pre handler below passes null.
        /// </summary>
        private int Part_EquationEditorPostNotify(bool changed)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartEquationEditorPostNotify, new object[] { changed });
            return 0;
        }

        private int Part_EquationEditorPreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartEquationEditorPreNotify);
            return 0;
        }

        /// <summary>
        /// The bool state is boxed as args[0].
        /// </summary>
        private int Part_DragStateChangeNotify(bool state)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartDragStateChangeNotify, new object[] { state });
            return 0;
        }

        /// <summary>
        /// displaydim is passed through as args[0].
        /// </summary>
        private int Part_DimensionChangeNotify(object displaydim)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartDimensionChangeNotify, new[] { displaydim });
            return 0;
        }

        /// <summary>
        /// destroytype is boxed as args[0].
        /// </summary>
        private int Part_DestroyNotify2(int destroytype)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartDestroyNotify2, new object[] { destroytype });
            return 0;
        }

        private int Part_DeleteSelectionPreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part,
                SxEventMgrDocActionTypeEnum.PartDeleteSelectionPreNotify);
            return 0;
        }

        /// <summary>
        /// Delete pre and post pass (int entity type, item name).
        /// </summary>
        private int Part_DeleteItemPreNotify(int entitytype, string itemname)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartDeleteItemPreNotify,
                new object[] { entitytype, itemname });
            return 0;
        }

        private int Part_DeleteItemNotify(int entitytype, string itemname)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartDeleteItemNotify,
                new object[] { entitytype, itemname });
            return 0;
        }

        /// <summary>
        /// The layout is (name, configuration, value, int value type).
        /// </summary>
        private int Part_DeleteCustomPropertyNotify(string propname, string configuration, string value,
            int valuetype)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part,
                SxEventMgrDocActionTypeEnum.PartDeleteCustomPropertyNotify,
                new object[] { propname, configuration, value, valuetype });
            return 0;
        }

        /// <summary>
        /// Built with an explicit object[], while the assembly version uses new[]. Both give
        /// object[] with the same four-value layout.
        /// </summary>
        private int Part_ConfigurationChangeNotify(string configurationname, object o, int objecttype, int changetype)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part,
                SxEventMgrDocActionTypeEnum.PartConfigurationChangeNotify,
                new object[] { configurationname, o, objecttype, changetype });
            return 0;
        }

        /// <summary>
        /// designtable is wrapped in an explicit object[], the same shape as OpenDesignTableNotify.
        /// </summary>
        private int Part_CloseDesignTableNotify(object designtable)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part,
                SxEventMgrDocActionTypeEnum.PartCloseDesignTableNotify, new object[] { designtable });
            return 0;
        }

        private int Part_ClearSelectionsNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartClearSelectionsNotify);
            return 0;
        }

        /// <summary>
        /// The value type is args[4] here, after the old and new values.
        /// </summary>
        private int Part_ChangeCustomPropertyNotify(string propname, string configuration, string oldvalue,
            string newvalue, int valuetype)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part,
                SxEventMgrDocActionTypeEnum.PartChangeCustomPropertyNotify,
                new object[] { propname, configuration, oldvalue, newvalue, valuetype });
            return 0;
        }

        private int Part_BodyVisibleChangeNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartBodyVisibleChangeNotify);
            return 0;
        }

        private int Part_AutoSaveToStorageStoreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part,
                SxEventMgrDocActionTypeEnum.PartAutoSaveToStorageStoreNotify);
            return 0;
        }

        private int Part_AutoSaveToStorageNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part,
                SxEventMgrDocActionTypeEnum.PartAutoSaveToStorageNotify);
            return 0;
        }

        /// <summary>
        /// The file name is args[0]; the storage auto-save handlers pass null.
        /// </summary>
        private int Part_AutoSaveNotify(string filename)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartAutoSaveNotify,
                new object[] { filename });
            return 0;
        }

        /// <summary>
        /// Add passes (int entity type, item name).
        /// </summary>
        private int Part_AddItemNotify(int entitytype, string itemname)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartAddItemNotify,
                new object[] { entitytype, itemname });
            return 0;
        }

        /// <summary>
        /// The boxed command comes first, then the current pagetoadd value; the ref parameter is
        /// not assigned.
        /// </summary>
        private int Part_AddDvePagePreNotify(int command, ref object pagetoadd)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part, SxEventMgrDocActionTypeEnum.PartAddDvePagePreNotify,
                new[] { command, pagetoadd });
            return 0;
        }

        /// <summary>
        /// The layout is (name, configuration, value, int value type).
        /// </summary>
        private int Part_AddCustomPropertyNotify(string propname, string configuration, string value, int valuetype)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part,
                SxEventMgrDocActionTypeEnum.PartAddCustomPropertyNotify,
                new object[] { propname, configuration, value, valuetype });
            return 0;
        }

        private int Part_ActiveViewChangeNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part,
                SxEventMgrDocActionTypeEnum.PartActiveViewChangeNotify);
            return 0;
        }

        /// <summary>
        /// The Pre variant passes null.
        /// </summary>
        private int Part_ActiveDisplayStateChangePreNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part,
                SxEventMgrDocActionTypeEnum.PartActiveDisplayStateChangePreNotify);
            return 0;
        }

        /// <summary>
        /// The display state name is args[0].
        /// </summary>
        private int Part_ActiveDisplayStateChangePostNotify(string displaystatename)
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part,
                SxEventMgrDocActionTypeEnum.PartActiveDisplayStateChangePostNotify,
                new object[] { displaystatename });
            return 0;
        }

        private int Part_ActiveConfigChangePostNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part,
                SxEventMgrDocActionTypeEnum.PartActiveConfigChangePostNotify);
            return 0;
        }

        /// <summary>
        /// Like every handler in this class, it returns 0 once every matching callback has
        /// returned. If a callback throws, the exception escapes and 0 is never returned.
        /// </summary>
        private int Part_ActiveConfigChangeNotify()
        {
            OnDocEventCallback(SxEventMgrDocTypeEnum.Part,
                SxEventMgrDocActionTypeEnum.PartActiveConfigChangeNotify);
            return 0;
        }

        #endregion Part Event Handlers

        #endregion SldWorks Event Handlers
    }
}
