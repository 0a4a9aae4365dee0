// Stand-in for the native set of data objects: the objects in creation order, with IDs 1, 2, 3…
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SurveyDataEx;

namespace Stubs.Server
{
	public class DXDataObjectSetStandIn : IDXDataObjectSet
	{
		internal readonly List<DXDataObjectStandIn> Objects = new List<DXDataObjectStandIn>();
		readonly List<IField> fields = new List<IField>();
		int lastID;

		public IDXDataObject get_ObjectByID(int ID)
		{
			return Objects.FirstOrDefault(o => o.ID == ID);
		}

		public int AddField(IField Field)
		{
			fields.Add(Field);
			return fields.Count - 1;
		}

		public IDXDataObject CreateObject()
		{
			var created = new DXDataObjectStandIn { ID = ++lastID };
			Objects.Add(created);
			return created;
		}

		public void RemoveObject(IDXDataObject Object)
		{
			Objects.Remove((DXDataObjectStandIn)Object);
		}

		public void RemoveAllObjects()
		{
			Objects.Clear();
		}

		public IEnumDXDataObject GetChildren(IDXDataObject Parent)
		{
			return new EnumStandIn(Objects.Where(o => o.Links.Any(link => link.Key == Parent)));
		}

		public IEnumDXDataObject GetChildrenByRole(IDXDataObject Parent, int Role)
		{
			return new EnumStandIn(Objects.Where(o => o.Links.Any(link => link.Key == Parent && link.Value == Role)));
		}

		/// <summary>
		/// The objects whose value in Field equals Value. No member here sets a value, so every value
		/// is null and a null Value finds all. A Field not added to the set throws ArgumentException.
		/// </summary>
		public IEnumDXDataObject Search(IField Field, object Value)
		{
			if (!fields.Contains(Field))
				throw new ArgumentException("The field was not added to this set.", "Field");
			return new EnumStandIn(Objects.Where(o => Value == null));
		}

		public IEnumDXDataObject Sort(esriSurveySortType SortType, IFields Fields)
		{
			return new EnumStandIn(SortByID(Objects, SortType));
		}

		internal static IEnumerable<DXDataObjectStandIn> SortByID(IEnumerable<DXDataObjectStandIn> objects, esriSurveySortType SortType)
		{
			return SortType == esriSurveySortType.esriSurveyDescending ? objects.OrderByDescending(o => o.ID) : objects.OrderBy(o => o.ID);
		}
	}

	/// <summary>
	/// Enumerator over data objects or object sets: null after the last item; Reset starts again.
	/// </summary>
	public class EnumStandIn : IEnumDXDataObject, IEnumDXDataObjectSet
	{
		readonly object[] items;
		int next;

		internal EnumStandIn(IEnumerable<object> items)
		{
			this.items = items.ToArray();
		}

		object NextItem()
		{
			return next < items.Length ? items[next++] : null;
		}

		IDXDataObject IEnumDXDataObject.Next() { return (IDXDataObject)NextItem(); }
		IDXDataObjectSet IEnumDXDataObjectSet.Next() { return (IDXDataObjectSet)NextItem(); }
		public void Reset() { next = 0; }
	}
}
