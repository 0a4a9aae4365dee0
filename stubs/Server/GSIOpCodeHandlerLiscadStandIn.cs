// Stand-in for the native GSI operation code handler. It shows no dialog, and the data objects here
// carry no operation codes, so reading a container leaves it as it was.
using System;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SurveyDataEx;

namespace Stubs.Server
{
	public class GSIOpCodeHandlerLiscadStandIn : IGSIOpCodeHandlerLiscad, IOperationCodeHandler, ILiscadFeatureOpCodeDef
	{
		int numCharFeatureCode, numCharLineID;

		public bool EditSettings(int ParentWnd)
		{
			return false;
		}

		public void InterpretOperationCodes(IDataObjectContainer SurveyDataContainer, esriSurveyObjectBuildPhase BuildPhase, ITrackCancel CancelTracker)
		{
			ReadDataObjects(SurveyDataContainer);
		}

		public void GenerateOperationCodes(IDataObjectContainer SurveyDataContainer, ITrackCancel CancelTracker)
		{
			ReadDataObjects(SurveyDataContainer);
		}

		public void SetFeatureOpCodeDefinition(int NumCharFeatureCode, int NumCharLineID)
		{
			numCharFeatureCode = NumCharFeatureCode;
			numCharLineID = NumCharLineID;
		}

		static void ReadDataObjects(IDataObjectContainer SurveyDataContainer)
		{
			if (SurveyDataContainer == null)
				throw new ArgumentNullException("SurveyDataContainer");
			var sequence = (IDataSequenceContainer)SurveyDataContainer;
			sequence.Reset();
			while (sequence.Next() != null)
			{
			}
		}
	}
}
