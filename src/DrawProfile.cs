using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotSpatial.Controls;
using DotSpatial.Data;
using DotSpatial.Topology;
using ZedGraph;

namespace SoilProfiler
{
    /// <summary>
    /// Draws a transect on the map and shows, in the graph, the cross-section of the unit surfaces
    /// of the TIN along it. StartDrawProfile arms it; while the map stays in FunctionMode.None, a
    /// press, drag and release on the map draws the transect from press to release.
    /// </summary>
    public class DrawProfile
    {
        private Map map;
        private Databasemanagement database;
        private ConfigurareTriangulation triangulation;
        private FeatureSet tin;
        private ZedGraphControl graph;
        private TabControl tools;
        private bool drawing;
        private Coordinate start;

        /// <summary>
        /// Samples taken along the transect; stretches outside the TIN stay empty.
        /// </summary>
        private const int Samples = 200;

        public DrawProfile(Map map, Databasemanagement database, ConfigurareTriangulation triangulation, FeatureSet tin, ZedGraphControl graph, TabControl tools)
        {
            this.map = map;
            this.database = database;
            this.triangulation = triangulation;
            this.tin = tin;
            this.graph = graph;
            this.tools = tools;
            map.MouseDown += new MouseEventHandler(map_MouseDown);
            map.MouseUp += new MouseEventHandler(map_MouseUp);
        }

        public void StartDrawProfile()
        {
            map.FunctionMode = FunctionMode.None;
            drawing = true;
        }

        /// <summary>
        /// A colour for each unit name in hgus, taken in the order of the table, so every call
        /// gives the same colours.
        /// </summary>
        public static Dictionary<string, Color> ListColors(Databasemanagement database)
        {
            Color[] palette = { Color.SandyBrown, Color.SteelBlue, Color.OliveDrab, Color.Gold, Color.IndianRed,
                Color.MediumPurple, Color.Teal, Color.Peru, Color.Orchid, Color.YellowGreen };
            Dictionary<string, Color> colors = new Dictionary<string, Color>();
            foreach (DataRow row in database.GetDataTable("select hguname from hgus order by id").Rows)
            {
                string name = Convert.ToString(row["hguname"]);
                if (!colors.ContainsKey(name))
                    colors.Add(name, palette[colors.Count % palette.Length]);
            }
            return colors;
        }

        void map_MouseDown(object sender, MouseEventArgs e)
        {
            drawing = drawing && map.FunctionMode == FunctionMode.None;
            if (drawing)
                start = map.PixelToProj(e.Location);
        }

        void map_MouseUp(object sender, MouseEventArgs e)
        {
            if (!drawing || start == null) return;
            Coordinate end = map.PixelToProj(e.Location);
            if (end.X != start.X || end.Y != start.Y)
                DrawTransect(start, end);
            start = null;
        }

        /// <summary>
        /// Replaces the "Transect" layer by the line from start to end and graphs the surfaces of
        /// each triangle that the line crosses: the ground first, then the bottom of each unit.
        /// </summary>
        private void DrawTransect(Coordinate start, Coordinate end)
        {
            uxSoilProfiler.RemoveLayer(map, "Transect");
            FeatureSet line = new FeatureSet(FeatureType.Line);
            line.Projection = map.Projection;
            line.AddFeature(new LineString(new Coordinate[] { start, end }));
            MapLineLayer layer = new MapLineLayer(line);
            layer.LegendText = "Transect";
            map.Layers.Add(layer);

            Dictionary<string, PointPairList> surfaces = new Dictionary<string, PointPairList>();
            double dx = end.X - start.X;
            double dy = end.Y - start.Y;
            double length = Math.Sqrt(dx * dx + dy * dy);
            for (int i = 0; i <= Samples; i++)
            {
                double x = start.X + dx * i / Samples;
                double y = start.Y + dy * i / Samples;
                Dictionary<string, double> values = new Dictionary<string, double>();
                Volume volume = FindVolume(x, y);
                if (volume != null)
                {
                    for (int k = 0; k < volume.Layers.Count; k++)
                    {
                        values[k == 0 ? "Ground" : volume.Layers[k].Hguname] = volume.Layers[k].GetValue(x, y);
                    }
                }
                foreach (string name in values.Keys)
                {
                    if (!surfaces.ContainsKey(name)) surfaces.Add(name, new PointPairList());
                }
                foreach (KeyValuePair<string, PointPairList> surface in surfaces)
                {
                    double z;
                    surface.Value.Add(length * i / Samples, values.TryGetValue(surface.Key, out z) ? z : PointPair.Missing);
                }
            }

            Dictionary<string, Color> colors = ListColors(database);
            GraphPane pane = graph.GraphPane;
            pane.CurveList.Clear();
            pane.Title.Text = "Transect";
            pane.XAxis.Title.Text = "Distance";
            pane.YAxis.Title.Text = "Elevation";
            foreach (KeyValuePair<string, PointPairList> surface in surfaces)
            {
                Color color;
                if (!colors.TryGetValue(surface.Key, out color)) color = Color.Black;
                pane.AddCurve(surface.Key, surface.Value, color, SymbolType.None);
            }
            graph.AxisChange();
            graph.Invalidate();
        }

        /// <summary>
        /// The Volume of the TIN triangle that holds (x, y), or null outside the TIN.
        /// </summary>
        private Volume FindVolume(double x, double y)
        {
            foreach (IFeature feature in tin.Features)
            {
                if (feature.DataRow["id"] == DBNull.Value) continue;
                IList<Coordinate> c = feature.BasicGeometry.Coordinates;
                double d1 = Side(x, y, c[0], c[1]);
                double d2 = Side(x, y, c[1], c[2]);
                double d3 = Side(x, y, c[2], c[0]);
                bool negative = d1 < 0 || d2 < 0 || d3 < 0;
                bool positive = d1 > 0 || d2 > 0 || d3 > 0;
                if (negative && positive) continue;
                int id = Convert.ToInt32(feature.DataRow["id"]);
                return triangulation.VolumeInfo.Find(v => v.id == id);
            }
            return null;
        }

        private static double Side(double x, double y, Coordinate a, Coordinate b)
        {
            return (b.X - a.X) * (y - a.Y) - (b.Y - a.Y) * (x - a.X);
        }
    }
}
