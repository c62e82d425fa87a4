// Stand-in for the component library (see README.md): plots, series renderers, axis and legend
// renderers, and the LayoutBuilder that puts a plot and its axes in a grid. They keep what the
// samples set; nothing is painted.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using FontStyle = System.Drawing.FontStyle;
using MindFusion.Charting.Components;
using MindFusion.Charting.WinForms;
using MindFusion.Drawing;

namespace MindFusion.Charting
{
    public class Plot : Component
    {
        public List<SeriesRenderer> SeriesRenderers { get; } = new List<SeriesRenderer>();
        public PerSeriesStyle SeriesStyle { get; set; }
    }

    public class Plot2D : Plot
    {
        public Axis XAxis { get; set; }
        public Axis YAxis { get; set; }
        public GridType GridType { get; set; }
        public Brush Background { get; set; }
        public bool VerticalScroll { get; set; }
    }

    public class Plot3D : Plot
    {
        public Axis XAxis { get; set; }
        public Axis YAxis { get; set; }
    }

    public class PolarPlot : Plot
    {
        public double Padding { get; set; }
    }

    public class RadarPlot : PolarPlot
    {
        public Axis DefaultAxis { get; set; } = new Axis();
        public List<Axis> Axes { get; } = new List<Axis>();
        public int GridDivisions { get; set; }
        public double StartAngle { get; set; }
        public RadarGridType GridType { get; set; }
        public RadarAxisOptions AxisOptions { get; set; }
    }

    public class RadarAxisOptions
    {
        public RadarAxisOptions(Axis axis)
        {
            Axis = axis;
        }

        public Axis Axis { get; }
        public bool ShowSeriesLabels { get; set; }
        public Brush AxisStroke { get; set; }
    }

    /// <summary>Draws a collection of series in a plot.</summary>
    public abstract class SeriesRenderer
    {
        protected SeriesRenderer(ObservableCollection<Series> series)
        {
            Series = series;
        }

        public ObservableCollection<Series> Series { get; }
        public PerSeriesStyle SeriesStyle { get; set; }
    }

    public class LineRenderer : SeriesRenderer
    {
        public LineRenderer(ObservableCollection<Series> series) : base(series) { }
    }

    public class ScatterRenderer : SeriesRenderer
    {
        public ScatterRenderer(ObservableCollection<Series> series) : base(series) { }
    }

    public class AreaRenderer : SeriesRenderer
    {
        public AreaRenderer(ObservableCollection<Series> series) : base(series) { }

        public double AreaOpacity { get; set; }
    }

    public class RadarRenderer : SeriesRenderer
    {
        public RadarRenderer(ObservableCollection<Series> series) : base(series) { }

        public double AreaOpacity { get; set; }
    }

    public class BarRenderer : SeriesRenderer
    {
        public BarRenderer(ObservableCollection<Series> series) : base(series) { }

        public double SameIndexSpacingRatio { get; set; }
        public double BarSpacingRatio { get; set; }
        public bool HorizontalBars { get; set; }
    }

    public class BarRenderer3D : SeriesRenderer
    {
        public BarRenderer3D(ObservableCollection<Series> series) : base(series) { }
    }

    public class BarStackRenderer3D : SeriesRenderer
    {
        public BarStackRenderer3D(ObservableCollection<Series> series) : base(series) { }
    }

    public class BarOverlayRenderer3D : SeriesRenderer
    {
        public BarOverlayRenderer3D(ObservableCollection<Series> series) : base(series) { }
    }

    public class PieRenderer : SeriesRenderer
    {
        public PieRenderer(Series series) : base(new ObservableCollection<Series> { series }) { }

        public PieRenderer(Series series, int valueDimension) : this(series) { }
    }

    public abstract class AxisRenderer : Component
    {
        protected AxisRenderer(Axis axis)
        {
            Axis = axis;
        }

        public Axis Axis { get; }
        public Plot LabelsSource { get; set; }
        public Brush AxisStroke { get; set; }
        public double AxisStrokeThickness { get; set; }
        public Brush TitleBrush { get; set; }
        public string TitleFontName { get; set; }
        public double TitleFontSize { get; set; }
    }

    public class XAxisRenderer : AxisRenderer
    {
        public XAxisRenderer(Axis axis) : base(axis) { }

        public bool PlotBottomSide { get; set; }
        public bool ShowSeriesLabels { get; set; }
        public bool ShowCoordinates { get; set; } = true;
        public double LabelFontSize { get; set; }
    }

    public class YAxisRenderer : AxisRenderer
    {
        public YAxisRenderer(Axis axis) : base(axis) { }

        public bool PlotLeftSide { get; set; }
        public FontStyle TitleFontStyle { get; set; }
    }

    /// <summary>Lists the series of the renderers in Content.</summary>
    public class LegendRenderer : Component
    {
        public List<SeriesRenderer> Content { get; } = new List<SeriesRenderer>();
        public Brush Background { get; set; }
        public Brush BorderStroke { get; set; }
        public bool ShowSeriesElements { get; set; } = true;
        public double TitleFontSize { get; set; }
    }

    /// <summary>Builds the grid of a plot with its X axis below or above it and its Y axis left or right of it.</summary>
    public class LayoutBuilder
    {
        public LayoutBuilder(Dashboard dashboard) { }

        public GridPanel CreatePlotWithBottomAndLeftAxes(Plot plot, XAxisRenderer xAxis, YAxisRenderer yAxis)
        {
            return Create(plot, xAxis, yAxis, true, true);
        }

        public GridPanel CreatePlotWithBottomAndRightAxes(Plot plot, XAxisRenderer xAxis, YAxisRenderer yAxis)
        {
            return Create(plot, xAxis, yAxis, true, false);
        }

        public GridPanel CreatePlotWithTopAndRightAxes(Plot plot, XAxisRenderer xAxis, YAxisRenderer yAxis)
        {
            return Create(plot, xAxis, yAxis, false, false);
        }

        public GridPanel CreatePlotWithTopAndLeftAxes(Plot plot, XAxisRenderer xAxis, YAxisRenderer yAxis)
        {
            return Create(plot, xAxis, yAxis, false, true);
        }

        static GridPanel Create(Plot plot, XAxisRenderer xAxis, YAxisRenderer yAxis, bool bottom, bool left)
        {
            var panel = new GridPanel { Columns = { new GridColumn(), new GridColumn() }, Rows = { new GridRow(), new GridRow() } };
            plot.GridColumn = xAxis.GridColumn = left ? 1 : 0;
            plot.GridRow = yAxis.GridRow = bottom ? 0 : 1;
            xAxis.GridRow = bottom ? 1 : 0;
            yAxis.GridColumn = left ? 0 : 1;
            panel.Children.Add(plot);
            panel.Children.Add(xAxis);
            panel.Children.Add(yAxis);
            return panel;
        }
    }
}
