using System;
using System.IO;
using SOLROTIA.Common.Solex;
using SOLROTIA.Common.Solex.System;
using Xunit;

namespace Tests.Solex
{
	public class SettingsTests : SolexTest
	{
		const string Section = "Tests.Solex.Settings.Base";
		/// <summary>
		/// The assembly-qualified suffix lets the configuration system find the section handler
		/// types in System.dll.
		/// </summary>
		const string Types = ", System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		static readonly string ConfigFile = typeof(SettingsTests).Assembly.Location + ".config";
		/// <summary>
		/// Captured at construction, before any test writes the file, so Dispose can restore it.
		/// Null means there was no file, and Dispose deletes the one written.
		/// </summary>
		readonly string _original = File.Exists(ConfigFile) ? File.ReadAllText(ConfigFile) : null;

		/// <summary>The test assembly's own settings, as an add-in ships them beside its dll; the build's file comes back after each test.</summary>
		void WriteConfig()
		{
			var text = _original ?? "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration></configuration>";
			// The new text goes right after the opening tag, because configSections must be the
			// first child of configuration.
			var start = text.IndexOf("<configuration>") + "<configuration>".Length;
			text = text.Substring(0, start) + "<configSections>"
				+ "<sectionGroup name=\"applicationSettings\" type=\"System.Configuration.ApplicationSettingsGroup" + Types + "\">"
				+ "<section name=\"" + Section + "\" type=\"System.Configuration.ClientSettingsSection" + Types + "\"/>"
				+ "<section name=\"Other\" type=\"System.Configuration.ClientSettingsSection" + Types + "\"/></sectionGroup></configSections>"
				+ "<applicationSettings><" + Section + ">"
				+ "<setting name=\"ApplicationTitle\" serializeAs=\"String\"><value>Toleranzwerkzeug</value></setting>"
				+ "<setting name=\"Count\" serializeAs=\"String\"><value>42</value></setting>"
				+ "<setting name=\"Day\" serializeAs=\"String\"><value>Friday</value></setting>"
				+ "<setting name=\"Where\" serializeAs=\"Xml\"><value><Spot><X>3</X><Y>4</Y></Spot></value></setting>"
				+ "</" + Section + "><Other/></applicationSettings>" + text.Substring(start);
			File.WriteAllText(ConfigFile, text);
		}

		public override void Dispose()
		{
			base.Dispose();
			if (_original == null) File.Delete(ConfigFile); else File.WriteAllText(ConfigFile, _original);
		}

		[Fact]
		public void ConnectTakesTheApplicationTitleFromTheAddinsConfig()
		{
			WriteConfig();
			LibAddin.Connect();
			Assert.Equal("Toleranzwerkzeug", Sx.Dialogs.Title);
		}

		[Fact]
		public void WithoutTheSectionsTheTitleFallsBack()
		{
			// No file is written here, so Connect finds no section and keeps the default title.
			LibAddin.Connect();
			Assert.Equal("Solex based Application Dialog", Sx.Dialogs.Title);
			Assert.Null(new CustomSettings(typeof(SettingsTests).Assembly).Sections);
		}

		[Fact]
		public void SectionsAndEntriesListWhatTheFileHolds()
		{
			WriteConfig();
			var settings = new CustomSettings(typeof(SettingsTests).Assembly);
			Assert.Equal(new[] { Section, "Other" }, settings.Sections);
			Assert.Equal(ConfigFile, settings.ConfigFile);
			var entries = settings.GetEntries(Section);
			Assert.Equal(4, entries.Count);
			Assert.Equal("42", entries["Count"]);
			// A declared but empty section gives an empty list. An undeclared one gives null.
			Assert.Empty(settings.GetEntries("Other"));
			Assert.Null(settings.GetEntries("Nope"));
		}
	}
}
