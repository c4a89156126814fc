/*
 * These tests drive the main form of the example project the way a user would: menu items are
 * clicked by their field names, and drags on a map act as box selections or, when both ends are
 * equal, as clicks. Each test then reads the results back from the layers of the named maps, found
 * by legend text, and from the form's controls and fields. Triangulated leaves the form with the
 * map shown and the triangulation defined, which is the state the last two tests start from.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DotSpatial.Controls;
using DotSpatial.Data;
using DotSpatial.Symbology;
using DotSpatial.Topology;
using Xunit;

namespace SoilProfiler.Tests
{
    /// <summary>
    /// The example project: wells on the map, their soil columns, the triangulation
    /// and the links of a triangle, through the main form's toolbar and menus.
    /// </summary>
    public class MapTests
    {
        /// <summary>
        /// AvailableLayer finds the layer by its legend text, and the cast throws if that layer is
        /// not a FeatureLayer.
        /// </summary>
        static FeatureLayer Layer(uxSoilProfiler main, string map, string name)
        {
            return (FeatureLayer)uxSoilProfiler.AvailableLayer(Ui.Get<Map>(main, map), name);
        }

        static void Menu(uxSoilProfiler main, string item)
        {
            // PerformClick raises the item's Click handler as a user's click would, so the test
            // runs the same handler path.
            Ui.Get<ToolStripMenuItem>(main, item).PerformClick();
        }

        static uxSoilProfiler Triangulated()
        {
            uxSoilProfiler main = Ui.ExampleProject();
            Menu(main, "mapToolStripMenuItem");
            Menu(main, "defineToolStripMenuItem");
            return main;
        }

        [Fact]
        public void WellsShowInWebMercatorAndInTheDataTab()
        {
            using (uxSoilProfiler main = Ui.ExampleProject())
            {
                Menu(main, "mapToolStripMenuItem");
                IFeature well = Layer(main, "uxMap", "Wells").DataSet.Features.First(f => Convert.ToInt32(f.DataRow["hydroid"]) == 101);
                // The expected metres are Web Mercator values, matched to two decimal places, so
                // the layer holds reprojected points rather than the imported coordinates.
                Assert.Equal(1669792.36, well.BasicGeometry.Coordinates[0].X, 2);
                Assert.Equal(5645715.78, well.BasicGeometry.Coordinates[0].Y, 2);
                DataTable shown = (DataTable)Ui.Get<DataGridView>(main, "uxData").DataSource;
                // The grid's source is a DataTable whose hydroid column must hold ints, in this
                // order, for both the cast and the sequence comparison to pass.
                Assert.Equal(new[] { 101, 102, 103, 104, 105, 106 }, shown.Rows.Cast<DataRow>().Select(r => (int)r["hydroid"]));
            }
        }

        [Fact]
        public void SelectedWellsShowTheirColumnsColouredByUnit()
        {
            using (uxSoilProfiler main = Ui.ExampleProject())
            {
                Menu(main, "mapToolStripMenuItem");
                Menu(main, "verticalColumnToolStripMenuItem");
                Map map = Ui.Get<Map>(main, "uxMap");
                // A drag from the top-left corner to the full width and height covers the whole
                // map, so the vertical-column tool picks up every well.
                Ui.Drag(map, new System.Drawing.Point(0, 0), new System.Drawing.Point(map.Width, map.Height));

                FeatureLayer profiles = Layer(main, "uxMapProfile", "Profiles");
                // 19 is the number of borehole rows in the example data, so every layer of every
                // selected well becomes one profile polygon.
                Assert.Equal(19, profiles.DataSet.Features.Count);
                Assert.Equal(new object[] { 101, 102, 103, 104, 105, 106 }, Ui.Get<ListBox>(main, "uxProfileList").Items.Cast<object>());
                // This is the colour ListColors assigns to Clay, read from the form's own
                // database, so it matches whatever the profile map drew.
                Color clay = DrawProfile.ListColors(Ui.Get<Databasemanagement>(main, "database"))["Clay"];
                Map profileMap = Ui.Get<Map>(main, "uxMapProfile");
                using (Bitmap bitmap = new Bitmap(profileMap.Width, profileMap.Height))
                {
                    profileMap.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                    // The index i walks the bitmap row by row, with x as i modulo the width and y
                    // as i divided by it. A single pixel anywhere with Clay's exact ARGB value
                    // passes the check.
                    Assert.Contains(Enumerable.Range(0, bitmap.Width * bitmap.Height), i => bitmap.GetPixel(i % bitmap.Width, i / bitmap.Width).ToArgb() == clay.ToArgb());
                }
            }
        }

        [Fact]
        public void TriangulationAddsTheGridWithAVolumeATriangle()
        {
            using (uxSoilProfiler main = Triangulated())
            {
                FeatureLayer grid = Layer(main, "uxMap", "Grid");
                ConfigurareTriangulation volumes = Ui.Get<ConfigurareTriangulation>(main, "TrianglesLayers");
                // Six wells, five of them on the hull, give 2 * 6 - 2 - 5 triangles.
                Assert.Equal(5, grid.DataSet.Features.Count);
                // Grid feature ids and volume ids must match one to one and in the same order,
                // because Assert.Equal compares the two sequences item by item.
                Assert.Equal(grid.DataSet.Features.Select(f => (int)f.DataRow["id"]), volumes.VolumeInfo.Select(v => v.id));

                Menu(main, "defineToolStripMenuItem");
                // Defining the triangulation a second time must replace the Grid layer rather than
                // add another one.
                Assert.Single(Ui.Get<Map>(main, "uxMap").GetLayers(), l => l.LegendText == "Grid");
            }
        }

        [Fact]
        public void ClickedTriangleShowsItsColumnsLinked()
        {
            using (uxSoilProfiler main = Triangulated())
            {
                // A Select profiles box over the whole map also touches every triangle first.
                Menu(main, "verticalColumnToolStripMenuItem");
                Map map = Ui.Get<Map>(main, "uxMap");
                Ui.Drag(map, new System.Drawing.Point(0, 0), new System.Drawing.Point(map.Width, map.Height));
                Ui.Click(main, "uxSelectTriangle_Click_1");
                // A polygon's closed ring repeats its first corner at the end, so Take(3) averages
                // only the three corners. That lands on the centroid, which always lies inside the
                // triangle.
                IFeature triangle = Layer(main, "uxMap", "Grid").DataSet.Features.Last();
                System.Drawing.Point inside = Ui.ToPixel(map, triangle.BasicGeometry.Coordinates.Take(3).Average(c => c.X),
                                                              triangle.BasicGeometry.Coordinates.Take(3).Average(c => c.Y));
                // Equal start and end points make this drag a click at the centroid.
                Ui.Drag(map, inside, inside);

                Volume volume = Ui.Get<ConfigurareTriangulation>(main, "TrianglesLayers").VolumeInfo.Single(v => v.id == (int)triangle.DataRow["id"]);
                // The Links layer must hold three features for each layer of the clicked
                // triangle's volume.
                Assert.Equal(3 * volume.Layers.Count, Layer(main, "uxMapProfile", "Links").DataSet.Features.Count);
                FeatureLayer wells = Layer(main, "uxMap", "Wells");
                // Each triangle corner is matched to the well with exactly the same X and Y,
                // skipping wells with no hydroid. The list box must then hold those hydroids as
                // boxed ints, in corner order.
                Assert.Equal(triangle.BasicGeometry.Coordinates.Select(c => (object)Convert.ToInt32(wells.DataSet.Features.First(
                                 w => w.DataRow["hydroid"] != DBNull.Value && w.BasicGeometry.Coordinates[0].X == c.X && w.BasicGeometry.Coordinates[0].Y == c.Y).DataRow["hydroid"])),
                             Ui.Get<ListBox>(main, "uxProfileList").Items.Cast<object>());
            }
        }
    }
}
