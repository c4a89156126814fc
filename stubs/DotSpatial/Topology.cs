// Stand-in for DotSpatial (not served by any registry here): only the members Soil Profile calls.
using System.Collections.Generic;

namespace DotSpatial.Topology
{
    public class Coordinate
    {
        public double X;
        public double Y;

        public Coordinate(double x, double y)
        {
            X = x;
            Y = y;
        }
    }

    public interface IBasicGeometry
    {
        IList<Coordinate> Coordinates { get; }
    }

    public interface IPoint : IBasicGeometry
    {
        double X { get; set; }
        double Y { get; set; }
    }

    public class Point : IPoint
    {
        public double X { get; set; }
        public double Y { get; set; }

        public IList<Coordinate> Coordinates
        {
            get { return new List<Coordinate> { new Coordinate(X, Y) }; }
        }
    }

    public class LinearRing : IBasicGeometry
    {
        private readonly List<Coordinate> _coordinates;

        public LinearRing(Coordinate[] coordinates)
        {
            _coordinates = new List<Coordinate>(coordinates);
        }

        public IList<Coordinate> Coordinates
        {
            get { return _coordinates; }
        }
    }

    public class Polygon : IBasicGeometry
    {
        private readonly LinearRing _shell;

        public Polygon(LinearRing shell)
        {
            _shell = shell;
        }

        public IList<Coordinate> Coordinates
        {
            get { return _shell.Coordinates; }
        }
    }
}
