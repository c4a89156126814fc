// Stand-in for DotSpatial (not served by any registry here): only the members Soil Profile calls.
using System;
using System.Collections.Generic;

namespace DotSpatial.Topology
{
    /// <summary>
    /// DotSpatial's Coordinate also carries Z and M values; this stub holds only X and Y.
    /// </summary>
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

    public class LineString : IBasicGeometry
    {
        private readonly List<Coordinate> _coordinates;

        public LineString(Coordinate[] coordinates)
        {
            _coordinates = new List<Coordinate>(coordinates);
        }

        public IList<Coordinate> Coordinates
        {
            get { return _coordinates; }
        }
    }

    /// <summary>
    /// A closed line string: at least four coordinates, the last one equal to the first.
    /// </summary>
    public class LinearRing : LineString
    {
        public LinearRing(Coordinate[] coordinates) : base(coordinates)
        {
            Coordinate first = coordinates[0], last = coordinates[coordinates.Length - 1];
            if (coordinates.Length < 4 || first.X != last.X || first.Y != last.Y)
                throw new ArgumentException("A linear ring must be closed and hold at least four coordinates.");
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
