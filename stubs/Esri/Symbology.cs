// Stand-in for Esri.ArcGISRuntime.Symbology (ArcGIS Runtime symbols and renderers): plain descriptions, nothing is drawn.
using System.Drawing;

namespace Esri.ArcGISRuntime.Symbology
{
    public enum SimpleMarkerSymbolStyle { Circle, Cross, Diamond, Square, Triangle, X }
    public enum SimpleLineSymbolStyle { Dash, DashDot, DashDotDot, Dot, Null, Solid }
    public enum SimpleFillSymbolStyle { BackwardDiagonal, Cross, DiagonalCross, ForwardDiagonal, Horizontal, Null, Solid, Vertical }

    public abstract class Symbol { }

    public class SimpleMarkerSymbol : Symbol
    {
        /// <summary>
        /// Style, color and size are fixed when the symbol is made in this stub, unlike ArcGIS
        /// Runtime, where they can be set afterwards.
        /// </summary>
        public SimpleMarkerSymbol(SimpleMarkerSymbolStyle style, Color color, double size) { Style = style; Color = color; Size = size; }
        public SimpleMarkerSymbolStyle Style { get; }
        public Color Color { get; }
        public double Size { get; }
    }

    public class SimpleLineSymbol : Symbol
    {
        public SimpleLineSymbol(SimpleLineSymbolStyle style, Color color, double width) { Style = style; Color = color; Width = width; }
        public SimpleLineSymbolStyle Style { get; }
        public Color Color { get; }
        public double Width { get; }
    }

    public class SimpleFillSymbol : Symbol
    {
        public SimpleFillSymbol(SimpleFillSymbolStyle style, Color color, SimpleLineSymbol outline) { Style = style; Color = color; Outline = outline; }
        public SimpleFillSymbolStyle Style { get; }
        public Color Color { get; }
        public SimpleLineSymbol Outline { get; }
    }

    public abstract class Renderer
    {
        public abstract Symbol GetSymbol(Esri.ArcGISRuntime.Data.GeoElement geoElement, bool considerVisualVariables);
    }

    public class SimpleRenderer : Renderer
    {
        public SimpleRenderer(Symbol symbol) => Symbol = symbol;
        public Symbol Symbol { get; }
        public override Symbol GetSymbol(Esri.ArcGISRuntime.Data.GeoElement geoElement, bool considerVisualVariables) => Symbol;
    }
}
