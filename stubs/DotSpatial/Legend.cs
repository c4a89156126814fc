// Stand-in for DotSpatial (not served by any registry here): only the members Soil Profile calls.
using System.Drawing;
using System.Windows.Forms;
using DotSpatial.Symbology;

namespace DotSpatial.Controls
{
    /// <summary>
    /// This stub only paints layer names and polygon category swatches, with no check boxes,
    /// expandable nodes or mouse handling, whereas DotSpatial's Legend uses these to let the user
    /// turn layers on and off.
    /// </summary>
    public class Legend : Control
    {
        private const int RowHeight = 18;

        public Legend()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public Rectangle ControlRectangle { get; set; }
        public Rectangle DocumentRectangle { get; set; }
        public bool HorizontalScrollEnabled { get; set; }
        public int Indentation { get; set; }
        public bool IsInitialized { get; set; }
        public object ProgressHandler { get; set; }
        public bool ResetOnResize { get; set; }
        public Color SelectionFontColor { get; set; }
        public Color SelectionHighlight { get; set; }
        public bool VerticalScrollEnabled { get; set; }

        // Set by Map.Legend.
        internal Map Map { get; set; }

        /// <summary>Lists the map's layers, and the categories of polygon layers as swatches.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Map == null)
                return;
            Graphics g = e.Graphics;
            int indent = Indentation > 0 ? Indentation : 20;
            int y = 4;
            using (Brush textBrush = new SolidBrush(ForeColor))
            {
                foreach (IMapLayer layer in Map.Layers)
                {
                    g.DrawString(layer.LegendText ?? string.Empty, Font, textBrush, 4, y);
                    y += RowHeight;
                    MapPolygonLayer polygonLayer = layer as MapPolygonLayer;
                    if (polygonLayer == null || polygonLayer.Symbology == null)
                        continue;
                    foreach (PolygonCategory category in polygonLayer.Symbology.Categories)
                    {
                        if (string.IsNullOrEmpty(category.LegendText))
                            continue;
                        PolygonSymbolizer symbolizer = (PolygonSymbolizer)category.Symbolizer;
                        Rectangle swatch = new Rectangle(indent, y + 2, 20, RowHeight - 6);
                        if (!symbolizer.FillColor.IsEmpty)
                        {
                            using (Brush fill = new SolidBrush(symbolizer.FillColor))
                                g.FillRectangle(fill, swatch);
                        }
                        using (Pen pen = new Pen(symbolizer.OutlineColor.IsEmpty ? Color.Black : symbolizer.OutlineColor))
                            g.DrawRectangle(pen, swatch);
                        g.DrawString(category.LegendText, Font, textBrush, indent + 26, y);
                        y += RowHeight;
                    }
                }
            }
        }
    }
}
