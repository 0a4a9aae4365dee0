// Stand-in for the native data exchange definition: its log file and, per unit type, a scalar
// reference with its precision.
using System.Collections.Generic;
using ESRI.ArcGIS.SurveyDataEx;
using ESRI.ArcGIS.SurveyExt;

namespace Stubs.Server
{
	public class DataExchangeDefStandIn : IDataExchangeDef
	{
		string logFile;
		bool createLogFile;
		readonly Dictionary<esriSurveyUOMType, KeyValuePair<IScalarReference, int>> units = new Dictionary<esriSurveyUOMType, KeyValuePair<IScalarReference, int>>();

		public bool GetLogFile(ref string LogFile)
		{
			LogFile = logFile;
			return createLogFile;
		}

		public void SetLogFile(string LogFile, bool CreateLogFile)
		{
			logFile = LogFile;
			createLogFile = CreateLogFile;
		}

		public void SetUnit(esriSurveyUOMType Type, IScalarReference ScalarReference, int Precision)
		{
			units[Type] = new KeyValuePair<IScalarReference, int>(ScalarReference, Precision);
		}

		/// <summary>
		/// Null and 0 for a unit type never set.
		/// </summary>
		public int GetUnit(esriSurveyUOMType Type, ref IScalarReference ScalarReference)
		{
			KeyValuePair<IScalarReference, int> unit;
			units.TryGetValue(Type, out unit);
			ScalarReference = unit.Key;
			return unit.Value;
		}
	}
}
