using System;
using System.Linq;
using System.Windows.Forms;
using DotSpatial.Controls;
using DotSpatial.Data;
using DotSpatial.Symbology;
using DotSpatial.Topology;
using Xunit;
using ZedGraph;

namespace SoilProfiler.Tests
{
    /// <summary>
    /// A transect dragged on the map after a triangulation, through the DrawProfile that the
    /// main form creates, gives the cross-section of the unit surfaces in the graph.
    /// </summary>
    public class TransectTests
    {
        static uxSoilProfiler main;
        static Map map;

        static System.Drawing.Point Well(int hydroid)
        {
            FeatureLayer wells = (FeatureLayer)uxSoilProfiler.AvailableLayer(map, "Wells");
            Coordinate c = wells.DataSet.Features.First(f => f.DataRow["hydroid"] is int h && h == hydroid).BasicGeometry.Coordinates[0];
            return Ui.ToPixel(map, c.X, c.Y);
        }

        static GraphPane Transect(System.Drawing.Point from, System.Drawing.Point to)
        {
            Ui.Drag(map, from, to);
            return Ui.Get<ZedGraphControl>(main, "uxZedGraphControl1").GraphPane;
        }

        static void Start()
        {
            main = Ui.ExampleProject();
            map = Ui.Get<Map>(main, "uxMap");
            Ui.Get<ToolStripMenuItem>(main, "mapToolStripMenuItem").PerformClick();
            Ui.Get<ToolStripMenuItem>(main, "defineToolStripMenuItem").PerformClick();
            Ui.Get<ToolStripMenuItem>(main, "logitudinalProfileToolStripMenuItem").PerformClick();
        }

        [Fact]
        public void TransectShowsTheSurfacesBetweenTwoWells()
        {
            Start();
            using (main)
            {
                GraphPane pane = Transect(Well(102), Well(106));
                Assert.Equal(new[] { "Ground", "Topsoil", "Clay", "Sand" }, pane.CurveList.Select(c => c.Label.Text).Take(4));
                // The ground and the unit bottoms at both wells are their borehole elevations; well
                // 106 is a corner of the TIN, so the line may end a pixel outside it.
                Assert.Equal(new[] { 107.0, 105, 96, 88 }, pane.CurveList.Take(4).Select(c => Math.Round(c.Points[0].Y)));
                Assert.Equal(new[] { 110.0, 107, 99, 90 }, pane.CurveList.Take(4).Select(c => Math.Round(Enumerable.Range(0, c.Points.Count).Select(i => c.Points[i].Y).Last(y => y != PointPair.Missing))));
                Assert.True(Ui.Get<SplitContainer>(main, "uxMainSpliter").Panel2.Height > 0);

                pane = Transect(Well(106), Well(102));
                Assert.Equal(110.0, Math.Round(pane.CurveList[0].Points[0].Y));
                Assert.Single(map.GetLayers(), l => l.LegendText == "Transect");
            }
        }

        [Fact]
        public void TransectStaysEmptyOutsideTheTin()
        {
            Start();
            using (main)
            {
                // The map's corner lies outside the triangle-shaped TIN of the example wells.
                GraphPane pane = Transect(new System.Drawing.Point(0, 0), Well(102));
                Assert.All(pane.CurveList, c => Assert.True(c.Points[0].X > 0));
                Assert.Equal(107.0, Math.Round(pane.CurveList[0].Points[pane.CurveList[0].Points.Count - 1].Y));
            }
        }
    }
}
