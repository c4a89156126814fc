// Stand-in for DotSpatial (not served by any registry here): only the members Soil Profile calls.
using System.Collections.Generic;
using System.Data;
using DotSpatial.Projections;
using DotSpatial.Topology;

namespace DotSpatial.Data
{
    public enum FeatureType
    {
        Point,
        Line,
        Polygon
    }

    public class Extent
    {
        public double MinX { get; set; }
        public double MinY { get; set; }
        public double MaxX { get; set; }
        public double MaxY { get; set; }

        /// <summary>An empty extent (all bounds NaN).</summary>
        public Extent()
        {
            MinX = MinY = MaxX = MaxY = double.NaN;
        }

        public Extent(double minX, double minY, double maxX, double maxY)
        {
            MinX = minX;
            MinY = minY;
            MaxX = maxX;
            MaxY = maxY;
        }

        internal bool IsEmpty
        {
            get { return double.IsNaN(MinX) || double.IsNaN(MinY) || double.IsNaN(MaxX) || double.IsNaN(MaxY); }
        }

        internal void ExpandToInclude(double x, double y)
        {
            if (IsEmpty)
            {
                MinX = MaxX = x;
                MinY = MaxY = y;
                return;
            }
            if (x < MinX) MinX = x;
            if (x > MaxX) MaxX = x;
            if (y < MinY) MinY = y;
            if (y > MaxY) MaxY = y;
        }

        internal void ExpandToInclude(Extent other)
        {
            if (other == null || other.IsEmpty) return;
            ExpandToInclude(other.MinX, other.MinY);
            ExpandToInclude(other.MaxX, other.MaxY);
        }
    }

    public interface IFeature : IBasicGeometry
    {
        DataRow DataRow { get; }
        IBasicGeometry BasicGeometry { get; }
    }

    internal class Feature : IFeature
    {
        public Feature(IBasicGeometry geometry, DataRow row)
        {
            BasicGeometry = geometry;
            DataRow = row;
        }

        public DataRow DataRow { get; private set; }
        public IBasicGeometry BasicGeometry { get; private set; }

        public IList<Coordinate> Coordinates
        {
            get { return BasicGeometry.Coordinates; }
        }
    }

    public class FeatureSet
    {
        private readonly List<IFeature> _features = new List<IFeature>();
        private readonly DataTable _dataTable = new DataTable();

        public FeatureSet(FeatureType featureType)
        {
            FeatureType = featureType;
        }

        internal FeatureType FeatureType { get; private set; }

        public string Name { get; set; }

        public ProjectionInfo Projection { get; set; }

        public DataTable DataTable
        {
            get { return _dataTable; }
        }

        public List<IFeature> Features
        {
            get { return _features; }
        }

        /// <summary>
        /// Adds a feature with the given geometry and a new row of DataTable.
        /// </summary>
        public IFeature AddFeature(IBasicGeometry geometry)
        {
            DataRow row = _dataTable.NewRow();
            _dataTable.Rows.Add(row);
            Feature feature = new Feature(geometry, row);
            _features.Add(feature);
            return feature;
        }

        /// <summary>The extent of all features; empty while there are no coordinates.</summary>
        public Extent Extent
        {
            // This stub recomputes the extent from every coordinate on each read, whereas
            // DotSpatial keeps a stored extent that UpdateExtent refreshes.
            get
            {
                Extent extent = new Extent();
                foreach (IFeature feature in _features)
                {
                    foreach (Coordinate c in feature.Coordinates)
                        extent.ExpandToInclude(c.X, c.Y);
                }
                return extent;
            }
        }
    }
}
