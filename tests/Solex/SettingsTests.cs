using System;
using System.IO;
using System.Runtime.CompilerServices;
using SOLROTIA.Common.Solex;
using SOLROTIA.Common.Solex.System;
using Xunit;

namespace Tests.Solex
{
	public class Spot { public int X; public int Y; }

	public class SettingsTests : SolexTest
	{
		const string Section = "Tests.Solex.Settings.Base";
		const string Types = ", System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		static readonly string ConfigFile = typeof(SettingsTests).Assembly.Location + ".config";
		readonly string _original = File.Exists(ConfigFile) ? File.ReadAllText(ConfigFile) : null;

		/// <summary>The test assembly's own settings, as an add-in ships them beside its dll; the build's file comes back after each test.</summary>
		void WriteConfig()
		{
			var text = _original ?? "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration></configuration>";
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

		/// <summary>Settings class of the kind Get expects: each property reads its value through one helper.</summary>
		class BaseSettings
		{
			readonly CustomSettings _settings = new CustomSettings(typeof(BaseSettings).Assembly, Section);
			public int Count { [MethodImpl(MethodImplOptions.NoInlining)] get { return (int)Value("Count"); } }
			public DayOfWeek Day { [MethodImpl(MethodImplOptions.NoInlining)] get { return (DayOfWeek)Value("Day"); } }
			public Spot Where { [MethodImpl(MethodImplOptions.NoInlining)] get { return (Spot)Value("Where"); } }
			public string Missing { [MethodImpl(MethodImplOptions.NoInlining)] get { return (string)Value("Missing"); } }
			[MethodImpl(MethodImplOptions.NoInlining)] object Value(string name) { return _settings.Get(name, Section); }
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
			LibAddin.Connect();
			Assert.Equal("Solex based Application Dialog", Sx.Dialogs.Title);
			Assert.Null(new CustomSettings(typeof(SettingsTests).Assembly).Sections);
		}

		[Fact]
		public void ValuesTakeTheTypeOfTheAskingProperty()
		{
			WriteConfig();
			var settings = new BaseSettings();
			Assert.Equal(42, settings.Count);
			Assert.Equal(DayOfWeek.Friday, settings.Day);
			Assert.Equal(4, settings.Where.Y);
			Assert.Throws<NullReferenceException>(() => settings.Missing);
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
			Assert.Empty(settings.GetEntries("Other"));
			Assert.Null(settings.GetEntries("Nope"));
		}
	}
}
