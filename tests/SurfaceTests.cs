/*
 * These tests check the geometry and column code with no form involved: Delaunay triangle counts
 * and the empty-circumcircle rule, the columns built from borehole rows, a layer's rectangle, the
 * surfaces a Volume links across three wells, and the plane through one layer triangle. Most
 * inputs come from Boreholes, which turns each group of four arguments into one row of the
 * borehole and unit join.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DotSpatial.Topology;
using Triangulator;
using Xunit;
using Point = Triangulator.Geometry.Point;

namespace SoilProfiler.Tests
{
    /// <summary>
    /// The rules under the columns, the triangulation and the unit surfaces.
    /// </summary>
    public class SurfaceTests
    {
        /// <summary>
        /// Columns over the borehole and hgus join, one row a layer: well, unit, top, bottom.
        /// </summary>
        static Columns Boreholes(params object[] layers)
        {
            // The columns are added without a type, so every value is stored as a string.
            DataTable dt = new DataTable();
            foreach (string c in new[] { "id", "wellid", "refelev", "todepth", "fromdepth", "topelev", "bottomelev", "unit", "description" })
                dt.Columns.Add(c);
            for (int i = 0; i < layers.Length; i += 4)
                dt.Rows.Add(i / 4 + 1, layers[i], 0, 0, 0, layers[i + 2], layers[i + 3], layers[i + 1], "");
            // The coordinate dictionary passed here is empty.
            return new Columns(dt, new Dictionary<int, Coordinate>(), null);
        }

        [Fact]
        public void DelaunayLeavesEveryCircumcircleEmpty()
        {
            // A fixed seed makes the 40 points the same on every run.
            Random random = new Random(7);
            List<Point> points = Enumerable.Range(0, 40).Select(i => new Point(random.NextDouble() * 1000, random.NextDouble() * 1000)).ToList();
            var triangles = new DelaunyTriangulation().Triangulate(points);
            // Points in general position: 2n - 2 - h triangles, so at least n - 2.
            Assert.True(triangles.Count >= points.Count - 2);
            foreach (var t in triangles)
            {
                // Each triangle's p1, p2 and p3 are indices back into the input list.
                Point a = points[t.p1], b = points[t.p2], c = points[t.p3];
                // d is the shared denominator of the circumcentre formula; (ux, uy) is the
                // circumcentre, and r is its distance to corner a.
                double d = 2 * (a.X * (b.Y - c.Y) + b.X * (c.Y - a.Y) + c.X * (a.Y - b.Y));
                double ux = ((a.X * a.X + a.Y * a.Y) * (b.Y - c.Y) + (b.X * b.X + b.Y * b.Y) * (c.Y - a.Y) + (c.X * c.X + c.Y * c.Y) * (a.Y - b.Y)) / d;
                double uy = ((a.X * a.X + a.Y * a.Y) * (c.X - b.X) + (b.X * b.X + b.Y * b.Y) * (a.X - c.X) + (c.X * c.X + c.Y * c.Y) * (b.X - a.X)) / d;
                double r = Math.Sqrt((a.X - ux) * (a.X - ux) + (a.Y - uy) * (a.Y - uy));
                // No point may lie strictly inside any circumcircle. The three corners themselves
                // sit at distance r, so the 1e-6 slack absorbs rounding error.
                Assert.All(points, p => Assert.True(Math.Sqrt((p.X - ux) * (p.X - ux) + (p.Y - uy) * (p.Y - uy)) >= r - 1e-6));
            }
        }

        [Fact]
        public void DelaunayCountsForAConvexSetAndFewPoints()
        {
            // Points on a parabola are in convex position: n - 2 triangles.
            List<Point> convex = Enumerable.Range(0, 7).Select(i => new Point(i, i * i)).ToList();
            Assert.Equal(5, new DelaunyTriangulation().Triangulate(convex).Count);
            // Two points span no triangle, so the list comes back empty.
            Assert.Empty(new DelaunyTriangulation().Triangulate(convex.Take(2).ToList()));
        }

        [Fact]
        public void ColumnsGiveEachWellItsLayersAndTheElevationRange()
        {
            Columns columns = Boreholes(1, "Clay", 10, 8, 2, "Clay", 12, 9, 1, "Sand", 8, 3);
            // Well 1's layers come back in input order, with tops 10 then 8, and well 2's row is
            // kept separate.
            Assert.Equal(new[] { 10.0, 8 }, columns.GetProfile(1).Select(l => l.topelev));
            Assert.Equal(new[] { "Clay" }, columns.GetProfile(2).Select(l => l.Unit));
            // MaxValue is the highest top (12, at well 2), and MinValue is the lowest bottom (3,
            // well 1's Sand).
            Assert.Equal(12, columns.MaxValue());
            Assert.Equal(3, columns.MinValue());
        }

        [Fact]
        public void LayerPolygonSpansItsElevations()
        {
            LayerColumn layer = Boreholes(1, "Clay", 10, 8).GetProfile(1).Single();
            // With the arguments 100, 100 and 2, the closed ring runs (100,108), (102,108),
            // (102,110), (100,110) and back to the start. So x spans 100 to 102, and y is 100 plus
            // the bottom 8 and the top 10.
            Assert.Equal(new[] { 100.0, 108, 102, 108, 102, 110, 100, 110, 100, 108 },
                layer.GetPolygon(100, 100, 2).Coordinates.SelectMany(c => new[] { c.X, c.Y }));
        }

        [Fact]
        public void VolumeLinksTheUnitsOfThreeBoreholes()
        {
            // Clay is missing at well 3, so it gets no bottom surface in this triangle.
            Columns columns = Boreholes(1, "Top", 10, 8, 1, "Clay", 8, 5, 1, "Sand", 5, 0,
                                        2, "Top", 12, 9, 2, "Clay", 9, 6, 2, "Sand", 6, 1,
                                        3, "Top", 11, 9, 3, "Sand", 9, 2);
            Dictionary<int, Point> vertex = new Dictionary<int, Point>();
            for (int i = 0; i < 3; i++)
                vertex.Add(i, new Point(i, i * i) { id = i + 1 });
            Volume volume = new Volume(new[] { 1, 2, 3 }.Select(w => columns.GetProfile(w)).ToList(), 0, vertex);
            // The surfaces come out per unit: Top's top at 10, 12 and 11, then Top's bottom at 8,
            // 9 and 9, then Sand's bottom at 0, 1 and 2.
            Assert.Equal(new[] { "Top", "Top", "Sand" }, volume.Layers.Select(l => l.Hguname));
            Assert.Equal(new[] { 10.0, 12, 11, 8, 9, 9, 0, 1, 2 }, volume.Layers.SelectMany(l => l.vertex.Select(v => v.Z)));
            // A surface's corners are the vertex points with ids 1, 2 and 3, in well order.
            Assert.Equal(new[] { 1.0, 2, 3 }, volume.Layers[0].vertex.Select(v => v.Point2D.id * 1.0));
        }

        [Fact]
        public void TriangulationOfTooFewWellsGivesNoVolumes()
        {
            // With no columns, triangles or points, Calculate must still run and yield no volumes.
            ConfigurareTriangulation volumes = new ConfigurareTriangulation(Boreholes(), new List<TriangleId>(), new List<Point>());
            volumes.Calculate();
            Assert.Empty(volumes.VolumeInfo);
        }

        [Fact]
        public void LayerTriangleGivesThePlaneThroughItsCorners()
        {
            var corners = new[] { new Point(0, 0), new Point(1, 0), new Point(0, 1) };
            // Each corner takes its index as its height (0, 1 and 2), so the plane is z = x + 2y,
            // which gives 1 at (0.5, 0.25).
            LayerTriangle3D plane = new LayerTriangle3D(corners.Select((p, i) => new Triangulator.Geometry.Point3D(p, i)).ToArray(), "Clay");
            Assert.Equal(0.5 + 2 * 0.25, plane.GetValue(0.5, 0.25), 9);
        }
    }
}
