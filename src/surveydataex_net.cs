/*
 * Declares .NET classes that stand in for native COM objects of a survey data exchange library; no
 * logic or state lives on the managed side. Each class is a ComImport type whose Guid is the class
 * ID, so `new` asks COM to create the native object, and every extern member with
 * InternalCall/Runtime is forwarded by the runtime to that object. The types fit together by
 * signature: DataObjectContainerClass holds IDXDataObjectSet instances, each set creates and links
 * IDXDataObject items, and the op code handler takes a whole IDataObjectContainer.
 * DataExchangeDefClass carries log file and unit settings, and DataExchangeGeneralPPClass exposes
 * the standard OLE IPropertyPage protocol.
 */
namespace ESRI.ArcGIS.SurveyDataEx
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is exposed, so callers normally cast to
    /// ICoordinateData or ISurveyCoordinate to reach these members. FCanCreate marks the class as
    /// creatable through its Guid.
    /// </summary>
    [Guid("00637BC2-A04E-11D4-91F6-00508B48AE82"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class CoordinateDataClass : CoordinateData, ICoordinateData, ESRI.ArcGIS.SurveyExt.ISurveyCoordinate
    {
        /// <summary>
        /// Every value here crosses as object marshaled as a VARIANT (UnmanagedType.Struct). A
        /// double, a DateTime or null each become a VARIANT of the matching type, and the native
        /// object decides which of them it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_StdDevPosition([MarshalAs(UnmanagedType.Struct), In] object StdDevPos);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_StdDevPosition();
        /// <summary>
        /// StdDevHeight is kept apart from StdDevPosition, so setting one leaves the other property
        /// untouched as far as these signatures go.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_StdDevHeight([MarshalAs(UnmanagedType.Struct), In] object StdDevHeight);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_StdDevHeight();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_M0([MarshalAs(UnmanagedType.Struct), In] object M0);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_M0();
        /// <summary>
        /// Qxx, Qxy, Qxz, Qyy, Qyz and Qzz are six separate get/set pairs with identical VARIANT
        /// signatures; no Qyx, Qzx or Qzy pair is declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Qxx([MarshalAs(UnmanagedType.Struct), In] object Qxx);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_Qxx();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Qxy([MarshalAs(UnmanagedType.Struct), In] object Qxy);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_Qxy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Qxz([MarshalAs(UnmanagedType.Struct), In] object Qxz);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_Qxz();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Qyy([MarshalAs(UnmanagedType.Struct), In] object Qyy);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_Qyy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Qyz([MarshalAs(UnmanagedType.Struct), In] object Qyz);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_Qyz();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Qzz([MarshalAs(UnmanagedType.Struct), In] object Qzz);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_Qzz();
        /// <summary>
        /// Two Assign overloads exist (the other takes ISurveyCoordinate). C# picks one by the
        /// argument's static type, so an argument typed as a class implementing both interfaces is
        /// ambiguous and must be cast to one of them first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.SurveyExt.IStdDevSurveyCoordinate StdDevSurveyCoordinate);
        /// <summary>
        /// ObjID is marshaled In and Out, so the native call can change the caller's variable as
        /// well as return an int; read both after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int PointID([In, Out] ref int ObjID);
        /// <summary>
        /// Only a getter is declared for SpatialReference, so it cannot be assigned through this
        /// class. The returned interface pointer arrives wrapped in a runtime callable wrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference get_SpatialReference();
        /// <summary>
        /// A DateTime passed here becomes a VT_DATE VARIANT, and get_Date hands back whatever
        /// VARIANT the native object stores.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Date([MarshalAs(UnmanagedType.Struct), In] object Date);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_Date();
        /// <summary>
        /// Easting, Northing and Height use the same VARIANT shape as the accuracy values above, so
        /// a coordinate is set one component at a time with no single call that sets all three.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Easting([MarshalAs(UnmanagedType.Struct), In] object Easting);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_Easting();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Northing([MarshalAs(UnmanagedType.Struct), In] object Northing);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_Northing();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Height([MarshalAs(UnmanagedType.Struct), In] object Height);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_Height();
        /// <summary>
        /// Copies from any ISurveyCoordinate; see the overload above for how the two are told
        /// apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.SurveyExt.ISurveyCoordinate Coordinate);
    }

    /// <summary>
    /// The data item type that the sets and containers in this namespace create, enumerate and link
    /// to one another as parents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("196393E8-9EB5-11D4-91F6-00508B48AE82"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class DXDataObjectClass : DXDataObject, IDXDataObject
    {
        /// <summary>
        /// ParentObject is marshaled In and Out by ref, so pass a variable, null is allowed, and
        /// read the parent from it after the call alongside the int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetParentObjectByIndex([In] int Index, [Out, MarshalAs(UnmanagedType.Interface), In] ref IDXDataObject ParentObject);
        /// <summary>
        /// Role is a plain int that GetChildrenByRole on the set later filters by; a parent added
        /// with role 2 is found by GetChildrenByRole(parent, 2), not by another role number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddParentObject([In, MarshalAs(UnmanagedType.Interface)] IDXDataObject ParentObject, [In] int Role);
        /// <summary>
        /// Removal is by object reference with no role, unlike AddParentObject which takes one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveParentObject([In, MarshalAs(UnmanagedType.Interface)] IDXDataObject ParentObject);
    }

    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("196393E5-9EB5-11D4-91F6-00508B48AE82"), ComImport]
    public class DXDataObjectSetClass : DXDataObjectSet, IDXDataObjectSet
    {
        /// <summary>
        /// Lookup is by an int ID, distinct from the index that GetParentObjectByIndex uses.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDXDataObject get_ObjectByID([In] int ID);
        /// <summary>
        /// AddField takes a geodatabase IField and returns an int. The same IField type is what
        /// Search later filters on, and an IFields collection is what Sort accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int AddField([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IField Field);
        /// <summary>
        /// Objects are created through the set rather than with new, so each returned IDXDataObject
        /// is obtained from a specific set.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDXDataObject CreateObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveObject([MarshalAs(UnmanagedType.Interface), In] IDXDataObject Object);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAllObjects();
        /// <summary>
        /// GetChildren returns the children of Parent regardless of role; GetChildrenByRole narrows
        /// that by the int role given to AddParentObject.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumDXDataObject GetChildren([MarshalAs(UnmanagedType.Interface), In] IDXDataObject Parent);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumDXDataObject GetChildrenByRole([MarshalAs(UnmanagedType.Interface), In] IDXDataObject Parent, [In] int Role);
        /// <summary>
        /// Value is marshaled as a VARIANT, so pass a value whose boxed type suits the field being
        /// searched.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumDXDataObject Search([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IField Field, [MarshalAs(UnmanagedType.Struct), In] object Value);
        /// <summary>
        /// Sort returns an enumerator rather than a sorted set. The container class declares a Sort
        /// with the same parameters.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumDXDataObject Sort([In] esriSurveySortType SortType, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IFields Fields);
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("4F5DAB17-C21B-11D4-91FF-00508B48AE82"), ComImport]
    public class DataExchangeDefClass : DataExchangeDef, IDataExchangeDef
    {
        /// <summary>
        /// GetLogFile reports through both its bool result and the ref BSTR. Pass an initialized
        /// string variable and read it after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetLogFile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string LogFile);
        /// <summary>
        /// SetLogFile takes the path together with a CreateLogFile flag in one call, so changing
        /// either one means passing both again.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLogFile([In, MarshalAs(UnmanagedType.BStr)] string LogFile, [In] bool CreateLogFile);
        /// <summary>
        /// Units are stored per esriSurveyUOMType. SetUnit takes a scalar reference and a precision
        /// for one type, and GetUnit returns an int and hands the scalar reference back through its
        /// In/Out ref parameter for the same type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUnit([In] ESRI.ArcGIS.SurveyExt.esriSurveyUOMType Type, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.SurveyExt.IScalarReference ScalarReference, [In] int Precision);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetUnit([In] ESRI.ArcGIS.SurveyExt.esriSurveyUOMType Type, [Out, MarshalAs(UnmanagedType.Interface), In] ref ESRI.ArcGIS.SurveyExt.IScalarReference ScalarReference);
    }

    /// <summary>
    /// Implements the OLE IPropertyPage interface. A host normally calls SetPageSite, then
    /// SetObjects and Activate, then Show and Move as needed, then Apply, and finally Deactivate.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("4F5DAB15-C21B-11D4-91FF-00508B48AE82"), ComImport]
    public class DataExchangeGeneralPPClass : DataExchangeGeneralPP, IPropertyPage
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPageSite([MarshalAs(UnmanagedType.Interface), In] IPropertyPageSite pPageSite);
        /// <summary>
        /// hWndParent and pRect are passed by reference as native structures, and bModal is an int
        /// where zero means modeless and nonzero means modal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Activate([In, ComAliasName("ESRI.ArcGIS.SurveyDataEx.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
        /// <summary>
        /// cObjects is the count of objects, and ppUnk passes a reference to a single object
        /// marshaled as IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Show([In] uint nCmdShow);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Move([In] ref tagRECT pRect);
        /// <summary>
        /// Declared void, so the result is signaled only through the HRESULT the runtime turns into
        /// an exception on failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsPageDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Apply();
        /// <summary>
        /// The help directory crosses as a null-terminated UTF-16 string (LPWStr), not a BSTR as in
        /// DataExchangeDefClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Help([MarshalAs(UnmanagedType.LPWStr), In] string pszHelpDir);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
    }

    /// <summary>
    /// Combines two roles: a store of object sets through IDataObjectContainer, and a cursor over
    /// data objects through IDataSequenceContainer.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("68A9365D-9E9C-11D4-91F6-00508B48AE82"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DataObjectContainerClass : DataObjectContainer, IDataObjectContainer, IDataSequenceContainer
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDXDataObjectSet get_ObjectSetByID([In] int ID);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumDXDataObjectSet get_ObjectSetsByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumDXDataObjectSet get_ObjectSetsByType([In] esriSurveyDataObjectType DataObjectType);
        /// <summary>
        /// Sets are added by reference but removed by int Index, and looked up by int ID, so an
        /// index and an ID are separate numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddObjectSet([MarshalAs(UnmanagedType.Interface), In] IDXDataObjectSet ObjectSet);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveObjectSet([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAllObjectSets();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumDXDataObject Sort([In] esriSurveySortType SortType, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IFields Fields);

        /// <summary>
        /// Count is an explicit interface implementation, so it is reachable only through a
        /// reference typed as IDataSequenceContainer and not on the class itself.
        /// </summary>
        extern int IDataSequenceContainer.Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Reset, Next and Previous take no arguments, so the cursor position they move lives
        /// inside the native object. Two walks over the same container therefore share that one
        /// position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reset();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDXDataObject Next();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDXDataObject Previous();
    }

    /// <summary>
    /// The op code handler, reached through IOperationCodeHandler for processing a container and
    /// ILiscadFeatureOpCodeDef for its feature code settings.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("76226E17-A97C-11D4-91F9-00508B48AE82"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GSIOpCodeHandlerLiscadClass : IGSIOpCodeHandlerLiscad, GSIOpCodeHandlerLiscad, IOperationCodeHandler, ILiscadFeatureOpCodeDef
    {
        /// <summary>
        /// ParentWnd is a window handle passed as a 32-bit int, and the bool result is what the
        /// native dialog reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool EditSettings([In] int ParentWnd);
        /// <summary>
        /// Works on a whole IDataObjectContainer at the given esriSurveyObjectBuildPhase.
        /// CancelTracker is an ITrackCancel the native code can consult during a long run.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InterpretOperationCodes([MarshalAs(UnmanagedType.Interface), In] IDataObjectContainer SurveyDataContainer, [In] esriSurveyObjectBuildPhase BuildPhase, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
        /// <summary>
        /// GenerateOperationCodes takes the same container and cancel tracker but no build phase.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GenerateOperationCodes([MarshalAs(UnmanagedType.Interface), In] IDataObjectContainer SurveyDataContainer, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
        /// <summary>
        /// Both arguments are character counts, one for the feature code and one for the line ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFeatureOpCodeDefinition([In] int NumCharFeatureCode, [In] int NumCharLineID);
    }
}
