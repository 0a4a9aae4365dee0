// Stand-in for the native container of data object sets, which is also a sequence over their data
// objects. Nothing names or types a set here: a set's name is "" and its type unknown.
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SurveyDataEx;

namespace Stubs.Server
{
	public class DataObjectContainerStandIn : IDataObjectContainer, IDataSequenceContainer
	{
		readonly List<KeyValuePair<int, DXDataObjectSetStandIn>> sets = new List<KeyValuePair<int, DXDataObjectSetStandIn>>();
		int lastID;
		int at = -1;

		List<DXDataObjectStandIn> DataObjects()
		{
			return sets.SelectMany(set => set.Value.Objects).ToList();
		}

		public IDXDataObjectSet get_ObjectSetByID(int ID)
		{
			return sets.FirstOrDefault(set => set.Key == ID).Value;
		}

		public IEnumDXDataObjectSet get_ObjectSetsByName(string Name)
		{
			return new EnumStandIn(sets.Where(set => Name == "").Select(set => set.Value));
		}

		public IEnumDXDataObjectSet get_ObjectSetsByType(esriSurveyDataObjectType DataObjectType)
		{
			return new EnumStandIn(sets.Where(set => DataObjectType == esriSurveyDataObjectType.esriSurveyUnknownObject).Select(set => set.Value));
		}

		public void AddObjectSet(IDXDataObjectSet ObjectSet)
		{
			sets.Add(new KeyValuePair<int, DXDataObjectSetStandIn>(++lastID, (DXDataObjectSetStandIn)ObjectSet));
		}

		/// <summary>
		/// By position; an Index out of range throws ArgumentOutOfRangeException.
		/// </summary>
		public void RemoveObjectSet(int Index)
		{
			sets.RemoveAt(Index);
		}

		public void RemoveAllObjectSets()
		{
			sets.Clear();
		}

		/// <summary>
		/// All sets' objects by ID, set order for ties.
		/// </summary>
		public IEnumDXDataObject Sort(esriSurveySortType SortType, IFields Fields)
		{
			return new EnumStandIn(DXDataObjectSetStandIn.SortByID(DataObjects(), SortType));
		}

		public int Count
		{
			get { return DataObjects().Count; }
		}

		public void Reset()
		{
			at = -1;
		}

		public IDXDataObject Next()
		{
			var objects = DataObjects();
			if (at < objects.Count)
				at++;
			return at < objects.Count ? objects[at] : null;
		}

		public IDXDataObject Previous()
		{
			var objects = DataObjects();
			if (at >= 0)
				at--;
			return at >= 0 && at < objects.Count ? objects[at] : null;
		}
	}
}
