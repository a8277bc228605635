/*
 * Checks that file and text catalog calls accept a catalog and throw COMException on a missing
 * file or other XML; xUnit builds a fresh instance per test, so each gets its own temp file
 * holding an empty catalog.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Dalnezo.MiviTra;
using Xunit;

/// <summary>
/// The catalog calls, against the stand-in in stubs/.
/// </summary>
public class ApplicationTests
{
	const string Catalog = "<catalog xmlns='urn:oasis:names:tc:entity:xmlns:xml:catalog'/>";
	readonly string path = Path.GetTempFileName();
	readonly Application application = new Application();

	public ApplicationTests()
	{
		File.WriteAllText(path, Catalog);
	}

	[Fact]
	public void AddsTheDefaultCatalog()
	{
		// Points XML_CATALOG_FILES at the temp catalog; this stays set for the whole process.
		Environment.SetEnvironmentVariable("XML_CATALOG_FILES", path);
		application.AddXMLCatalogDefault();
	}

	[Fact]
	public void AddsACatalogFromFileButNotAMissingOne()
	{
		application.AddXMLCatalogFromFile(path);
		Assert.Throws<COMException>(() => application.AddXMLCatalogFromFile(path + ".missing"));
	}

	[Fact]
	public void AddsACatalogFromTextButNotOtherText()
	{
		application.AddXMLCatalogFromText(Catalog);
		// Well-formed XML that is not a catalog must still throw.
		Assert.Throws<COMException>(() => application.AddXMLCatalogFromText("<html/>"));
	}
}
