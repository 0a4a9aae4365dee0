// Stand-in for the host application's native COM server behind the library's class wrappers, which
// can't be had here: Register() hands the ole32 stand-in (libole32.so, built from ole32.c) a creator
// that makes one small managed class per served CLSID, and Mono's COM interop routes each wrapper
// call through its interface to that class.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SurveyDataEx;

namespace Stubs.Server
{
	public static class Server
	{
		const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

		delegate int Creator(ref Guid clsid, ref Guid iid, out IntPtr ppv);

		[DllImport("ole32.dll")]
		static extern void SetClassCreator(Creator creator);

		static readonly Dictionary<Guid, Func<object>> classes = new Dictionary<Guid, Func<object>>
		{
			{ typeof(CoordinateDataClass).GUID, () => new CoordinateDataStandIn() },
			{ typeof(DXDataObjectClass).GUID, () => new DXDataObjectStandIn() },
			{ typeof(DXDataObjectSetClass).GUID, () => new DXDataObjectSetStandIn() },
			{ typeof(DataObjectContainerClass).GUID, () => new DataObjectContainerStandIn() },
			{ typeof(DataExchangeDefClass).GUID, () => new DataExchangeDefStandIn() },
			{ typeof(SurveyDataMergerClass).GUID, () => new SurveyDataMergerStandIn() },
			{ typeof(GSIOpCodeHandlerLiscadClass).GUID, () => new GSIOpCodeHandlerLiscadStandIn() },
			{ typeof(DataExchangeGeneralPPClass).GUID, () => new PropertyPageStandIn("General") },
			{ typeof(PrefixSeparatorAndLogFileSettingPPClass).GUID, () => new PropertyPageStandIn("Prefix Separator and Log File") },
			{ typeof(SpatialReferencePPClass).GUID, () => new PropertyPageStandIn("Spatial Reference") },
			{ typeof(SurveyFormatGeneralPPClass).GUID, () => new PropertyPageStandIn("Format") },
		};

		// Kept here so that the delegate that native code calls is not collected.
		static Creator creator;

		/// <summary>
		/// Serves every wrapper's CLSID from now on, as a host registers its COM server. Run once.
		/// </summary>
		public static void Register()
		{
			creator = Create;
			SetClassCreator(creator);
		}

		static int Create(ref Guid clsid, ref Guid iid, out IntPtr ppv)
		{
			ppv = IntPtr.Zero;
			Func<object> make;
			if (!classes.TryGetValue(clsid, out make))
				return REGDB_E_CLASSNOTREG;
			IntPtr unknown = Marshal.GetIUnknownForObject(make());
			try
			{
				return Marshal.QueryInterface(unknown, ref iid, out ppv);
			}
			finally
			{
				Marshal.Release(unknown);
			}
		}
	}
}
