using System.IO;
using IMap;
using IMap.Shape;
using Xunit;

namespace Tests.IMapTests
{
	/// <summary>The geometry rules IMap's jobs rest on: distances, point in polygon, rectangle tests, serialization.</summary>
	public class GeometryTests
	{
		/// <summary>
		/// Takes x, y pairs. An odd count runs past the end of the array.
		/// </summary>
		private static Points Pts(params double[] xy)
		{
			Points pts = new Points();
			for (int i = 0; i < xy.Length; i += 2)
				pts.Add(new Point(xy[i], xy[i + 1]));
			return pts;
		}

		[Fact]
		public void PointDistanceIsInMetresOnTheEarth()
		{
			double degree = new Point(116, 39).DistanceTo(new Point(117, 39));
			// 111.2 km a degree times cos 39° gives about 86.4 km.
			Assert.InRange(degree, 86400, 86600);   // one degree of longitude at 39N
			Assert.Equal(0, new Point(114.0, 22.004).DistanceTo(new Point(114.0, 22.004)));   // rounding would take acos past 1
		}

		[Fact]
		public void SegmentsThatCrossAreAtNoDistanceAndOthersAreApart()
		{
			Assert.Equal(0, new Line(0, 0, 2, 2).DistanceTo(new Line(0, 2, 2, 0)));
			Assert.True(new Line(0, 0, 2, 2).DistanceTo(new Line(1.5, 0, 2, 1)) > 0);
			Assert.True(new Line(0, 0, 2, 2).DistanceTo(new Line(1.4, 0, 1.6, 1)) > 0);   // it straddles the other's line, which stops short of it
			Assert.Equal(new Point(1, 0).DistanceTo(new Point(2, 1)), new Line(0, 0, 1, 0).DistanceTo(new Line(2, 1, 3, 1)), 6);   // parallel: the nearest ends
			Assert.Equal(new Point(1, 0).DistanceTo(new Point(1, 1)), new Line(0, 0, 2, 0).DistanceTo(new Line(1, 1, 1, 3)), 6);   // an end nearest the other's middle
			Assert.Equal(new Point(0, 10).DistanceTo(new Point(1, 20)), new Line(0, 0, 0, 10).DistanceTo(new Line(1, 30, 1, 20)), 6);   // upright segments
			Assert.Equal(new Point(0, 5).DistanceTo(new Point(1, 5)), new Point(0, 5).DistanceTo(new Line(1, 0, 1, 10)), 6);
		}

		[Fact]
		public void PolyLineDistanceToAnyShapeGoesToItsOwnMethod()
		{
			PolyLine line = new PolyLine();
			line.Parts.Add(Pts(0, 0, 1, 0));
			ShapeObject pt = new Point(0.5, 0.5);
			// Through the base type, the call must land on the Point overload and give the same
			// result.
			Assert.Equal(line.DistanceTo((Point)pt), line.DistanceTo(pt));
			Assert.True(line.DistanceTo(pt) > 0);
		}

		[Fact]
		public void PointInPolygon()
		{
			Polygon polygon = new Polygon();
			// A closed ring: the first point is repeated at the end.
			polygon.Parts.Add(Pts(0, 0, 0, 10, 10, 10, 10, 0, 0, 0));
			Assert.True(polygon.IsPointIn(new Point(5, 5)));
			Assert.False(polygon.IsPointIn(new Point(15, 5)));
			Polygon inside = new Polygon();
			inside.Parts.Add(Pts(4, 4, 4, 6, 6, 6, 6, 4, 4, 4));
			// A polygon inside another is at distance 0, not at the gap between their rings.
			Assert.Equal(0, polygon.DistanceTo(inside));
			// Rectangle takes left, right, bottom, top.
			Assert.Equal(0, inside.DistanceTo(new Rectangle(0, 10, 0, 10)));
		}

		[Fact]
		public void RectanglesIntersectWhicheverHoldsTheOther()
		{
			Rectangle big = new Rectangle(0, 10, 0, 10), small = new Rectangle(4, 6, 4, 6);
			Assert.True(big.IsRectangleIntersect(small));
			Assert.True(small.IsRectangleIntersect(big));
			// Neither holds a corner of the other, yet they overlap.
			Assert.True(new Rectangle(-5, 15, 4, 6).IsRectangleIntersect(new Rectangle(4, 6, -5, 15)));   // a cross
			Assert.False(big.IsRectangleIntersect(new Rectangle(11, 12, 0, 10)));
			Assert.True(big.IsPointIn(new Point(1, 1)));
			Points pts = Pts(0, 0, 1, 1);
			Assert.Equal(1, pts.Extent.Right);
			pts.Add(new Point(5, 5));
			Assert.Equal(5, pts.Extent.Right);   // the extent follows the points
		}

		[Fact]
		public void ShapesSerializeAndReadBack()
		{
			PolyLine line = new PolyLine();
			line.Parts.Add(Pts(1, 2, 3, 5));
			line.Parts.Add(Pts(-1, 0, 0, 1, 2, 2));
			PolyLine back = new PolyLine();
			// Both a copy of the bytes and the stream Serialize returns must read back.
			back.Desserialize(new MemoryStream(line.Serialize().ToArray()));
			Assert.Equal(2, back.Parts.Count);
			Assert.Equal(3, back.Parts[1].Count);
			Assert.Equal(2, back.Parts[1][2].Y);
			back.Desserialize(line.Serialize());
			Assert.Equal(5, back.Parts[0][1].Y);

			PolyLine fromBytes = new PolyLine();
			fromBytes.Desserialize(new MemoryStream(IMapControl.GetLineByte(line)));
			Assert.Equal(5, fromBytes.Parts[0][1].Y);
			Polygon polygon = new Polygon();
			// The polygon is written from the same parts as the line, so the same points come
			// back.
			polygon.Desserialize(new MemoryStream(IMapControl.GetPolygonByte(new Polygon { Parts = line.Parts })));
			Assert.Equal(-1, polygon.Parts[1][0].X);

			Point pt = new Point();
			pt.Desserialize(new MemoryStream(IMapControl.GetPointByte(new Point(7, 8))));
			Assert.Equal(8, pt.Y);
			pt.Desserialize(new Point(7, 9).Serialize());
			Assert.Equal(9, pt.Y);
		}
	}
}
