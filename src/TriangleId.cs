using Triangulator.Geometry;

namespace SoilProfiler
{
    /// <summary>
    /// A TIN triangle with the id that its polygon carries on the "Grid" layer.
    /// </summary>
    public class TriangleId
    {
        public Triangle triangle;
        public int id;

        public TriangleId(Triangle triangle, int id)
        {
            this.triangle = triangle;
            this.id = id;
        }
    }
}
