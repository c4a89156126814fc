// Stand-in for DotSpatial (not served by any registry here): only the members Soil Profile calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DotSpatial.Data;
using DotSpatial.Projections;
using DotSpatial.Symbology;
using DotSpatial.Topology;

namespace DotSpatial.Controls
{
    public class Map : Control
    {
        private const int PixelMargin = 4;
        private const int ClickTolerance = 3;
        private static readonly Regex FilterPattern = new Regex(@"^\s*\[(.+?)\]\s*=\s*'(.*)'\s*$");
        private static readonly Color SelectionColor = Color.Cyan;

        private readonly MapLayerCollection _layers;
        private Legend _legend;
        private Extent _viewExtents;
        private bool _mouseIsDown;
        private System.Drawing.Point _mouseDownPoint;

        public Map()
        {
            _layers = new MapLayerCollection(OnLayersChanged);
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public bool CollectAfterDraw { get; set; }
        public bool CollisionDetection { get; set; }
        public bool ExtendBuffer { get; set; }
        public FunctionMode FunctionMode { get; set; }
        public bool IsBusy { get; set; }
        public object ProgressHandler { get; set; }
        public ActionMode ProjectionModeDefine { get; set; }
        public ActionMode ProjectionModeReproject { get; set; }
        public bool RedrawLayersWhileResizing { get; set; }
        public bool SelectionEnabled { get; set; }
        public ProjectionInfo Projection { get; set; }

        public Legend Legend
        {
            get { return _legend; }
            set
            {
                if (_legend != null)
                    _legend.Map = null;
                _legend = value;
                if (_legend != null)
                {
                    _legend.Map = this;
                    _legend.Invalidate();
                }
            }
        }

        public MapLayerCollection Layers
        {
            get { return _layers; }
        }

        /// <summary>The extent set last, or the extent of all layers while none is set.</summary>
        public Extent ViewExtents
        {
            get
            {
                if (_viewExtents != null && !_viewExtents.IsEmpty)
                    return _viewExtents;
                Extent all = new Extent();
                foreach (IMapLayer layer in _layers)
                    all.ExpandToInclude(layer.Extent);
                return all;
            }
            set
            {
                _viewExtents = value;
                Invalidate();
            }
        }

        public List<ILayer> GetLayers()
        {
            return new List<ILayer>(_layers);
        }

        public List<ILayer> GetAllLayers()
        {
            // This returns the same top-level list as GetLayers because this stub has no group
            // layers, whereas DotSpatial's GetAllLayers also includes the layers inside groups.
            return new List<ILayer>(_layers);
        }

        /// <summary>Labels each feature of the layer with its value of the field in "[field]".</summary>
        public void AddLabels(FeatureLayer layer, string expression, Font font, Color color)
        {
            // This stub only honours an expression that is a single [field]: it trims the brackets
            // and takes the rest as a column name, so "[Name] m" gives the field "Name] m", which
            // DrawLabels skips for a missing column. DotSpatial label expressions can mix several
            // fields with literal text.
            layer.LabelField = expression.Trim().TrimStart('[').TrimEnd(']');
            layer.LabelFont = font;
            layer.LabelColor = color;
            Invalidate();
        }

        /// <summary>Raster layers are not supported by this stand-in: does nothing.</summary>
        public IMapLayer AddRasterLayer()
        {
            // This stub always returns null and adds nothing, whereas DotSpatial's version lets
            // the user pick raster files and adds them as layers.
            return null;
        }

        public Coordinate PixelToProj(System.Drawing.Point pixel)
        {
            double minX, maxY, scale, offsetX, offsetY;
            GetTransform(out minX, out maxY, out scale, out offsetX, out offsetY);
            return new Coordinate(minX + (pixel.X - offsetX) / scale, maxY - (pixel.Y - offsetY) / scale);
        }

        private void OnLayersChanged()
        {
            Invalidate();
            if (_legend != null)
                _legend.Invalidate();
        }

        // World to pixel: px = offsetX + (x - minX) * scale, py = offsetY + (maxY - y) * scale.
        private void GetTransform(out double minX, out double maxY, out double scale, out double offsetX, out double offsetY)
        {
            Extent view = ViewExtents;
            double maxX, minY;
            if (view.IsEmpty)
            {
                minX = 0; minY = 0; maxX = 1; maxY = 1;
            }
            else
            {
                minX = view.MinX; minY = view.MinY; maxX = view.MaxX; maxY = view.MaxY;
            }
            double width = maxX - minX;
            double height = maxY - minY;
            if (width <= 0 && height <= 0)
            {
                width = height = 1;
            }
            else if (width <= 0)
            {
                width = height;
            }
            else if (height <= 0)
            {
                height = width;
            }
            double centerX = (minX + maxX) / 2;
            double centerY = (minY + maxY) / 2;
            minX = centerX - width / 2;
            maxY = centerY + height / 2;

            double clientWidth = Math.Max(1, ClientSize.Width - 2 * PixelMargin);
            double clientHeight = Math.Max(1, ClientSize.Height - 2 * PixelMargin);
            scale = Math.Min(clientWidth / width, clientHeight / height);
            offsetX = PixelMargin + (clientWidth - width * scale) / 2;
            offsetY = PixelMargin + (clientHeight - height * scale) / 2;
        }

        private PointF[] ToPixels(IList<Coordinate> coordinates, double minX, double maxY, double scale, double offsetX, double offsetY)
        {
            PointF[] points = new PointF[coordinates.Count];
            for (int i = 0; i < points.Length; i++)
            {
                points[i] = new PointF(
                    (float)(offsetX + (coordinates[i].X - minX) * scale),
                    (float)(offsetY + (maxY - coordinates[i].Y) * scale));
            }
            return points;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            double minX, maxY, scale, offsetX, offsetY;
            GetTransform(out minX, out maxY, out scale, out offsetX, out offsetY);

            foreach (IMapLayer layer in _layers)
            {
                FeatureLayer featureLayer = layer as FeatureLayer;
                if (featureLayer == null)
                    continue;
                Selection selection = (Selection)featureLayer.Selection;
                foreach (IFeature feature in featureLayer.DataSet.Features)
                {
                    IList<Coordinate> coordinates = feature.Coordinates;
                    if (coordinates == null || coordinates.Count == 0)
                        continue;
                    PointF[] points = ToPixels(coordinates, minX, maxY, scale, offsetX, offsetY);
                    bool selected = selection.Contains(feature);
                    if (layer is MapPolygonLayer)
                        DrawPolygon(g, (MapPolygonLayer)layer, feature, points, selected);
                    else if (layer is MapLineLayer)
                        DrawLine(g, points, selected);
                    else
                        DrawPoints(g, points, selected);
                }
            }

            foreach (IMapLayer layer in _layers)
            {
                FeatureLayer featureLayer = layer as FeatureLayer;
                if (featureLayer != null && featureLayer.LabelField != null)
                    DrawLabels(g, featureLayer, minX, maxY, scale, offsetX, offsetY);
            }
        }

        private static void DrawPolygon(Graphics g, MapPolygonLayer layer, IFeature feature, PointF[] points, bool selected)
        {
            Color fill = Color.Empty;
            Color outline = Color.Empty;
            float outlineWidth = 1;
            PolygonCategory category = FindCategory(layer.Symbology, feature.DataRow);
            PolygonSymbolizer symbolizer = category != null
                ? (PolygonSymbolizer)category.Symbolizer
                : layer.Symbolizer as PolygonSymbolizer;
            if (symbolizer != null)
            {
                fill = symbolizer.FillColor;
                outline = symbolizer.OutlineColor;
                outlineWidth = (float)symbolizer.OutlineWidth;
            }
            PolygonSymbolizer layerSymbolizer = layer.Symbolizer as PolygonSymbolizer;
            if (outline.IsEmpty && layerSymbolizer != null)
                outline = layerSymbolizer.OutlineColor;
            if (outline.IsEmpty)
                outline = Color.Black;
            if (selected)
            {
                fill = SelectionColor;
                outline = Color.Blue;
                outlineWidth = 2;
            }

            if (points.Length < 3)
            {
                DrawLine(g, points, selected);
                return;
            }
            if (!fill.IsEmpty)
            {
                using (Brush brush = new SolidBrush(fill))
                    g.FillPolygon(brush, points);
            }
            using (Pen pen = new Pen(outline, outlineWidth))
                g.DrawPolygon(pen, points);
        }

        private static void DrawLine(Graphics g, PointF[] points, bool selected)
        {
            using (Pen pen = new Pen(selected ? SelectionColor : Color.Black, selected ? 2 : 1))
            {
                if (points.Length >= 2)
                    g.DrawLines(pen, points);
            }
        }

        private static void DrawPoints(Graphics g, PointF[] points, bool selected)
        {
            float size = selected ? 9 : 7;
            using (Brush brush = new SolidBrush(selected ? SelectionColor : Color.Red))
            {
                foreach (PointF p in points)
                {
                    g.FillEllipse(brush, p.X - size / 2, p.Y - size / 2, size, size);
                    g.DrawEllipse(Pens.Black, p.X - size / 2, p.Y - size / 2, size, size);
                }
            }
        }

        private void DrawLabels(Graphics g, FeatureLayer layer, double minX, double maxY, double scale, double offsetX, double offsetY)
        {
            DataTable table = layer.DataSet.DataTable;
            if (!table.Columns.Contains(layer.LabelField))
                return;
            using (Brush brush = new SolidBrush(layer.LabelColor))
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                foreach (IFeature feature in layer.DataSet.Features)
                {
                    IList<Coordinate> coordinates = feature.Coordinates;
                    if (coordinates == null || coordinates.Count == 0)
                        continue;
                    object value = feature.DataRow[layer.LabelField];
                    if (value == DBNull.Value)
                        continue;
                    string text = Convert.ToString(value);
                    if (string.IsNullOrEmpty(text))
                        continue;
                    PointF[] points = ToPixels(coordinates, minX, maxY, scale, offsetX, offsetY);
                    RectangleF bounds = PixelBounds(points);
                    PointF center = new PointF(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
                    g.DrawString(text, layer.LabelFont ?? Font, brush, center, format);
                }
            }
        }

        private static RectangleF PixelBounds(PointF[] points)
        {
            float minX = float.MaxValue, minY = float.MaxValue, maxX = float.MinValue, maxY = float.MinValue;
            foreach (PointF p in points)
            {
                minX = Math.Min(minX, p.X);
                minY = Math.Min(minY, p.Y);
                maxX = Math.Max(maxX, p.X);
                maxY = Math.Max(maxY, p.Y);
            }
            return RectangleF.FromLTRB(minX, minY, maxX, maxY);
        }

        /// <summary>The first category whose "[field]='value'" filter matches the row.</summary>
        private static PolygonCategory FindCategory(PolygonScheme scheme, DataRow row)
        {
            if (scheme == null)
                return null;
            // Only filters of the exact form [field]='value' are understood, compared as strings
            // after Convert.ToString, and any other filter never matches here. DotSpatial
            // evaluates category filters as DataTable expressions, so "[A] = 'x' AND [B] = 'y'"
            // would match a row there but never here.
            foreach (PolygonCategory category in scheme.Categories)
            {
                if (category.FilterExpression == null)
                    continue;
                Match match = FilterPattern.Match(category.FilterExpression);
                if (!match.Success)
                    continue;
                string field = match.Groups[1].Value;
                if (!row.Table.Columns.Contains(field))
                    continue;
                if (Convert.ToString(row[field]) == match.Groups[2].Value)
                    return category;
            }
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            _mouseIsDown = true;
            _mouseDownPoint = e.Location;
            base.OnMouseDown(e);
        }

        /// <summary>
        /// In Info mode, replaces the selection of each feature layer with the features under the
        /// click or the dragged box before the MouseUp event is raised.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // In this stub, Info mode selects and highlights the features that were hit, whereas
            // DotSpatial's Info mode shows the attributes of the features under the pointer in an
            // identify dialog.
            if (_mouseIsDown && FunctionMode == FunctionMode.Info)
            {
                SelectFeatures(_mouseDownPoint, e.Location);
                Invalidate();
            }
            _mouseIsDown = false;
            base.OnMouseUp(e);
        }

        private void SelectFeatures(System.Drawing.Point start, System.Drawing.Point end)
        {
            Coordinate corner1 = PixelToProj(new System.Drawing.Point(
                Math.Min(start.X, end.X) - ClickTolerance, Math.Min(start.Y, end.Y) - ClickTolerance));
            Coordinate corner2 = PixelToProj(new System.Drawing.Point(
                Math.Max(start.X, end.X) + ClickTolerance, Math.Max(start.Y, end.Y) + ClickTolerance));
            Extent box = new Extent(
                Math.Min(corner1.X, corner2.X), Math.Min(corner1.Y, corner2.Y),
                Math.Max(corner1.X, corner2.X), Math.Max(corner1.Y, corner2.Y));
            Coordinate center = new Coordinate((box.MinX + box.MaxX) / 2, (box.MinY + box.MaxY) / 2);

            foreach (IMapLayer layer in _layers)
            {
                FeatureLayer featureLayer = layer as FeatureLayer;
                if (featureLayer == null)
                    continue;
                Selection selection = (Selection)featureLayer.Selection;
                selection.Clear();
                foreach (IFeature feature in featureLayer.DataSet.Features)
                {
                    IList<Coordinate> coordinates = feature.Coordinates;
                    if (coordinates == null || coordinates.Count == 0)
                        continue;
                    bool hit;
                    if (layer is MapPolygonLayer)
                        hit = TouchesBox(coordinates, box, true) || Contains(coordinates, center);
                    else if (layer is MapLineLayer)
                        hit = TouchesBox(coordinates, box, false);
                    else
                        hit = AnyInside(coordinates, box);
                    if (hit)
                        selection.Add(feature);
                }
            }
        }

        private static bool Inside(Coordinate c, Extent box)
        {
            return c.X >= box.MinX && c.X <= box.MaxX && c.Y >= box.MinY && c.Y <= box.MaxY;
        }

        private static bool AnyInside(IList<Coordinate> coordinates, Extent box)
        {
            foreach (Coordinate c in coordinates)
            {
                if (Inside(c, box))
                    return true;
            }
            return false;
        }

        /// <summary>True when a vertex lies in the box or an edge crosses it.</summary>
        private static bool TouchesBox(IList<Coordinate> coordinates, Extent box, bool closed)
        {
            if (AnyInside(coordinates, box))
                return true;
            Coordinate[] corners =
            {
                new Coordinate(box.MinX, box.MinY), new Coordinate(box.MaxX, box.MinY),
                new Coordinate(box.MaxX, box.MaxY), new Coordinate(box.MinX, box.MaxY)
            };
            int count = coordinates.Count;
            int edges = closed ? count : count - 1;
            for (int i = 0; i < edges; i++)
            {
                Coordinate a = coordinates[i];
                Coordinate b = coordinates[(i + 1) % count];
                for (int j = 0; j < 4; j++)
                {
                    if (SegmentsCross(a, b, corners[j], corners[(j + 1) % 4]))
                        return true;
                }
            }
            return false;
        }

        private static bool SegmentsCross(Coordinate a, Coordinate b, Coordinate c, Coordinate d)
        {
            double d1 = Cross(c, d, a);
            double d2 = Cross(c, d, b);
            double d3 = Cross(a, b, c);
            double d4 = Cross(a, b, d);
            return ((d1 > 0 && d2 < 0) || (d1 < 0 && d2 > 0)) && ((d3 > 0 && d4 < 0) || (d3 < 0 && d4 > 0));
        }

        private static double Cross(Coordinate o, Coordinate a, Coordinate b)
        {
            return (a.X - o.X) * (b.Y - o.Y) - (a.Y - o.Y) * (b.X - o.X);
        }

        /// <summary>Even-odd test of a point against the ring.</summary>
        private static bool Contains(IList<Coordinate> ring, Coordinate p)
        {
            bool inside = false;
            for (int i = 0, j = ring.Count - 1; i < ring.Count; j = i++)
            {
                Coordinate a = ring[i];
                Coordinate b = ring[j];
                if ((a.Y > p.Y) != (b.Y > p.Y) && p.X < (b.X - a.X) * (p.Y - a.Y) / (b.Y - a.Y) + a.X)
                    inside = !inside;
            }
            return inside;
        }
    }
}
