// Stand-in for the host GIS application's own interop assemblies, which can't be had here: only the
// outside types and members that the survey data exchange library uses, each interface with a new
// GUID of its own. Nothing here implements them; the stand-in server and callers do.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("AFF43E41-3F0C-4321-9965-D73668259588")]
	public interface ITrackCancel
	{
	}
}

namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("560134CD-5F5A-405B-9718-37260A9A8189")]
	public interface IField
	{
	}

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("AEC629C2-3565-42DA-AF20-AC5E1ED8E286")]
	public interface IFields
	{
	}
}

namespace ESRI.ArcGIS.Geometry
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("47488C70-7FC1-4614-9B82-882D8DA43C2F")]
	public interface ISpatialReference
	{
	}

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("39375081-1F73-466B-B0DD-52051B67BC22")]
	public interface IGeoTransformation
	{
	}
}

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// No members: nothing names one; callers cast an int.
	/// </summary>
	public enum esriSurveyUOMType
	{
	}

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("B34F9F2D-2438-408B-AEA4-F89D94E828B1")]
	public interface ISurvey
	{
	}

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("BAD71EFD-9C20-45A2-B9FE-07D87069EEC4")]
	public interface IEnumSurvey
	{
	}

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("4E6DFDB0-19B1-467F-9885-EC6D3DB483D2")]
	public interface ISurveyConverter
	{
	}

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("E65F0661-748D-4ECD-B802-307E0491CAB9")]
	public interface IStdDevSurveyCoordinate
	{
	}

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("FF435A3D-8B9A-47AD-A1D4-23EFB66A833A")]
	public interface IScalarReference
	{
	}

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("006B4ADC-DB39-4A9F-8F76-A36B80C359EE")]
	public interface ISurveyObject
	{
	}

	/// <summary>
	/// The members that the coordinate wrapper declares for this interface, in its order.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("1766E22E-9824-4619-A671-30E1684421A1")]
	public interface ISurveyCoordinate
	{
		int PointID([In, Out] ref int ObjID);
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.ISpatialReference get_SpatialReference();
		void set_Date([MarshalAs(UnmanagedType.Struct), In] object Date);
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_Date();
		void set_Easting([MarshalAs(UnmanagedType.Struct), In] object Easting);
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_Easting();
		void set_Northing([MarshalAs(UnmanagedType.Struct), In] object Northing);
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_Northing();
		void set_Height([MarshalAs(UnmanagedType.Struct), In] object Height);
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_Height();
		void Assign([MarshalAs(UnmanagedType.Interface), In] ISurveyCoordinate Coordinate);
	}
}
