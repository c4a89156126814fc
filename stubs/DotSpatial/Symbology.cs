// Stand-in for DotSpatial (not served by any registry here): only the members Soil Profile calls.
using System.Collections.Generic;
using System.Drawing;
using DotSpatial.Data;

namespace DotSpatial.Symbology
{
    public interface ILayer
    {
        string LegendText { get; set; }
        Extent Extent { get; }
    }

    public interface ISelection
    {
        List<IFeature> ToFeatureList();
        void Clear();
    }

    internal class Selection : ISelection
    {
        private readonly List<IFeature> _features = new List<IFeature>();

        public List<IFeature> ToFeatureList()
        {
            return new List<IFeature>(_features);
        }

        public void Clear()
        {
            _features.Clear();
        }

        internal bool Contains(IFeature feature)
        {
            return _features.Contains(feature);
        }

        internal void Add(IFeature feature)
        {
            if (!_features.Contains(feature))
                _features.Add(feature);
        }
    }

    public abstract class FeatureLayer : ILayer
    {
        private readonly Selection _selection = new Selection();

        protected FeatureLayer(FeatureSet dataSet)
        {
            DataSet = dataSet;
        }

        public FeatureSet DataSet { get; private set; }

        public ISelection Selection
        {
            get { return _selection; }
        }

        public string LegendText { get; set; }

        public Extent Extent
        {
            get { return DataSet.Extent; }
        }

        // Labels set by Map.AddLabels.
        internal string LabelField { get; set; }
        internal Font LabelFont { get; set; }
        internal Color LabelColor { get; set; }
    }

    public interface IPolygonSymbolizer
    {
        void SetOutline(Color color, double width);
    }

    public class PolygonSymbolizer : IPolygonSymbolizer
    {
        public PolygonSymbolizer(Color fillColor)
        {
            FillColor = fillColor;
            OutlineColor = Color.Empty;
            OutlineWidth = 1;
        }

        // Color.Empty means no fill, or no outline colour of its own.
        internal Color FillColor { get; set; }
        internal Color OutlineColor { get; private set; }
        internal double OutlineWidth { get; private set; }

        public void SetOutline(Color color, double width)
        {
            OutlineColor = color;
            OutlineWidth = width;
        }
    }

    /// <summary>
    /// DotSpatial's ClassificationType also has Quantities and UniqueValues; this stub keeps only
    /// Custom.
    /// </summary>
    public enum ClassificationType
    {
        Custom
    }

    public class EditorSettings
    {
        public string FieldName { get; set; }
        public ClassificationType ClassificationType { get; set; }
    }

    public class PolygonScheme
    {
        private readonly EditorSettings _editorSettings = new EditorSettings();
        private readonly List<PolygonCategory> _categories = new List<PolygonCategory>();

        public EditorSettings EditorSettings
        {
            get { return _editorSettings; }
        }

        public List<PolygonCategory> Categories
        {
            get { return _categories; }
        }

        public void AddCategory(PolygonCategory category)
        {
            _categories.Add(category);
        }
    }

    public class PolygonCategory
    {
        private readonly PolygonSymbolizer _symbolizer = new PolygonSymbolizer(Color.Empty);

        public string FilterExpression { get; set; }

        public string LegendText { get; set; }

        public IPolygonSymbolizer Symbolizer
        {
            get { return _symbolizer; }
        }

        public void SetColor(Color color)
        {
            _symbolizer.FillColor = color;
        }
    }
}
