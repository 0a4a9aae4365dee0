// Stand-in for the native survey data merger: the added objects in order, with IDs 1, 2… The survey
// that Merge hands them on to is the host's and absent here.
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SurveyDataEx;
using ESRI.ArcGIS.SurveyExt;

namespace Stubs.Server
{
	public class SurveyDataMergerStandIn : ISurveyDataMerger
	{
		readonly List<KeyValuePair<int, ISurveyObject>> objects = new List<KeyValuePair<int, ISurveyObject>>();
		int lastID;

		public int AddObject(ISurveyObject Object)
		{
			objects.Add(new KeyValuePair<int, ISurveyObject>(++lastID, Object));
			return lastID;
		}

		public ISurveyObject GetObjectByIndex(int Index)
		{
			return objects[Index].Value;
		}

		public ISurveyObject GetObjectByID(int ID)
		{
			foreach (var added in objects)
				if (added.Key == ID)
					return added.Value;
			throw new ArgumentOutOfRangeException("ID");
		}

		/// <summary>
		/// Hands the added objects on to the host's survey, absent here: the list is emptied.
		/// </summary>
		public void Merge(bool UpdateExisting, bool ManageGeometry, ITrackCancel CancelTracker)
		{
			objects.Clear();
		}

		public string GetErrorInfo(ref int pErrorCount)
		{
			pErrorCount = 0;
			return "";
		}
	}
}
