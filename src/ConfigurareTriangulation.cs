/*
 * Builds one Volume per triangle of a triangulation. For each triangle, Calculate reads its three
 * vertex indices, passes each vertex's id to columns.GetProfile, and collects the resulting
 * volumes in VolumeInfo.
 */
using System.Collections.Generic;
using Triangulator.Geometry;

namespace SoilProfiler
{
    public class ConfigurareTriangulation
    {
        private List<TriangleId> triangles;
        private Columns columns;
        List<Point> Vertex;
        public List<Point> VertexValue { get { return Vertex; } set { Vertex = value; } }
        public List<Volume> VolumeInfo;
        
        public ConfigurareTriangulation(Columns columns, List<TriangleId> triangles, List<Point> Vertex)
        {
            this.columns = columns;
            this.triangles = triangles;
            this.Vertex = Vertex;
        }

        /// <summary>
        /// VolumeInfo is assigned only after every triangle succeeds, so an exception from a Volume
        /// constructor leaves the previous value in place. A triangle that repeats a vertex index
        /// makes Dictionary.Add throw.
        /// </summary>
        public void Calculate()
        {
            List<Volume> resultVolumes = new List<Volume>();
            foreach (var trian in triangles)
            {
                List<IEnumerable<LayerColumn>> points = new List<IEnumerable<LayerColumn>>();
                Dictionary<int, Point> vertex = new Dictionary<int, Point>();
                points.Add(columns.GetProfile(Vertex[trian.triangle.p1].id));
                points.Add(columns.GetProfile(Vertex[trian.triangle.p2].id));
                points.Add(columns.GetProfile(Vertex[trian.triangle.p3].id));
                vertex.Add(trian.triangle.p1, Vertex[trian.triangle.p1]);
                vertex.Add(trian.triangle.p2, Vertex[trian.triangle.p2]);
                vertex.Add(trian.triangle.p3, Vertex[trian.triangle.p3]);
                resultVolumes.Add(new Volume(points, trian.id, vertex));
            }
            VolumeInfo = resultVolumes;
        }
    }
}
