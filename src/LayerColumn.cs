using System;
using System.Data;
using DotSpatial.Topology;

namespace SoilProfiler
{
    /// <summary>
    /// One borehole layer: its borehole id, its well, its depths and elevations and its soil unit.
    /// Order is its position in the borehole, counted from the top, once Volume has ordered it.
    /// </summary>
    public class LayerColumn : ICloneable
    {
        public int Id { get; set; }
        public int Profile { get; set; }
        public int Order { get; set; }
        public string Unit { get; set; }
        public double refelev;
        public double fromdepth;
        public double todepth;
        public double topelev;
        public double bottom;
        public string description;

        /// <summary>
        /// Reads a row of the borehole and hgus join made in uxSoilProfiler.DrawWells.
        /// </summary>
        public LayerColumn(DataRow row)
        {
            Id = Convert.ToInt32(row["id"]);
            Profile = Convert.ToInt32(row["wellid"]);
            refelev = Convert.ToDouble(row["refelev"]);
            fromdepth = Convert.ToDouble(row["fromdepth"]);
            todepth = Convert.ToDouble(row["todepth"]);
            topelev = Convert.ToDouble(row["topelev"]);
            bottom = Convert.ToDouble(row["bottomelev"]);
            Unit = Convert.ToString(row["unit"]);
            description = Convert.ToString(row["description"]);
        }

        public object Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// The layer as a rectangle from x to x + width and from y + bottom to y + topelev.
        /// </summary>
        public Polygon GetPolygon(double x, double y, double width)
        {
            return new Polygon(new LinearRing(new Coordinate[] {
                new Coordinate(x, y + bottom),
                new Coordinate(x + width, y + bottom),
                new Coordinate(x + width, y + topelev),
                new Coordinate(x, y + topelev),
                new Coordinate(x, y + bottom) }));
        }
    }
}
