/*
 * Checks that a coordinate object returns the values given through its setters and starts with no
 * point ID. It also checks that each of its two Assign overloads copies only its own group of
 * values from another object.
 */
using System;
using ESRI.ArcGIS.SurveyDataEx;
using ESRI.ArcGIS.SurveyExt;
using Stubs.Server;
using Xunit;

public class CoordinateDataTests
{
	/// <summary>
	/// xUnit creates a fresh instance for each test, so registration runs before every test.
	/// </summary>
	public CoordinateDataTests()
	{
		Server.Register();
	}

	[Fact]
	public void ValuesSetAsVariantsComeBackAndBothAssignsCopyThem()
	{
		var a = new CoordinateDataClass();
		var date = new DateTime(2026, 12, 13);
		a.set_Easting(1000.5);
		a.set_Northing(2000.25);
		a.set_Height(12.0);
		a.set_Date(date);
		a.set_StdDevPosition(0.01);
		a.set_M0(1.5);
		a.set_Qxy(0.3);
		Assert.Equal(1000.5, a.get_Easting());
		Assert.Equal(2000.25, a.get_Northing());
		Assert.Equal(12.0, a.get_Height());
		Assert.Equal(date, a.get_Date());
		Assert.Equal(0.01, a.get_StdDevPosition());
		// StdDevHeight was never set, so it reads back as null.
		Assert.Null(a.get_StdDevHeight());

		int id = 42;
		Assert.Equal(1, a.PointID(ref id));
		id = 0;
		a.PointID(ref id);
		Assert.Equal(42, id);

		var b = new CoordinateDataClass();
		int none = 0;
		Assert.Equal(0, b.PointID(ref none));
		b.Assign((IStdDevSurveyCoordinate)a);
		Assert.Equal(0.01, b.get_StdDevPosition());
		Assert.Equal(1.5, b.get_M0());
		Assert.Equal(0.3, b.get_Qxy());
		// The standard-deviation Assign leaves the position values alone, so Easting is still
		// null.
		Assert.Null(b.get_Easting());
		b.Assign((ISurveyCoordinate)a);
		Assert.Equal(1000.5, b.get_Easting());
		Assert.Equal(2000.25, b.get_Northing());
		Assert.Equal(12.0, b.get_Height());
		Assert.Equal(date, b.get_Date());
		id = 0;
		// The point ID travels with the survey-coordinate Assign.
		Assert.Equal(1, b.PointID(ref id));
		Assert.Equal(42, id);
		// Neither object had a spatial reference set, so b's stays null.
		Assert.Null(b.get_SpatialReference());
	}
}
