namespace Triangulator.Geometry
{
    /// <summary>
    /// A vertex of the triangulation in map coordinates; id carries the well hydroid.
    /// </summary>
    public class Point
    {
        public double X;
        public double Y;
        public int id;

        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }
    }
}
