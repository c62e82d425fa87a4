// Stand-in for the component library (see README.md): axes, margins, styles and the chart enumerations.
using System.Collections.Generic;
using MindFusion.Drawing;

namespace MindFusion.Charting
{
    public enum TowerLayout { Interleave = 0, Stack = 1, Timeline = 2 }

    public enum TowerSegmentShape { Triangle = 0, Rectangle = 1 }

    /// <summary>Circle and Polygon are also known as Radial and Polygonal.</summary>
    public enum RadarGridType { Circle, Polygon, Radial = Circle, Polygonal = Polygon }

    public enum RadarType { Line, Polyline }

    public enum GridType { Crossed, Horizontal, Vertical, None }

    public class Axis
    {
        public string Title { get; set; }
        public double? MinValue { get; set; }
        public double? MaxValue { get; set; }
        public double? Interval { get; set; }
        public string NumberFormat { get; set; }
    }

    public class Margins
    {
        public Margins(double all) : this(all, all, all, all) { }

        public Margins(double left, double top, double right, double bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public double Left { get; }
        public double Top { get; }
        public double Right { get; }
        public double Bottom { get; }
    }

    /// <summary>Brushes and thicknesses matched to series by position.</summary>
    public class PerSeriesStyle
    {
        public PerSeriesStyle() { }

        public PerSeriesStyle(List<Brush> fills, List<Brush> strokes)
        {
            Fills = fills;
            Strokes = strokes;
        }

        public List<Brush> Fills { get; set; }
        public List<Brush> Strokes { get; set; }
        public List<double> StrokeThicknesses { get; set; }
    }
}
