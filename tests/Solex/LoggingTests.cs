using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SOLROTIA.Common.Solex;
using Xunit;
using LogDebug = SOLROTIA.Common.Solex.Log.Debug;

namespace Tests.Solex
{
	public class LoggingTests : SolexTest
	{
		/// <summary>The logger behind every SxDebug is one per process: start each test from a disabled one without sinks.</summary>
		static LogDebug Fresh()
		{
			// Connecting a new host first guarantees Sx.Debug exists, since the logger reads it;
			// the line after asserts it.
			LibAddin.Connect();
			Assert.NotNull(Sx.Debug);
			var d = SxDebug.Instance;
			d.Disable();
			// Every sink is switched off because the instance outlives tests, so a target set by
			// an earlier test would otherwise still receive lines.
			d.WriteToFile = d.WriteToConsole = d.WriteToOutput = d.WriteToArrayList = d.WriteToStringCollection = false;
			d.WriteToListBox = d.WriteToListView = d.WriteToTextBox = false;
			d.TargetFile = null;
			// The "[Test]" prefix is what the expected lines in the tests below match against.
			d.SetPrefix("Test");
			return d;
		}

		static StringCollection Collect(LogDebug d)
		{
			d.WriteToStringCollection = true;
			// A new collection per call, so lines written before this test cannot be counted.
			return d.TargetStringCollection = new StringCollection();
		}

		[Fact]
		public void AnAddinLogsThroughSxDebugWithItsPrefix()
		{
			Fresh();
			var log = Sx.Debug;
			var lines = new ArrayList();
			log.WriteToArrayList = true;
			log.TargetArrayList = lines;
			// With no argument the prefix becomes "[title::version]", built the same way at the
			// assertion below.
			log.SetPrefix();
			log.Enable(LogDebug.LogSeverity.Warn);
			log.LogError("Run", "broken");
			log.LogInfo("Run", "dropped");
			log.LogDebug("Run", "dropped");
			log.Disable();
			log.LogError("Run", "after");

			Assert.False(log.Enabled);
			var prefix = "[" + Sx.Dialogs.Title + "::" + typeof(LibAddin).Assembly.GetName().Version + "]";
			// Only "broken" arrives: at Warn the Info and Debug lines are dropped, and so is the
			// logger's own Info line from Enable; "after" comes once the logger is disabled.
			Assert.Matches(@"^\d\d\.\d\d\.\d{4} \d\d:\d\d:\d\d - <Error> " + Regex.Escape(prefix) + @" \[Run\] : broken$", Assert.Single(lines.Cast<string>()));
		}

		[Theory]
		[InlineData("array list")]
		[InlineData("string collection")]
		[InlineData("console")]
		[InlineData("file")]
		[InlineData("default file")]
		[InlineData("list box")]
		[InlineData("list view")]
		[InlineData("text box")]
		public void EachSinkGetsEveryMessageFromEnableToDisable(string sink)
		{
			var d = Fresh();
			Func<string> read = null;
			var console = new StringWriter();
			var oldOut = Console.Out;
			// The folder is never created here, and the "file" case nests "sub" inside it, so that
			// sink has to create missing directories itself.
			var folder = Path.Combine(Path.GetTempPath(), "solex-log-" + Guid.NewGuid());
			switch (sink)
			{
				case "array list": var list = d.TargetArrayList = new ArrayList(); d.WriteToArrayList = true; read = () => string.Join("\n", list.Cast<string>()); break;
				case "string collection": var lines = Collect(d); read = () => string.Join("\n", lines.Cast<string>()); break;
				case "console": Console.SetOut(console); d.WriteToConsole = true; read = console.ToString; break;
				case "file": d.TargetFile = Path.Combine(folder, "sub", "log.txt"); d.WriteToFile = true; read = () => File.ReadAllText(d.TargetFile); break;
				// With no TargetFile the file sits next to the assembly as "<assembly
				// path>.log.txt".
				case "default file": d.WriteToFile = true; read = () => File.ReadAllText(typeof(LibAddin).Assembly.Location + ".log.txt"); break;
				case "list box": var box = d.TargetListBox = new ListBox(); d.WriteToListBox = true; read = () => string.Join("\n", box.Items.Cast<string>()); break;
				case "list view": var view = d.TargetListView = new ListView(); d.WriteToListView = true; read = () => string.Join("\n", view.Items.Cast<ListViewItem>().Select(i => i.Text)); break;
				case "text box": var text = d.TargetTextBox = new TextBox(); d.WriteToTextBox = true; read = () => text.Text; break;
			}
			try
			{
				d.Enable(LogDebug.LogSeverity.Debug);
				d.LogWarn("M", "hello");
				d.Disable();
				d.LogWarn("M", "late");
			}
			finally { Console.SetOut(oldOut); }
			var all = read();
			// The default file is shared by every run, so it is deleted once read, leaving no
			// lines for the next run to read.
			if (sink == "default file") File.Delete(typeof(LibAddin).Assembly.Location + ".log.txt");
			if (Directory.Exists(folder)) Directory.Delete(folder, true);

			// Drops blank lines, the timestamp up to " - " and trailing whitespace such as "\r",
			// so every sink compares equal.
			var got = all.Split('\n').Where(l => l.Trim().Length > 0).Select(l => l.Substring(l.IndexOf(" - ") + 3).TrimEnd()).ToArray();
			// At Debug the logger records its own Enable and Disable at Info; "late" comes after
			// Disable and is missing.
			Assert.Equal(new[] { "<Info> [Test] [Solex.Debug::Enable()] : Enabling the debug logger", "<Warn> [Test] [M] : hello",
				"<Info> [Test] [Solex.Debug::Disable()] : Disabling the debug logger" }, got);
		}

		[Theory]
		[InlineData(LogDebug.LogSeverity.Critical, "C")]
		[InlineData(LogDebug.LogSeverity.Error, "CE")]
		[InlineData(LogDebug.LogSeverity.Warn, "CEW")]
		[InlineData(LogDebug.LogSeverity.Info, "CEWI")]
		[InlineData(LogDebug.LogSeverity.Debug, "CEWID")]
		public void SeverityLetsOnlyTheMoreSevereMessagesThrough(LogDebug.LogSeverity severity, string expected)
		{
			var d = Fresh();
			var lines = Collect(d);
			d.Enable(severity);
			d.LogCritical("m", "C");
			d.LogError("m", "E");
			d.LogWarn("m", "W");
			d.LogInfo("m", "I");
			d.LogDebug("m", "D");
			d.Disable();
			// The logger's own lines are filtered out and the last character is the message
			// letter, so Warn yields "CEW".
			Assert.Equal(expected, string.Concat(lines.Cast<string>().Where(l => !l.Contains("Solex.Debug::")).Select(l => l.Substring(l.Length - 1))));
		}

		[Fact]
		public void EnableOnceExceptionsAndErrorFlagsAndMissingTargets()
		{
			var d = Fresh();
			var lines = Collect(d);
			d.WriteToListBox = true;
			// A sink switched on without a target must not stop the other sinks from writing.
			d.TargetListBox = null;
			d.Enable(LogDebug.LogSeverity.Error);
			// A second Enable keeps the first severity, as the Error assertion below shows.
			d.Enable(LogDebug.LogSeverity.Debug);
			d.Log(new InvalidOperationException("boom"));
			d.Log("M", "bad", true);
			d.Log("M", "fine", false);
			d.Disable();
			d.Log(new InvalidOperationException("late"));

			Assert.Equal(LogDebug.LogSeverity.Error, d.Severity);
			// Two lines only: "fine" is not flagged as an error so Error drops it, as it drops the
			// Info lines from Enable and Disable, and "late" follows Disable.
			Assert.Equal(2, lines.Count);
			Assert.StartsWith("System.InvalidOperationException: boom", lines[0]);
			Assert.EndsWith("<Error> [Test] [M] : bad", lines[1]);
		}
	}
}
