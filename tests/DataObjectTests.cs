/*
 * Exercises the data-object model: single objects linking to parents under a numeric role, sets
 * that create, number, find, sort, search and remove objects, and containers that hold sets and
 * walk their objects as one sequence. Each test links objects, then checks enumerators by
 * reference identity. Out-of-range indexes and unknown fields must throw.
 */
using System;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SurveyDataEx;
using Stubs.Server;
using Xunit;

public class DataObjectTests
{
	// The host's field, which a caller hands in.
	class Field : IField
	{
	}

	public DataObjectTests()
	{
		Server.Register();
	}

	/// <summary>
	/// Compares each expected object in order by reference, then requires Next to return null, so
	/// the enumerator must hold exactly those objects.
	/// </summary>
	static void AssertEnumerates(IEnumDXDataObject objects, params IDXDataObject[] expected)
	{
		foreach (var item in expected)
			Assert.Same(item, objects.Next());
		Assert.Null(objects.Next());
	}

	[Fact]
	public void DataObjectsKeepTheirParentLinksWithRoles()
	{
		var child = new DXDataObjectClass();
		var first = new DXDataObjectClass();
		var second = new DXDataObjectClass();
		child.AddParentObject(first, 1);
		child.AddParentObject(second, 2);

		IDXDataObject parent = null;
		// GetParentObjectByIndex returns the role and hands the parent out through the ref, and
		// indexes follow the order the parents were added.
		Assert.Equal(1, child.GetParentObjectByIndex(0, ref parent));
		var firstParent = parent;
		Assert.Equal(2, child.GetParentObjectByIndex(1, ref parent));
		Assert.NotSame(firstParent, parent);

		child.RemoveParentObject(first);
		// Removing the first parent shifts the second down to index 0 and leaves one entry, so
		// index 1 throws.
		Assert.Equal(2, child.GetParentObjectByIndex(0, ref parent));
		Assert.Throws<ArgumentOutOfRangeException>(() => child.GetParentObjectByIndex(1, ref parent));
	}

	[Fact]
	public void ObjectSetsCreateFindSortSearchAndRemoveObjects()
	{
		var set = new DXDataObjectSetClass();
		var one = set.CreateObject();
		var two = set.CreateObject();
		var three = set.CreateObject();
		two.AddParentObject(one, 1);
		three.AddParentObject(one, 2);

		AssertEnumerates(set.GetChildren(one), two, three);
		AssertEnumerates(set.GetChildrenByRole(one, 2), three);
		// IDs start at 1 in creation order, so the second created object has ID 2.
		Assert.Same(two, set.get_ObjectByID(2));
		// The descending sort gives three, two, one, and Reset rewinds it to the start.
		var descending = set.Sort(esriSurveySortType.esriSurveyDescending, null);
		AssertEnumerates(descending, three, two, one);
		descending.Reset();
		Assert.Same(three, descending.Next());

		var field = new Field();
		// The first added field gets index 0. A null value matches all three objects, none of
		// which was given a value, while 5.0 matches none, and a field never added throws.
		Assert.Equal(0, set.AddField(field));
		AssertEnumerates(set.Search(field, null), one, two, three);
		AssertEnumerates(set.Search(field, 5.0));
		Assert.Throws<ArgumentException>(() => set.Search(new Field(), null));

		set.RemoveObject(two);
		// After removal ID 2 finds nothing and the others keep IDs 1 and 3, so the ascending sort
		// gives one, three.
		Assert.Null(set.get_ObjectByID(2));
		AssertEnumerates(set.Sort(esriSurveySortType.esriSurveyAscending, null), one, three);
	}

	[Fact]
	public void ContainersFindTheirSetsAndWalkAllObjects()
	{
		var container = new DataObjectContainerClass();
		var first = new DXDataObjectSetClass();
		var second = new DXDataObjectSetClass();
		var a = first.CreateObject();
		var b = first.CreateObject();
		var c = second.CreateObject();
		container.AddObjectSet(first);
		container.AddObjectSet(second);

		// Set IDs start at 1 in the order sets are added, and object IDs restart in each set, so c
		// has ID 1 in the second set.
		var secondSet = container.get_ObjectSetByID(2);
		Assert.Same(c, secondSet.get_ObjectByID(1));
		Assert.Same(a, container.get_ObjectSetByID(1).get_ObjectByID(1));

		IDataSequenceContainer sequence = container;
		// The sequence view counts objects across all sets and walks them set by set; once Next
		// returns null, Previous yields the last object.
		Assert.Equal(3, sequence.Count);
		sequence.Reset();
		Assert.Same(a, sequence.Next());
		Assert.Same(b, sequence.Next());
		Assert.Same(c, sequence.Next());
		Assert.Null(sequence.Next());
		Assert.Same(c, sequence.Previous());
		// The order a, c, b follows the IDs 1, 1, 2, with objects of equal ID kept in set order.
		AssertEnumerates(container.Sort(esriSurveySortType.esriSurveyAscending, null), a, c, b);

		// RemoveObjectSet takes a zero-based index, while lookup uses the ID, which stays 2 for
		// the remaining set; index 1 is now out of range.
		container.RemoveObjectSet(0);
		Assert.Equal(1, sequence.Count);
		Assert.Same(secondSet, container.get_ObjectSetByID(2));
		Assert.Throws<ArgumentOutOfRangeException>(() => container.RemoveObjectSet(1));
	}
}
