using System;
namespace Dalnezo.MiviTra
{
	/// <summary>
	/// Application COM Class
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ComSourceInterfaces("Dalnezo.MiviTra._IApplicationEvents\0\0")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("533BAC07-C702-4D91-8D37-39FDC919A19C")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FAppObject | System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FPreDeclId)]
	public class ApplicationClass : IApplication, Application, _IApplicationEvents_Event
	{
		/// <summary>
		/// Method  AddXMLCatalogDefault
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(5)]
		public virtual extern void AddXMLCatalogDefault();

		/// <summary>
		/// Method  AddXMLCatalogFromFile
		/// </summary>
		/// <param name="bstrXMLCatalogFileName">string [in]</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(6)]
		public virtual extern void AddXMLCatalogFromFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXMLCatalogFileName);

		/// <summary>
		/// Method  AddXMLCatalogFromText
		/// </summary>
		/// <param name="bstrXMLCatalogText">string [in]</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(7)]
		public virtual extern void AddXMLCatalogFromText([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXMLCatalogText);
	}

	/// <summary>
	/// IApplication Wrapper Interface
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	[System.Runtime.InteropServices.Guid("F0158B7E-77D2-4365-A0C4-177E84F0CC1D")]
	public interface IApplication
	{
		/// <summary>
		/// Method  AddXMLCatalogDefault
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(5)]
		void AddXMLCatalogDefault();

		/// <summary>
		/// Method  AddXMLCatalogFromFile
		/// </summary>
		/// <param name="bstrXMLCatalogFileName">string [in]</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(6)]
		void AddXMLCatalogFromFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXMLCatalogFileName);

		/// <summary>
		/// Method  AddXMLCatalogFromText
		/// </summary>
		/// <param name="bstrXMLCatalogText">string [in]</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(7)]
		void AddXMLCatalogFromText([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXMLCatalogText);
	}

	/// <summary>
	/// Application Coclass Interface
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("F0158B7E-77D2-4365-A0C4-177E84F0CC1D")]
	[System.Runtime.InteropServices.CoClass(typeof(ApplicationClass))]
	public interface Application : IApplication, _IApplicationEvents_Event
	{
	}

	/// <summary>
	/// _IApplicationEvents Events Interface
	/// </summary>
	public interface _IApplicationEvents_Event
	{
	}
}
