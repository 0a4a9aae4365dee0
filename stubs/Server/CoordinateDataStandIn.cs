// Stand-in for the native coordinate class: every VARIANT value is stored and returned as given.
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SurveyDataEx;
using ESRI.ArcGIS.SurveyExt;

namespace Stubs.Server
{
	public class CoordinateDataStandIn : ICoordinateData, ISurveyCoordinate
	{
		object stdDevPosition, stdDevHeight, m0, qxx, qxy, qxz, qyy, qyz, qzz;
		object date, easting, northing, height;
		int pointID;

		public void set_StdDevPosition(object StdDevPos) { stdDevPosition = StdDevPos; }
		public object get_StdDevPosition() { return stdDevPosition; }
		public void set_StdDevHeight(object StdDevHeight) { stdDevHeight = StdDevHeight; }
		public object get_StdDevHeight() { return stdDevHeight; }
		public void set_M0(object M0) { m0 = M0; }
		public object get_M0() { return m0; }
		public void set_Qxx(object Qxx) { qxx = Qxx; }
		public object get_Qxx() { return qxx; }
		public void set_Qxy(object Qxy) { qxy = Qxy; }
		public object get_Qxy() { return qxy; }
		public void set_Qxz(object Qxz) { qxz = Qxz; }
		public object get_Qxz() { return qxz; }
		public void set_Qyy(object Qyy) { qyy = Qyy; }
		public object get_Qyy() { return qyy; }
		public void set_Qyz(object Qyz) { qyz = Qyz; }
		public object get_Qyz() { return qyz; }
		public void set_Qzz(object Qzz) { qzz = Qzz; }
		public object get_Qzz() { return qzz; }

		public void Assign(IStdDevSurveyCoordinate StdDevSurveyCoordinate)
		{
			var from = (ICoordinateData)StdDevSurveyCoordinate;
			stdDevPosition = from.get_StdDevPosition();
			stdDevHeight = from.get_StdDevHeight();
			m0 = from.get_M0();
			qxx = from.get_Qxx();
			qxy = from.get_Qxy();
			qxz = from.get_Qxz();
			qyy = from.get_Qyy();
			qyz = from.get_Qyz();
			qzz = from.get_Qzz();
		}

		/// <summary>
		/// A nonzero ObjID given sets the point id; the current one comes back in it. Returns 1 when
		/// the coordinate has a point id, else 0.
		/// </summary>
		public int PointID(ref int ObjID)
		{
			if (ObjID != 0)
				pointID = ObjID;
			ObjID = pointID;
			return pointID != 0 ? 1 : 0;
		}

		// Nothing in this surface sets a spatial reference.
		public ISpatialReference get_SpatialReference() { return null; }

		public void set_Date(object Date) { date = Date; }
		public object get_Date() { return date; }
		public void set_Easting(object Easting) { easting = Easting; }
		public object get_Easting() { return easting; }
		public void set_Northing(object Northing) { northing = Northing; }
		public object get_Northing() { return northing; }
		public void set_Height(object Height) { height = Height; }
		public object get_Height() { return height; }

		public void Assign(ISurveyCoordinate Coordinate)
		{
			date = Coordinate.get_Date();
			easting = Coordinate.get_Easting();
			northing = Coordinate.get_Northing();
			height = Coordinate.get_Height();
			int id = 0;
			Coordinate.PointID(ref id);
			pointID = id;
		}
	}
}
