// Stand-in for the CAD host's interop API (sldworks, swpublished, swdocumentmgr): the host object.
// It keeps in memory what an add-in registers (menus, toolbars, popup and file items) and the open
// documents, and calls the add-in back by method name, as the host does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace SolidWorks.Interop.sldworks
{
	/// <summary>One registration of the add-in with the host (menu, item, toolbar command, popup, file item).</summary>
	public class Registration
	{
		public string Kind, Text, Callback, EnableMethod, Hint, Bitmap, Extension;
		public int DocType, Position, Toolbar, Index, SelectType;
	}

	public partial interface ISldWorks
	{
		bool AddFileOpenItem3(int Cookie, string MethodName, string Description, string Extension, string Hint, string BitmapFile);
		bool RemoveFileOpenItem2(int Cookie, string MethodName, string Description, string Extension);
	}

	public partial class SldWorks : ISldWorks
	{
		public string Revision = "31.1.0";
		public string Language = "german";
		public readonly List<ModelDoc2> Documents = new List<ModelDoc2>();
		public readonly List<Registration> Registrations = new List<Registration>();
		public readonly Dictionary<int, object> Preferences = new Dictionary<int, object>();
		public readonly List<string> Messages = new List<string>();
		public readonly List<string> MacrosRun = new List<string>();
		public readonly Dictionary<string, AttributeDef> AttributeDefs = new Dictionary<string, AttributeDef>();
		public object CallbackObject;
		public int Cookie;
		public bool CommandInProgress { get; set; }
		private ModelDoc2 _active;
		private readonly Frame _frame = new Frame();
		private readonly CommandManager _commandManager = new CommandManager();
		private int _nextToolbar = 1;

		public string RevisionNumber() => Revision;
		public string GetCurrentLanguage() => Language;
		public Frame IFrameObject() => _frame;
		public object Frame() => _frame;
		public void SendMsgToUser(string message)
		{
			Messages.Add(message);
			System.Windows.Forms.MessageBox.Show(message, "CAD host");
		}
		public CommandManager GetCommandManager(int cookie) => _commandManager;
		public bool SetAddinCallbackInfo(int instance, object callback, int cookie)
		{
			CallbackObject = callback;
			Cookie = cookie;
			return true;
		}

		/// <summary>Calls the add-in's callback method by name, as the host does on a click; null when it has none.</summary>
		public object Callback(string method, params object[] args)
		{
			var m = CallbackObject?.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance);
			return m?.Invoke(CallbackObject, m.GetParameters().Length == 0 ? null : args);
		}

		// Documents
		public object ActiveDoc => _active;
		public int GetDocumentCount() => Documents.Count;
		public object GetDocuments() => Documents.Cast<object>().ToArray();
		public DocumentSpecification GetOpenDocSpec(string fileName) => new DocumentSpecification { FileName = fileName };
		/// <summary>
		/// DocumentType and Silent are ignored here; the host honours both.
		/// </summary>
		public object OpenDoc7(DocumentSpecification spec) => OpenDoc(spec.FileName);
		public bool DocumentVisible(bool visible, int type) => true;

		/// <summary>Opens a model file (see ModelFile) and makes it the active document.</summary>
		public ModelDoc2 OpenDoc(string fileName)
		{
			var doc = Documents.FirstOrDefault(d => string.Equals(d.GetPathName(), Path.GetFullPath(fileName), StringComparison.OrdinalIgnoreCase));
			if (doc == null)
			{
				FileOpenPreNotify?.Invoke(fileName);
				doc = ModelFile.Load(this, fileName);
				Add(doc);
				FileOpenPostNotify?.Invoke(fileName);
			}
			Activate(doc);
			return doc;
		}

		/// <summary>Enters a document made in memory and makes it the active one.</summary>
		public ModelDoc2 Add(ModelDoc2 doc)
		{
			doc.Host = this;
			if (!Documents.Contains(doc)) Documents.Add(doc);
			DocumentLoadNotify2?.Invoke(doc.GetTitle(), doc.GetPathName());
			Activate(doc);
			return doc;
		}

		public void Activate(ModelDoc2 doc)
		{
			if (_active == doc) return;
			_active = doc;
			ActiveDocChangeNotify?.Invoke();
			ActiveModelDocChangeNotify?.Invoke();
		}

		public ModelDoc2 ActivateDoc2(string name, bool silent, ref int errors)
		{
			var doc = Documents.FirstOrDefault(d => d.GetTitle() == name);
			if (doc == null) errors = 1; else Activate(doc);
			return doc;
		}

		public void CloseDoc(string name)
		{
			var doc = Documents.FirstOrDefault(d => d.GetTitle() == name);
			if (doc == null) return;
			doc.RaiseDestroy();
			Documents.Remove(doc);
			if (_active == doc)
			{
				_active = null;
				Activate(Documents.LastOrDefault());
				if (_active == null) ActiveModelDocChangeNotify?.Invoke();
			}
		}

		/// <summary>
		/// Draws the same circle for any existing file and ignores configName, unlike the host,
		/// which returns the preview stored in the file.
		/// </summary>
		public object GetPreviewBitmap(string fileName, string configName)
		{
			if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName)) return null;
			var bitmap = new System.Drawing.Bitmap(64, 64);
			using (var g = System.Drawing.Graphics.FromImage(bitmap))
			{
				g.Clear(System.Drawing.Color.White);
				g.FillEllipse(System.Drawing.Brushes.SteelBlue, 8, 8, 48, 48);
			}
			return bitmap;
		}

		// User preferences
		private T Preference<T>(int key, T fallback) => Preferences.TryGetValue(key, out var v) ? (T)v : fallback;
		public bool GetUserPreferenceToggle(int key) => Preference(key, false);
		public double GetUserPreferenceDoubleValue(int key) => Preference(key, 0d);
		public bool SetUserPreferenceToggle(int key, bool value) { Preferences[key] = value; return true; }
		public bool SetUserPreferenceDoubleValue(int key, double value) { Preferences[key] = value; return true; }
		public bool SetUserPreferenceIntegerValue(int key, int value) { Preferences[key] = value; return true; }
		public bool SetUserPreferenceStringValue(int key, string value) { Preferences[key] = value; return true; }

		// Menus, toolbars, popup and file items
		private bool Register(Registration r) { Registrations.Add(r); return true; }
		private bool Unregister(Func<Registration, bool> match) => Registrations.RemoveAll(r => match(r)) > 0;
		public IEnumerable<Registration> Registered(string kind) => Registrations.Where(r => r.Kind == kind);

		public int AddMenu(int docType, string menu, int position)
		{
			Register(new Registration { Kind = "Menu", DocType = docType, Text = menu, Position = position });
			return 1;
		}
		public int AddMenuItem4(int docType, int cookie, string menuItem, int position, string menuCallback, string menuEnableMethod, string hint, string bitmap)
		{
			Register(new Registration { Kind = "MenuItem", DocType = docType, Text = menuItem, Position = position, Callback = menuCallback, EnableMethod = menuEnableMethod, Hint = hint, Bitmap = bitmap });
			return Registrations.Count(r => r.Kind == "MenuItem" && r.DocType == docType) - 1;
		}
		public bool RemoveMenu(int docType, string menu, string callback) =>
			Unregister(r => (r.Kind == "Menu" || r.Kind == "MenuItem") && r.DocType == docType && r.Text.Split('@').Contains(menu));
		public int AddToolbar4(int cookie, string title, string smallBitmap, string largeBitmap, int menuPosition, int docTypes)
		{
			var id = _nextToolbar++;
			Register(new Registration { Kind = "Toolbar", Text = title, Toolbar = id, Bitmap = smallBitmap, Hint = largeBitmap, DocType = docTypes });
			return id;
		}
		public bool AddToolbarCommand2(int cookie, int toolbarId, int index, string callback, string enableMethod, string toolTip, string hint) =>
			Registrations.Any(r => r.Kind == "Toolbar" && r.Toolbar == toolbarId)
			&& Register(new Registration { Kind = "ToolbarCommand", Toolbar = toolbarId, Index = index, Callback = callback, EnableMethod = enableMethod, Text = toolTip, Hint = hint });
		public bool RemoveToolbar2(int cookie, int toolbarId) => Unregister(r => r.Toolbar == toolbarId && (r.Kind == "Toolbar" || r.Kind == "ToolbarCommand"));
		public bool AddMenuPopupItem2(int docType, int cookie, int selectType, string item, string callback, string enableMethod, string hint, string customNames) =>
			Register(new Registration { Kind = "Popup", DocType = docType, SelectType = selectType, Text = item, Callback = callback, EnableMethod = enableMethod, Hint = hint });
		public bool RemoveMenuPopupItem2(int docType, int cookie, int selectType, string item, string callback, string enableMethod, string hint, string customNames) =>
			Unregister(r => r.Kind == "Popup" && r.DocType == docType && r.SelectType == selectType && r.Text == item && r.Callback == callback);
		public bool AddFileOpenItem3(int cookie, string method, string description, string extension, string hint, string bitmap) =>
			Register(new Registration { Kind = "FileOpen", Callback = method, Text = description, Extension = extension, Hint = hint });
		public bool RemoveFileOpenItem2(int cookie, string method, string description, string extension) =>
			Unregister(r => r.Kind == "FileOpen" && r.Callback == method && r.Text == description && r.Extension == extension);
		public bool AddFileSaveAsItem2(int cookie, string method, string description, string extension, int docType) =>
			Register(new Registration { Kind = "FileSaveAs", Callback = method, Text = description, Extension = extension, DocType = docType });
		public bool RemoveFileSaveAsItem2(int cookie, string method, string description, string extension, int docType) =>
			Unregister(r => r.Kind == "FileSaveAs" && r.Callback == method && r.Text == description && r.Extension == extension && r.DocType == docType);

		// Attributes, macros, add-ins
		public object DefineAttribute(string name)
		{
			if (!AttributeDefs.TryGetValue(name, out var def)) AttributeDefs[name] = def = new AttributeDef { Name = name };
			return def;
		}
		/// <summary>
		/// Only records the call when the file exists; no macro code runs, unlike the host.
		/// </summary>
		public bool RunMacro(string fileName, string module, string procedure)
		{
			if (!File.Exists(fileName)) return false;
			MacrosRun.Add(fileName + "!" + module + "." + procedure);
			return true;
		}
		public readonly Dictionary<string, object> AddIns = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		public object GetAddInObject(string progId) => AddIns.TryGetValue(progId, out var o) ? o : null;
	}

	/// <summary>The host's main window: a real WinForms form, so its handle is a real window handle.</summary>
	public partial interface IFrame { int GetHWnd(); }
	public partial class Frame : IFrame
	{
		public readonly System.Windows.Forms.Form Form = new System.Windows.Forms.Form { Text = "CAD host", ShowInTaskbar = false };
		public int GetHWnd() => Form.Handle.ToInt32();
		public long GetHWndx64() => Form.Handle.ToInt64();
	}

	public partial class CommandManager { }
	public partial class DocumentSpecification { public string FileName { get; set; } public int DocumentType { get; set; } public bool Silent { get; set; } }

	/// <summary>The 64-bit check that 003 makes through an HTML interface object.</summary>
	public partial class ISwHtmlInterface { public int IsX64() => Environment.Is64BitProcess ? 1 : 0; }
}
namespace SolidWorks.Interop.swpublished
{
	public partial interface ISwAddin
	{
		bool ConnectToSW(object ThisSW, int Cookie);
		bool DisconnectFromSW();
	}
	public partial interface SwAddin : ISwAddin { }
}
