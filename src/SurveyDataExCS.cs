/*
 * Declares managed views of COM interfaces for exchanging survey data: containers and cursors over
 * data objects and object sets, format templates, operation code handlers, a log file, unit
 * settings and the exchange definition. Operation code handlers receive an IDataObjectContainer
 * and read or write its object sets, with an ITrackCancel passed alongside. IDataExchangeDef2
 * holds the settings for one exchange, such as direction, survey, file name, spatial reference,
 * units and log file. Each ComImport interface here is IUnknown-based, so its members map to COM
 * slots in the order they are declared.
 */
namespace ESRI.ArcGIS.SurveyDataEx
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.SurveyExt;
	using ESRI.ArcGIS.Geodatabase;
	using ESRI.ArcGIS.Geometry;

	#region Interface IDataExchangeDef

	/// <summary>
	/// Declares no members of its own; its members come from IDataExchangeDefDisp, and
	/// IDataExchangeDef2 builds on it.
	/// </summary>
	[Guid("D89E3002-CD88-438B-A22A-B1BC094E17F7")]
public interface IDataExchangeDef : IDataExchangeDefDisp
	{
	}
	#endregion

	#region Interface IDataObjectContainer

	/// <summary>
	/// Member order in this and the other IUnknown-based declarations fixes which COM slot each
	/// call uses, so moving or inserting a member redirects calls.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("5465B925-9E9D-11D4-91F6-00508B48AE82")]
public interface IDataObjectContainer
	{
		/// <summary>
		/// An ID selects a single set, while name and type lookups return an enumerator because
		/// they can match several sets.
		/// </summary>
		IDXDataObjectSet get_ObjectSetByID(int ID);
		IEnumDXDataObjectSet get_ObjectSetsByName(string Name);
		IEnumDXDataObjectSet get_ObjectSetsByType(esriSurveyDataObjectType DataObjectType);
		void AddObjectSet(IDXDataObjectSet ObjectSet);
		/// <summary>
		/// Removal works by position in the container, not by the ID taken by get_ObjectSetByID.
		/// </summary>
		void RemoveObjectSet(int Index);
		void RemoveAllObjectSets();
		/// <summary>
		/// Returns an enumerator over data objects ordered by the sort type and the given fields.
		/// </summary>
		IEnumDXDataObject Sort(esriSurveySortType SortType, IFields Fields);
	}
	#endregion

	#region Interface IDataSequenceContainer

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("5465B926-9E9D-11D4-91F6-00508B48AE82")]
public interface IDataSequenceContainer
	{
		/// <summary>
		/// Count gives the number of objects the sequence can walk through.
		/// </summary>
		int Count{get;}
		/// <summary>
		/// Reset positions the cursor so that Next and Previous step through the sequence in either
		/// direction.
		/// </summary>
		void Reset();
		IDXDataObject Next();
		IDXDataObject Previous();
	}
	#endregion

	#region Interface IEnumDXDataObject

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("D1096475-9EA2-11D4-91F6-00508B48AE82")]
public interface IEnumDXDataObject
	{
		/// <summary>
		/// Forward-only cursor; call Reset to walk the objects again.
		/// </summary>
		IDXDataObject Next();
		void Reset();
	}
	#endregion

	#region Interface IEnumDXDataObjectSet

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("D1096474-9EA2-11D4-91F6-00508B48AE82")]
public interface IEnumDXDataObjectSet
	{
		IDXDataObjectSet Next();
		void Reset();
	}
	#endregion

	#region Interface IEnumSupportedUnits

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("5F2F1173-A455-11D5-9954-00105A904F94")]
public interface IEnumSupportedUnits
	{
		/// <summary>
		/// Both ref parameters receive the unit type and scalar reference for the current entry,
		/// alongside the int result.
		/// </summary>
		int NextSupportedUnit(ref esriSurveyUOMType Type, ref IScalarReference ScalarReference);
		void Reset();
	}
	#endregion

	#region Interface IFormatTemplateContainer

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("5465B920-9E9D-11D4-91F6-00508B48AE82")]
public interface IFormatTemplateContainer
	{
		int Count{get;}
		/// <summary>
		/// IndexerName publishes the indexer as Template rather than the default Item.
		/// </summary>
		[IndexerName("Template")]
		ISurveyFormatTemplate this[ int Index]{get;}
		/// <summary>
		/// The current template is tracked separately for each exchange type and is chosen by index
		/// through SetCurrentTemplate.
		/// </summary>
		ISurveyFormatTemplate get_CurrentTemplate(esriSurveyDataExchangeType Type);
		bool CanCreateTemplate(esriSurveyFormatTemplateUsageType Type);
		bool CanDeleteTemplate(int Index);
		ISurveyFormatTemplate CreateTemplate(esriSurveyFormatTemplateUsageType Type);
		void AddTemplate(ISurveyFormatTemplate Template);
		/// <summary>
		/// The Optional ref parameter lets callers leave out the template argument.
		/// </summary>
		void DeleteTemplate(int Index, [Optional]ref ISurveyFormatTemplate Template);
		void SetCurrentTemplate(int Index);
		void Reload();
	}
	#endregion

	#region Interface IFormatTemplateDefInfo

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("6B64B81A-0C81-11D5-920C-00508B48AE82")]
public interface IFormatTemplateDefInfo
	{
		/// <summary>
		/// Holds the file name of the template definition.
		/// </summary>
		string TemplateFilename{get; set;}
	}
	#endregion

	#region Interface IGeodimeterUnitDefinition

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("9B404B26-479F-11D6-9274-00508B48AE82")]
public interface IGeodimeterUnitDefinition
	{
		/// <summary>
		/// Stores a unit with a precision per unit type; GetUnit returns an int and passes the
		/// scalar reference back through its ref parameter.
		/// </summary>
		void SetUnit(esriSurveyUOMType Type, IScalarReference ScalarReference, int Precision);
		int GetUnit(esriSurveyUOMType Type, ref IScalarReference ScalarReference);
	}
	#endregion

	#region Interface ILiscadFeatureOpCodeDef

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("6C927AB2-C44A-11D4-91FF-00508B48AE82")]
public interface ILiscadFeatureOpCodeDef
	{
		/// <summary>
		/// Takes the number of characters for the feature code and for the line ID.
		/// </summary>
		void SetFeatureOpCodeDefinition(int NumCharFeatureCode, int NumCharLineID);
	}
	#endregion

	#region Interface ILogFile

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("0C97BB52-AB79-11D4-91FA-00508B48AE82")]
public interface ILogFile
	{
		/// <summary>
		/// Offers creating a temporary log, opening and closing a log file, and writing messages of
		/// a given type.
		/// </summary>
		void CreateTemporaryLogFile();
		void OpenLogFile();
		void CloseLogFile();
		void WriteMessage(string Message, esriSurveyLogFileMessageType MessageType);
	}
	#endregion

	#region Interface IOperationCodeHandler

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("5465B924-9E9D-11D4-91F6-00508B48AE82")]
public interface IOperationCodeHandler
	{
		bool EditSettings(int ParentWnd);
		/// <summary>
		/// BuildPhase selects the object build phase in which codes are interpreted; CancelTracker
		/// is passed so the work can be cancelled.
		/// </summary>
		void InterpretOperationCodes(IDataObjectContainer SurveyDataContainer, esriSurveyObjectBuildPhase BuildPhase, ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
		void GenerateOperationCodes(IDataObjectContainer SurveyDataContainer, ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
	}
	#endregion

	#region Interface IOperationCodeHandlerContainer

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("5465B921-9E9D-11D4-91F6-00508B48AE82")]
public interface IOperationCodeHandlerContainer
	{
		int Count{get;}
		/// <summary>
		/// Publishes the indexer as OperationCodeHandler.
		/// </summary>
		[IndexerName("OperationCodeHandler")]
		IOperationCodeHandler this[ int Index]{get;}
		IOperationCodeHandler CurrentOperationCodeHandler{get;}
		void SetCurrentOperationCodeHandler(int Index);
	}
	#endregion

	#region Interface IDataExchangeDef2

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("28FE2C56-0BAC-4D65-AF29-81D34DE887EE")]
public interface IDataExchangeDef2 : IDataExchangeDef
	{
		esriSurveyDataExchangeType DataExchangeType{get; set;}

		/// <summary>
		/// Marshalled as a raw IUnknown in both directions, so callers get an untyped COM object.
		/// </summary>
		object Application{[return: MarshalAs(UnmanagedType.IUnknown)] get; [param: MarshalAs(UnmanagedType.IUnknown)] set;}

		ISurvey Survey{get; set;}

		IEnumSurvey SurveyCollection{get; set;}

		ISpatialReference SpatialReference{get; set;}

		string Filename{get; set;}

		ISurveyConverter SurveyConverter{get; set;}

		string PrefixSeparator{get; set;}

		IStdDevSurveyCoordinate PointQuality{get; set;}

		/// <summary>
		/// Returns a bool and passes the log file path back through the ref string; SetLogFile sets
		/// the path and whether a log file is created.
		/// </summary>
		bool GetLogFile(ref string LogFile);
		void SetLogFile(string LogFile, bool CreateLogFile);

		esriSurveyExportedCoordType ExportedCoordType{get; set;}

		/// <summary>
		/// Same unit pair as IGeodimeterUnitDefinition, stored here on the exchange definition.
		/// </summary>
		void SetUnit(esriSurveyUOMType Type, IScalarReference ScalarReference, int Precision);
		int GetUnit(esriSurveyUOMType Type, ref IScalarReference ScalarReference);

		IGeoTransformation GeoTransformation{get; set;}

		esriSurveyExportDataType ExportDataType{get; set;}
	}
	#endregion
}
