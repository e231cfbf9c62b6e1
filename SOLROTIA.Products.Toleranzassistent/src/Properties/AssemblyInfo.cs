using System.Reflection;
using System.Runtime.InteropServices;

// Allgemeine Informationen über eine Assembly werden über die folgenden
// Attribute gesteuert.
[assembly: AssemblyTitle("SOLROTIA Toleranzassistent")]
[assembly: AssemblyDescription("Zusatzanwendung für SolidWorks: berechnet aus tolerierten Bemaßungen und Passungen die Grenzmaße und legt dafür Min-, Max- und Mitte-Konfigurationen an.")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("SOLROTIA Software GmbH")]
[assembly: AssemblyProduct("SOLROTIA Toleranzassistent")]
[assembly: AssemblyCopyright("© 2023 SOLROTIA Software GmbH")]
[assembly: AssemblyTrademark("SOLROTIA")]
[assembly: AssemblyCulture("")]

// Die Add-in-Klasse macht sich selbst mit [ComVisible(true)] für COM sichtbar.
[assembly: ComVisible(false)]

// Die folgende GUID bestimmt die ID der Typbibliothek, wenn dieses Projekt für COM verfügbar gemacht wird
[assembly: Guid("3F0C2B71-5E84-4C3A-9D2B-7A61E4C0B9D5")]

[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
