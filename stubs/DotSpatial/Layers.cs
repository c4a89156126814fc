// Stand-in for DotSpatial (not served by any registry here): only the members Soil Profile calls.
using System;
using System.Collections.ObjectModel;
using DotSpatial.Data;
using DotSpatial.Symbology;

namespace DotSpatial.Controls
{
    public interface IMapLayer : ILayer
    {
    }

    public class MapPointLayer : FeatureLayer, IMapLayer
    {
        public MapPointLayer(FeatureSet featureSet)
            : base(featureSet)
        {
        }
    }

    public class MapLineLayer : FeatureLayer, IMapLayer
    {
        public MapLineLayer(FeatureSet featureSet)
            : base(featureSet)
        {
        }
    }

    public class MapPolygonLayer : FeatureLayer, IMapLayer
    {
        public MapPolygonLayer(FeatureSet featureSet)
            : base(featureSet)
        {
        }

        public IPolygonSymbolizer Symbolizer { get; set; }

        public PolygonScheme Symbology { get; set; }
    }

    /// <summary>The layers of a map; every change repaints the map and its legend.</summary>
    public class MapLayerCollection : Collection<IMapLayer>
    {
        private readonly Action _changed;

        internal MapLayerCollection(Action changed)
        {
            _changed = changed;
        }

        protected override void InsertItem(int index, IMapLayer item)
        {
            base.InsertItem(index, item);
            _changed();
        }

        protected override void SetItem(int index, IMapLayer item)
        {
            base.SetItem(index, item);
            _changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _changed();
        }
    }

    /// <summary>
    /// Only None and Info exist here, while DotSpatial's FunctionMode also has modes such as Pan,
    /// ZoomIn and Select, which this Map would not act on.
    /// </summary>
    public enum FunctionMode
    {
        None,
        Info
    }

    public enum ActionMode
    {
        Prompt
    }

    public enum ShowExtensionsDialog
    {
        Default
    }
}
