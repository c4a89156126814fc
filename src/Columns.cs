using System.Collections.Generic;
using System.Data;
using System.Linq;
using DotSpatial.Projections;
using DotSpatial.Topology;

namespace SoilProfiler
{
    /// <summary>
    /// The borehole layers of all wells, read from the borehole and hgus join, with the wells'
    /// coordinates by hydroid in the project projection.
    /// </summary>
    public class Columns
    {
        private List<LayerColumn> layers = new List<LayerColumn>();
        private Dictionary<int, Coordinate> wells;
        private ProjectionInfo projection;

        public Columns(DataTable data, Dictionary<int, Coordinate> wells, ProjectionInfo projection)
        {
            foreach (DataRow row in data.Rows)
            {
                layers.Add(new LayerColumn(row));
            }
            this.wells = wells;
            this.projection = projection;
        }

        /// <summary>
        /// The layers of one well, in the order of the query.
        /// </summary>
        public IEnumerable<LayerColumn> GetProfile(int wellid)
        {
            return layers.Where(l => l.Profile == wellid).ToList();
        }

        /// <summary>
        /// The highest top elevation of all layers.
        /// </summary>
        public double MaxValue()
        {
            return layers.Max(l => l.topelev);
        }

        /// <summary>
        /// The lowest bottom elevation of all layers.
        /// </summary>
        public double MinValue()
        {
            return layers.Min(l => l.bottom);
        }
    }
}
