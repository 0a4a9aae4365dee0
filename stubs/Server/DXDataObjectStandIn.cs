// Stand-in for the native survey data object: its parent links in order, each with its Role.
using System.Collections.Generic;
using ESRI.ArcGIS.SurveyDataEx;

namespace Stubs.Server
{
	public class DXDataObjectStandIn : IDXDataObject
	{
		/// <summary>
		/// The ID that the object set which created this object gave it; 0 for any other.
		/// </summary>
		internal int ID;
		internal readonly List<KeyValuePair<IDXDataObject, int>> Links = new List<KeyValuePair<IDXDataObject, int>>();

		/// <summary>
		/// Sets ParentObject to the Index-th parent and returns that link's Role; an Index out of
		/// range throws ArgumentOutOfRangeException.
		/// </summary>
		public int GetParentObjectByIndex(int Index, ref IDXDataObject ParentObject)
		{
			var link = Links[Index];
			ParentObject = link.Key;
			return link.Value;
		}

		public void AddParentObject(IDXDataObject ParentObject, int Role)
		{
			Links.Add(new KeyValuePair<IDXDataObject, int>(ParentObject, Role));
		}

		public void RemoveParentObject(IDXDataObject ParentObject)
		{
			Links.RemoveAll(link => link.Key == ParentObject);
		}
	}
}
