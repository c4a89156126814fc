using System;
using System.Collections.Generic;
using Triangulator.Geometry;

namespace Triangulator
{
    /// <summary>
    /// Delaunay triangulation by the Bowyer-Watson method: the points go one at a time into a large
    /// enclosing triangle, every triangle whose circumcircle holds the new point is removed, and
    /// the hole is filled with triangles to the new point. Fewer than three points give none.
    /// </summary>
    public class DelaunyTriangulation
    {
        public List<Triangle> Triangulate(List<Point> points)
        {
            List<Triangle> triangles = new List<Triangle>();
            int n = points.Count;
            if (n < 3) return triangles;

            double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
            foreach (Point p in points)
            {
                minX = Math.Min(minX, p.X);
                minY = Math.Min(minY, p.Y);
                maxX = Math.Max(maxX, p.X);
                maxY = Math.Max(maxY, p.Y);
            }
            double size = Math.Max(Math.Max(maxX - minX, maxY - minY), 1.0);
            double midX = (minX + maxX) / 2.0;
            double midY = (minY + maxY) / 2.0;
            // The enclosing triangle takes indexes n, n + 1 and n + 2.
            List<Point> vertex = new List<Point>(points);
            vertex.Add(new Point(midX - 20 * size, midY - size));
            vertex.Add(new Point(midX, midY + 20 * size));
            vertex.Add(new Point(midX + 20 * size, midY - size));
            triangles.Add(new Triangle(n, n + 1, n + 2));

            for (int i = 0; i < n; i++)
            {
                Dictionary<long, int[]> edges = new Dictionary<long, int[]>();
                for (int j = triangles.Count - 1; j >= 0; j--)
                {
                    Triangle t = triangles[j];
                    if (!InCircumcircle(vertex[i], vertex[t.p1], vertex[t.p2], vertex[t.p3])) continue;
                    // An edge shared by two removed triangles lies inside the hole and is dropped.
                    AddEdge(edges, t.p1, t.p2);
                    AddEdge(edges, t.p2, t.p3);
                    AddEdge(edges, t.p3, t.p1);
                    triangles.RemoveAt(j);
                }
                foreach (int[] edge in edges.Values)
                {
                    if (edge[2] == 1) triangles.Add(new Triangle(edge[0], edge[1], i));
                }
            }
            triangles.RemoveAll(t => t.p1 >= n || t.p2 >= n || t.p3 >= n);
            return triangles;
        }

        private static void AddEdge(Dictionary<long, int[]> edges, int a, int b)
        {
            long key = (long)Math.Min(a, b) * int.MaxValue + Math.Max(a, b);
            int[] edge;
            if (edges.TryGetValue(key, out edge)) edge[2]++;
            else edges.Add(key, new int[] { a, b, 1 });
        }

        private static bool InCircumcircle(Point p, Point a, Point b, Point c)
        {
            double ax = a.X - p.X, ay = a.Y - p.Y;
            double bx = b.X - p.X, by = b.Y - p.Y;
            double cx = c.X - p.X, cy = c.Y - p.Y;
            double det = (ax * ax + ay * ay) * (bx * cy - cx * by)
                       - (bx * bx + by * by) * (ax * cy - cx * ay)
                       + (cx * cx + cy * cy) * (ax * by - bx * ay);
            double orientation = (b.X - a.X) * (c.Y - a.Y) - (b.Y - a.Y) * (c.X - a.X);
            return orientation > 0 ? det > 0 : det < 0;
        }
    }
}
