using System;
using System.IO;
using Dalnezo.MiviTra;

/// <summary>
/// Adds the default catalog, then each file named, from file and as text.
/// </summary>
static class Program
{
	static void Main(string[] args)
	{
		Application application = new Application();
		Report("default", application.AddXMLCatalogDefault);
		foreach (string path in args)
		{
			Report(path, () => application.AddXMLCatalogFromFile(path));
			Report(path + " as text", () => application.AddXMLCatalogFromText(File.Exists(path) ? File.ReadAllText(path) : null));
		}
	}

	static void Report(string catalog, Action add)
	{
		try { add(); Console.WriteLine(catalog + ": added"); }
		catch (System.Runtime.InteropServices.COMException e) { Console.WriteLine(catalog + ": 0x" + e.ErrorCode.ToString("X8")); }
	}
}
