// Runs each job of the library once through its wrappers, after doing the host's part: registering
// the (stand-in) COM server.
using System;
using ESRI.ArcGIS.SurveyDataEx;
using ESRI.ArcGIS.SurveyExt;

class Program
{
	// The host's scalar reference and survey object.
	class ScalarReference : IScalarReference
	{
	}

	class SurveyObject : ISurveyObject
	{
	}

	static void Main()
	{
		// Must run before the first class below is created, since those classes come from the
		// registered COM server.
		Stubs.Server.Server.Register();

		var coordinate = new CoordinateDataClass();
		coordinate.set_Easting(512300.25);
		coordinate.set_Northing(5402100.5);
		coordinate.set_Height(412.75);
		coordinate.set_StdDevPosition(0.005);
		int pointID = 101;
		coordinate.PointID(ref pointID);
		var copy = new CoordinateDataClass();
		// Each Assign copies only its own interface's values. The ISurveyCoordinate one brings
		// position, date and point id, and the IStdDevSurveyCoordinate one the standard
		// deviations, so a full copy needs both casts.
		copy.Assign((ISurveyCoordinate)coordinate);
		copy.Assign((IStdDevSurveyCoordinate)coordinate);
		// Zero makes the next PointID call only read the id back.
		pointID = 0;
		copy.PointID(ref pointID);
		Console.WriteLine("Coordinate copy: point {0}, E {1}, N {2}, H {3}, std dev {4}", pointID, copy.get_Easting(), copy.get_Northing(), copy.get_Height(), copy.get_StdDevPosition());

		var set = new DXDataObjectSetClass();
		var station = set.CreateObject();
		var target = set.CreateObject();
		var backsight = set.CreateObject();
		// Roles tag each link. The station ends with two children, only the backsight under role
		// 2, so this prints 2 and 1.
		target.AddParentObject(station, 1);
		backsight.AddParentObject(station, 2);
		Console.WriteLine("Set: {0} children of the station, {1} under role 2", Count(set.GetChildren(station)), Count(set.GetChildrenByRole(station, 2)));

		var container = new DataObjectContainerClass();
		container.AddObjectSet(set);
		IDataSequenceContainer sequence = container;
		// Reset before walking. Next gives null past the last object, which ends the loop.
		sequence.Reset();
		int walked = 0;
		while (sequence.Next() != null)
			walked++;
		Console.WriteLine("Container: Count {0}, walked {1} objects", sequence.Count, walked);

		var definition = new DataExchangeDefClass();
		definition.SetLogFile("exchange.log", true);
		// GetUnit later returns this precision, 3, and hands back the scalar reference through its
		// ref argument.
		definition.SetUnit((esriSurveyUOMType)1, new ScalarReference(), 3);
		string logFile = null;
		bool create = definition.GetLogFile(ref logFile);
		IScalarReference unit = null;
		Console.WriteLine("Definition: log file {0} (create {1}), unit precision {2}", logFile, create, definition.GetUnit((esriSurveyUOMType)1, ref unit));

		var merger = new SurveyDataMergerClass();
		merger.AddObject(new SurveyObject());
		// IDs count from 1, so the second object gets 2.
		int last = merger.AddObject(new SurveyObject());
		// Merge empties the merger. The error count comes back through the ref argument.
		merger.Merge(true, true, null);
		int errors = 0;
		merger.GetErrorInfo(ref errors);
		Console.WriteLine("Merger: added up to ID {0}, merged with {1} errors", last, errors);

		var handler = new GSIOpCodeHandlerLiscadClass();
		handler.SetFeatureOpCodeDefinition(4, 2);
		handler.InterpretOperationCodes(container, esriSurveyObjectBuildPhase.esriSurveyBPSurveyObjects, null);
		Console.WriteLine("Operation codes interpreted: container still holds {0} objects", sequence.Count);

		var page = new SpatialReferencePPClass();
		var handle = new _RemotableHandle();
		// The page size is right minus left by bottom minus top, here 320 x 240.
		var rect = new tagRECT { right = 320, bottom = 240 };
		page.Activate(ref handle, ref rect, 0);
		tagPROPPAGEINFO info;
		page.GetPageInfo(out info);
		Console.WriteLine("Page: \"{0}\", {1} x {2}", info.pszTitle, info.size.cx, info.size.cy);
	}

	static int Count(IEnumDXDataObject objects)
	{
		int count = 0;
		while (objects.Next() != null)
			count++;
		return count;
	}
}
