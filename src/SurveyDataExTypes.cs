/*
 * Declares the COM interfaces of the survey data exchange library for early-bound interop. Each
 * [ComImport] interface matches the server's vtable by its GUID and by the order of its declared
 * methods, so a method may not be moved, inserted or removed without breaking every call after it.
 * Interfaces flagged InterfaceIsIUnknown are called straight through the vtable, not through
 * IDispatch. The marshaler turns a failing HRESULT into an exception, because none of the methods
 * use PreserveSig. Each interface with a [CoClass] attribute reuses the GUID of the interface it
 * extends, so a cast to it asks the object for that same interface, and C# lets `new` on it create
 * the named class.
 */
namespace ESRI.ArcGIS.SurveyDataEx
{
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.SurveyExt;
	using ESRI.ArcGIS.Geodatabase;

	#region Interface IPropertyPage

	/// <summary>
	/// Uses the standard OLE IPropertyPage IID, so the methods must keep OLE's order, from
	/// SetPageSite first to TranslateAccelerator last.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("B196B28D-BAB4-101A-B69C-00AA00341D07")]
public interface IPropertyPage
	{
		void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
		/// <summary>
		/// The parent window comes in its wire form as _RemotableHandle, and the rect by reference;
		/// a nonzero bModal means modal, as with an OLE BOOL.
		/// </summary>
		void Activate([In, ComAliasName("ESRI.ArcGIS.SurveyDataEx.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
		void Deactivate();
		/// <summary>
		/// The page fills the struct, and the caller reads the title and size from it; Program
		/// prints "Spatial Reference" and 320 x 240 after activating with that rect.
		/// </summary>
		void GetPageInfo([Out] out tagPROPPAGEINFO pPageInfo);
		void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
		void Show([In] uint nCmdShow);
		void Move([In] ref tagRECT pRect);
		void IsPageDirty();
		void Apply();
		void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
		void TranslateAccelerator([In] ref tagMSG pMsg);
	}
	#endregion

	#region Interface IPropertyPageSite

	/// <summary>
	/// Declares no methods, so a site can be held and passed to SetPageSite but not called through
	/// this interface.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("B196B28C-BAB4-101A-B69C-00AA00341D07")]
public interface IPropertyPageSite
	{
	}
	#endregion

	#region Interface PrefixSeparatorAndLogFileSettingPP

	/// <summary>
	/// All four page interfaces carry IPropertyPage's GUID, so they differ only in the class that
	/// `new` creates.
	/// </summary>
	[ComImport]
	[Guid("B196B28D-BAB4-101A-B69C-00AA00341D07")]
	[CoClass(typeof(PrefixSeparatorAndLogFileSettingPPClass))]
public interface PrefixSeparatorAndLogFileSettingPP : IPropertyPage
	{
	}
	#endregion

	#region Interface SpatialReferencePP

	[ComImport]
	[Guid("B196B28D-BAB4-101A-B69C-00AA00341D07")]
	[CoClass(typeof(SpatialReferencePPClass))]
public interface SpatialReferencePP : IPropertyPage
	{
	}
	#endregion

	#region Interface SurveyFormatGeneralPP

	[ComImport]
	[Guid("B196B28D-BAB4-101A-B69C-00AA00341D07")]
	[CoClass(typeof(SurveyFormatGeneralPPClass))]
public interface SurveyFormatGeneralPP : IPropertyPage
	{
	}
	#endregion

	#region Interface DataExchangeGeneralPP

	[ComImport]
	[Guid("B196B28D-BAB4-101A-B69C-00AA00341D07")]
	[CoClass(typeof(DataExchangeGeneralPPClass))]
public interface DataExchangeGeneralPP : IPropertyPage
	{
	}
	#endregion

	#region Interface ISurveyDataMerger

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("8F63E9D1-3D85-4542-9A50-D49BDD66083B")]
public interface ISurveyDataMerger
	{
		/// <summary>
		/// Returns an int for the added object; in Program the second call gives 2.
		/// </summary>
		int AddObject([In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object);
		[return: MarshalAs(UnmanagedType.Interface)]
		ISurveyObject GetObjectByIndex([In] int Index);
		[return: MarshalAs(UnmanagedType.Interface)]
		ISurveyObject GetObjectByID([In] int ID);
		void Merge([In] bool UpdateExisting, [In] bool ManageGeometry, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
		/// <summary>
		/// FRestricted hides this method from late-bound browsers. The count goes in and comes back
		/// through the ref, and the text is returned as a BSTR.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		string GetErrorInfo([Out, In] ref int pErrorCount);
	}
	#endregion

	#region Interface SurveyDataMerger

	[ComImport]
	[Guid("8F63E9D1-3D85-4542-9A50-D49BDD66083B")]
	[CoClass(typeof(SurveyDataMergerClass))]
public interface SurveyDataMerger : ISurveyDataMerger
	{
	}
	#endregion

	#region Interface ICoordinateData

	/// <summary>
	/// A ComImport interface's vtable holds only the methods declared in its own body, after
	/// IUnknown's, so this order alone fixes the slots.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("8C2944EB-6921-44EB-8AE1-81E71CE7368A")]
public interface ICoordinateData : IStdDevSurveyCoordinate
	{
		/// <summary>
		/// MarshalAs Struct on an object passes a VARIANT, so any boxed value fits: Program's
		/// double 0.005 goes out as VT_R8 and comes back boxed.
		/// </summary>
		void set_StdDevPosition([MarshalAs(UnmanagedType.Struct), In] object StdDevPos);
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_StdDevPosition();
		void set_StdDevHeight([MarshalAs(UnmanagedType.Struct), In] object StdDevHeight);
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_StdDevHeight();
		void set_M0([MarshalAs(UnmanagedType.Struct), In] object M0);
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_M0();
		void set_Qxx([MarshalAs(UnmanagedType.Struct), In] object Qxx);
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_Qxx();
		void set_Qxy([MarshalAs(UnmanagedType.Struct), In] object Qxy);
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_Qxy();
		void set_Qxz([MarshalAs(UnmanagedType.Struct), In] object Qxz);
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_Qxz();
		void set_Qyy([MarshalAs(UnmanagedType.Struct), In] object Qyy);
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_Qyy();
		void set_Qyz([MarshalAs(UnmanagedType.Struct), In] object Qyz);
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_Qyz();
		void set_Qzz([MarshalAs(UnmanagedType.Struct), In] object Qzz);
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_Qzz();
		/// <summary>
		/// This overload takes the standard-deviation form. A class that also implements
		/// ISurveyCoordinate.Assign has two overloads, and the static type of the argument picks
		/// one, as Program's casts do.
		/// </summary>
		void Assign([MarshalAs(UnmanagedType.Interface), In] IStdDevSurveyCoordinate StdDevSurveyCoordinate);
	}
	#endregion

	#region Interface CoordinateData

	[ComImport]
	[Guid("8C2944EB-6921-44EB-8AE1-81E71CE7368A")]
	[CoClass(typeof(CoordinateDataClass))]
public interface CoordinateData : ICoordinateData
	{
	}
	#endregion

	#region Interface IDXDataObject

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("77973F59-E0AE-40F0-86F0-9AF8F6F6518B")]
public interface IDXDataObject
	{
		/// <summary>
		/// The Index-th parent comes back through the ref, and the return value is that link's
		/// role.
		/// </summary>
		int GetParentObjectByIndex([In] int Index, [Out, MarshalAs(UnmanagedType.Interface), In] ref IDXDataObject ParentObject);
		/// <summary>
		/// One child can link to several parents, each with its own role; Program links the target
		/// with role 1 and the backsight with role 2 under the station.
		/// </summary>
		void AddParentObject([In, MarshalAs(UnmanagedType.Interface)] IDXDataObject ParentObject, [In] int Role);
		void RemoveParentObject([In, MarshalAs(UnmanagedType.Interface)] IDXDataObject ParentObject);
	}
	#endregion

	#region Interface DXDataObject

	[ComImport]
	[Guid("77973F59-E0AE-40F0-86F0-9AF8F6F6518B")]
	[CoClass(typeof(DXDataObjectClass))]
public interface DXDataObject : IDXDataObject
	{
	}
	#endregion

	#region Interface IDXDataObjectSet

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("8C9C2B9B-5354-4492-B1C6-852EE0C96743")]
public interface IDXDataObjectSet
	{
		/// <summary>
		/// A property getter exposed under its COM accessor name.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IDXDataObject get_ObjectByID([In] int ID);
		int AddField([MarshalAs(UnmanagedType.Interface), In] IField Field);
		[return: MarshalAs(UnmanagedType.Interface)]
		IDXDataObject CreateObject();
		void RemoveObject([MarshalAs(UnmanagedType.Interface), In] IDXDataObject Object);
		void RemoveAllObjects();
		/// <summary>
		/// The returned enumerator gives null after the last child, which is what Program's Count
		/// loop stops on.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumDXDataObject GetChildren([MarshalAs(UnmanagedType.Interface), In] IDXDataObject Parent);
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumDXDataObject GetChildrenByRole([MarshalAs(UnmanagedType.Interface), In] IDXDataObject Parent, [In] int Role);
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumDXDataObject Search([MarshalAs(UnmanagedType.Interface), In] IField Field, [MarshalAs(UnmanagedType.Struct), In] object Value);
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumDXDataObject Sort([In] esriSurveySortType SortType, [MarshalAs(UnmanagedType.Interface), In] IFields Fields);
	}
	#endregion

	#region Interface DXDataObjectSet

	[ComImport]
	[Guid("8C9C2B9B-5354-4492-B1C6-852EE0C96743")]
	[CoClass(typeof(DXDataObjectSetClass))]
public interface DXDataObjectSet : IDXDataObjectSet
	{
	}
	#endregion

	#region Interface IDataExchangeDefDisp

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("8C1E245A-856A-4A51-A860-2F9CA332E55E")]
public interface IDataExchangeDefDisp
	{
		/// <summary>
		/// Writes the path into LogFile and returns the create flag, so a single call returns both
		/// parts that SetLogFile stored.
		/// </summary>
		bool GetLogFile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string LogFile);
		void SetLogFile([In, MarshalAs(UnmanagedType.BStr)] string LogFile, [In] bool CreateLogFile);
		void SetUnit([In] esriSurveyUOMType Type, [MarshalAs(UnmanagedType.Interface), In] IScalarReference ScalarReference, [In] int Precision);
		/// <summary>
		/// Writes the scalar reference into the ref and returns the precision; Program gets 3 back
		/// for the type it set.
		/// </summary>
		int GetUnit([In] esriSurveyUOMType Type, [Out, MarshalAs(UnmanagedType.Interface), In] ref IScalarReference ScalarReference);
	}
	#endregion

	#region Interface DataExchangeDef

	[ComImport]
	[Guid("D89E3002-CD88-438B-A22A-B1BC094E17F7")]
	[CoClass(typeof(DataExchangeDefClass))]
public interface DataExchangeDef : IDataExchangeDef
	{
	}
	#endregion

	#region Interface DataObjectContainer

	[ComImport]
	[Guid("5465B925-9E9D-11D4-91F6-00508B48AE82")]
	[CoClass(typeof(DataObjectContainerClass))]
public interface DataObjectContainer : IDataObjectContainer
	{
	}
	#endregion

	#region Interface IGSIOpCodeHandlerLiscad

	/// <summary>
	/// Declares no methods, so a handler reached through it must be cast to another interface
	/// before any call.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("A8BB0186-BA22-4D63-BE1D-71A22C39368F")]
public interface IGSIOpCodeHandlerLiscad
	{
	}
	#endregion

	#region Interface GSIOpCodeHandlerLiscad

	[ComImport]
	[Guid("A8BB0186-BA22-4D63-BE1D-71A22C39368F")]
	[CoClass(typeof(GSIOpCodeHandlerLiscadClass))]
public interface GSIOpCodeHandlerLiscad : IGSIOpCodeHandlerLiscad
	{
	}
	#endregion

	#region Interface ISurveyFormatTemplate

	/// <summary>
	/// Declares no members and has no coclass interface in this namespace.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("636DD9CD-319C-429E-8565-64F5EB823015")]
public interface ISurveyFormatTemplate
	{
	}
	#endregion
}
