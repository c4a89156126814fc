namespace Triangulator.Geometry
{
    /// <summary>
    /// A corner of a unit surface: the plan position of a well vertex at elevation Z, with the
    /// borehole layer it comes from.
    /// </summary>
    public class Point3D
    {
        private Point point2D;
        public double Z;
        public int BoreholeId { get; set; }
        public int OrderBorehole { get; set; }

        public Point3D(Point point, double z)
        {
            point2D = point;
            Z = z;
        }

        public Point Point2D { get { return point2D; } }
        public double X { get { return point2D.X; } }
        public double Y { get { return point2D.Y; } }
    }
}
