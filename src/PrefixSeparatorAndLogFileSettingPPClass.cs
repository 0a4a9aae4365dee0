/*
 * Declares a property page as a COM-creatable class whose IPropertyPage methods are each extern
 * with MethodImplOptions.InternalCall, so no managed body exists and every call is dispatched to
 * the COM object. A host drives it in the usual property-page order: SetPageSite, SetObjects,
 * Activate, then Show, Move and Apply as needed, and Deactivate before release.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyDataEx
{

	[ClassInterface(ClassInterfaceType.None), Guid("B7F81709-75FE-4303-9B55-F4863093F8F9")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class PrefixSeparatorAndLogFileSettingPPClass : PrefixSeparatorAndLogFileSettingPP, IPropertyPage
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);

		/// <summary>
		/// The parent window travels by ref inside _RemotableHandle and pRect by ref as a tagRECT;
		/// bModal is an int used as a boolean, with 0 for a modeless page and nonzero for a modal
		/// one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate([In, ComAliasName("ESRI.ArcGIS.SurveyDataEx.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPageInfo([Out] out tagPROPPAGEINFO pPageInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([In] uint nCmdShow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move([In] ref tagRECT pRect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsPageDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Apply();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
	}
}
