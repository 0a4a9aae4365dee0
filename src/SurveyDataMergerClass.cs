/*
 * Declares a COM-creatable merger of survey objects whose methods all run in the COM object via
 * extern InternalCall. AddObject collects ISurveyObject instances and returns an int,
 * GetObjectByIndex and GetObjectByID read them back, Merge takes two bool flags and an
 * ITrackCancel, and GetErrorInfo reports errors.
 */
using ESRI.ArcGIS.SurveyExt;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyDataEx
{

	[ClassInterface(ClassInterfaceType.None), Guid("99ECE6A6-A434-11D4-91F8-00508B48AE82")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class SurveyDataMergerClass : SurveyDataMerger, ISurveyDataMerger
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int AddObject([In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISurveyObject GetObjectByIndex([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISurveyObject GetObjectByID([In] int ID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Merge([In] bool UpdateExisting, [In] bool ManageGeometry, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);

		/// <summary>
		/// pErrorCount is [In, Out] by ref, so the caller passes an initialised int that the COM
		/// object may overwrite. The returned BSTR becomes a managed string, and FRestricted marks
		/// the method as restricted in the type library.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern string GetErrorInfo([Out, In] ref int pErrorCount);
	}
}
