/*
 * Shows the unit surfaces of the triangulation in a fixed oblique 3D view: every surface triangle
 * of every Volume, turned about the vertical and tilted towards the viewer, with the elevations
 * stretched so that the relief shows. Triangles are filled with their unit's colour (grey for a
 * name without one, such as "To Divide") and painted farthest first, scaled to the window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Triangulator.Geometry;

namespace SoilProfiler
{
    public partial class frm3Dview : Form
    {
        private ConfigurareTriangulation triangulation;
        private Columns columns;
        private Dictionary<string, Color> colors;
        private DrawProfile profile;

        /// <summary>
        /// Turn about the vertical and tilt of the view, in radians.
        /// </summary>
        private const double Turn = Math.PI / 6;
        private const double Tilt = Math.PI / 5;

        public frm3Dview(ConfigurareTriangulation triangulation, Columns columns, Dictionary<string, Color> colors, DrawProfile profile)
        {
            InitializeComponent();
            this.triangulation = triangulation;
            this.columns = columns;
            this.colors = colors;
            this.profile = profile;
        }

        private void frm3Dview_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is drawn before a triangulation.
            if (triangulation == null || triangulation.VolumeInfo == null) return;
            List<LayerTriangle3D> surfaces = triangulation.VolumeInfo.SelectMany(v => v.Layers).ToList();
            if (surfaces.Count == 0) return;

            List<Point3D> corners = surfaces.SelectMany(s => s.vertex).ToList();
            double minX = corners.Min(p => p.X), maxX = corners.Max(p => p.X);
            double minY = corners.Min(p => p.Y), maxY = corners.Max(p => p.Y);
            double minZ = columns.MinValue(), maxZ = columns.MaxValue();
            double size = Math.Max(Math.Max(maxX - minX, maxY - minY), 1.0);
            // The whole elevation range is stretched to half the plan size.
            double stretch = 0.5 * size / Math.Max(maxZ - minZ, 1e-6);

            List<KeyValuePair<double, PointF[]>> triangles = new List<KeyValuePair<double, PointF[]>>();
            List<Color> fills = new List<Color>();
            foreach (LayerTriangle3D surface in surfaces)
            {
                PointF[] points = new PointF[3];
                double depth = 0;
                for (int i = 0; i < 3; i++)
                {
                    Point3D p = surface.vertex[i];
                    double x = p.X - (minX + maxX) / 2;
                    double y = p.Y - (minY + maxY) / 2;
                    double z = (p.Z - (minZ + maxZ) / 2) * stretch;
                    double across = x * Math.Cos(Turn) - y * Math.Sin(Turn);
                    double away = x * Math.Sin(Turn) + y * Math.Cos(Turn);
                    points[i] = new PointF((float)across, (float)(away * Math.Sin(Tilt) + z * Math.Cos(Tilt)));
                    depth += away * Math.Cos(Tilt) - z * Math.Sin(Tilt);
                }
                triangles.Add(new KeyValuePair<double, PointF[]>(depth, points));
                Color fill;
                if (surface.Hguname == null || !colors.TryGetValue(surface.Hguname, out fill)) fill = Color.Gray;
                fills.Add(fill);
            }

            List<PointF> all = triangles.SelectMany(t => t.Value).ToList();
            float left = all.Min(p => p.X), right = all.Max(p => p.X);
            float bottom = all.Min(p => p.Y), top = all.Max(p => p.Y);
            float margin = 20;
            float scale = Math.Min((ClientSize.Width - 2 * margin) / Math.Max(right - left, 1e-6f),
                                   (ClientSize.Height - 2 * margin) / Math.Max(top - bottom, 1e-6f));
            if (scale <= 0) return;
            float offsetX = (ClientSize.Width - (right - left) * scale) / 2;
            float offsetY = (ClientSize.Height - (top - bottom) * scale) / 2;

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            foreach (int i in Enumerable.Range(0, triangles.Count).OrderByDescending(i => triangles[i].Key))
            {
                PointF[] screen = triangles[i].Value.Select(p => new PointF(
                    offsetX + (p.X - left) * scale, ClientSize.Height - offsetY - (p.Y - bottom) * scale)).ToArray();
                using (SolidBrush brush = new SolidBrush(fills[i]))
                    e.Graphics.FillPolygon(brush, screen);
                e.Graphics.DrawPolygon(Pens.DimGray, screen);
            }
        }

        private void frm3Dview_Resize(object sender, EventArgs e)
        {
            Invalidate();
        }
    }
}
