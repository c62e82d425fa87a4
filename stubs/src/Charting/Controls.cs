// Stand-in for the component library (see README.md): the chart controls and the dashboard. They
// keep what the samples set and paint nothing of the charts.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using MindFusion.Charting.Components;
using Orientation = MindFusion.Charting.Components.Orientation;

namespace MindFusion.Charting.WinForms
{
    /// <summary>Lays components out: LayoutPanel stacks them vertically inside RootPanel.</summary>
    public class Dashboard : Control
    {
        public Dashboard()
        {
            RootPanel.Children.Add(LayoutPanel);
        }

        public Theme Theme { get; set; } = new Theme();
        public StackPanel LayoutPanel { get; } = new StackPanel { Orientation = Orientation.Vertical };
        public SimplePanel RootPanel { get; } = new SimplePanel();
    }

    /// <summary>What the chart controls share: theme, legend, data labels and title fonts.</summary>
    public abstract class Chart : Control
    {
        public Theme Theme { get; } = new Theme();
        public string LegendTitle { get; set; }
        public bool ShowLegend { get; set; }
        public LabelKinds ShowDataLabels { get; set; }
        public string TitleFontName { get; set; }
        public double? TitleFontSize { get; set; }
        public FontStyle? TitleFontStyle { get; set; }
        public string SubtitleFontName { get; set; }
        public double? SubtitleFontSize { get; set; }
        public FontStyle? SubtitleFontStyle { get; set; }
    }

    public class TowerChart : Chart
    {
        public Series LeftSeries { get; set; }
        public Series RightSeries { get; set; }
        public double? Range { get; set; }
        public Plot Plot { get; } = new Plot();
        public LegendRenderer LegendRenderer { get; } = new LegendRenderer();
        public Margins Margins { get; set; }
        public double SeriesPadding { get; set; }
        public TowerLayout TowerLayout { get; set; }
        public TowerSegmentShape SegmentShape { get; set; }
    }

    public class RadarChart : Chart
    {
        public ObservableCollection<Series> Series { get; set; }
        public RadarPlot Plot { get; } = new RadarPlot();
        public Axis DefaultAxis => Plot.DefaultAxis;
        public Collection<Axis> Axes { get; } = new Collection<Axis>();
        public int GridDivisions { get; set; }
        public double ChartPadding { get; set; }
        public double StartAngle { get; set; }
        public RadarGridType GridType { get; set; }
        public RadarType RadarType { get; set; }
        public Color GridColor1 { get; set; }
        public Color GridColor2 { get; set; }
        public double AreaOpacity { get; set; }
        public bool AllowRotate { get; set; } = true;
        public bool ShowCoordinates { get; set; }
        public bool UniformScale { get; set; }
    }
}
