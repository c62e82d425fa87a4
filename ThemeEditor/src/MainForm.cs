/*
 * Builds a theme-editing window: a property grid on the left edits the dashboard's Theme, while
 * the dashboard shows six sample components in a two-column, three-row grid so that theme changes
 * show up on bars, lines, areas, radar, pie and gauge visuals. The constructor calls New to
 * install a fresh theme and bind the grid, then InitializeComponents builds the components through
 * the Create and Get helpers, fills the plots with sample series in SetRenderers, and stacks a
 * title panel, the chart grid, a single-view panel and one shared legend inside an overall panel.
 * View menu clicks move one component between chartPanel and singleViewPanel, and chartIndices
 * puts it back in its slot. File menu items reset, load or save the theme, and Options items cycle
 * the grid styles of the Plot2D and RadarPlot components found through componentList.
 */
using MindFusion.Charting;
using MindFusion.Charting.Components;
using MindFusion.Drawing;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Component = MindFusion.Charting.Components.Component;
using Panel = MindFusion.Charting.Components.Panel;
using Orientation = MindFusion.Charting.Components.Orientation;

namespace ThemeEditor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Shared legend: SetRenderers adds to its Content each renderer that should be listed.
        /// With the Left, Top, Right, Bottom order used for margins in CreatePlot2DChart, this
        /// margin offsets it 60 from the left and 300 from the top.
        /// </summary>
        LegendRenderer legendRenderer = new LegendRenderer
        {
            Margin = new Margins(60, 300, 0, 0),
        };
        /// <summary>
        /// Two-column, three-row grid that holds the six components; it stays null until
        /// InitializeComponents runs, and SetRenderers and the View handler depend on it.
        /// </summary>
        GridPanel chartPanel;
        /// <summary>
        /// Nine labels serve as bar and area X labels, as the nine radar axis titles (GetRadarPlot
        /// reads indices 0 to 8) and as the outer labels of the first five pie slices, so the list
        /// must keep at least nine entries.
        /// </summary>
        List<string> monthLabels = new List<string>
        {
            "Jan", "Feb", "Mar", "Apr", "May", "June", "July", "Aug", "Sep"
        };
        /// <summary>
        /// The six components in creation order; unlike chartPanel.Children, it is never reordered
        /// by the View menu, so the grid toggles always walk the same six items.
        /// </summary>
        readonly List<Component> componentList = new List<Component>();
        /// <summary>
        /// Starts collapsed and holds at most one component while a "Component N" view is shown.
        /// </summary>
        SimplePanel singleViewPanel = new SimplePanel { Visibility = Visibility.Collapsed };
        SimplePanel titlePanel = new SimplePanel();

        /// <summary>
        /// Maps each component to its position in chartPanel.Children at creation time (0 to 5), so
        /// it can be reinserted there when it leaves single view.
        /// </summary>
        Dictionary<Component, int> chartIndices = new Dictionary<Component, int>();

        public MainForm()
        {
            // Must come first because New and InitializeComponents use dashboard1 and
            // propertyGrid, which this call creates.
            InitializeComponent();
            New();
            InitializeComponents();
        }

        /// <summary>
        /// Replaces the dashboard theme with a newly constructed Theme, repaints, and points the
        /// property grid at a ThemeWrapper around that theme, so edits in the grid reach the theme
        /// just installed. File &gt; New calls it again; the components stay and only the theme is
        /// swapped.
        /// </summary>
        void New()
        {
            var theme = new Theme();
            dashboard1.Theme = theme;
            dashboard1.Invalidate();
            propertyGrid.ToolbarVisible = false;
            propertyGrid.PropertySort = PropertySort.Alphabetical;
            propertyGrid.SelectedObject = new ThemeWrapper(dashboard1.Theme);
        }

        void InitializeComponents()
        {
            // Grid of two columns and three rows; component i goes to column i % 2 and row i / 2,
            // so i = 3 lands in column 1, row 1 and i = 4 in column 0, row 2.
            chartPanel = new GridPanel();
            //Define layout of components in the panel
            chartPanel.Columns.Add(new GridColumn());
            chartPanel.Columns.Add(new GridColumn());
            for (int v = 0; v < 3; v++)
                chartPanel.Rows.Add(new GridRow());
            //First create all components
            Margins bigMargin = new Margins(10, 10, 10, 10);
            // Index picks the kind in CreateComponent: 0 and 1 are Plot2D charts, 2 radar, 3 pie,
            // 4 oval gauge, 5 linear gauge.
            for (int i = 0; i < 6; ++i)
            {
                var chart = CreateComponent(i, i % 2, i / 2, bigMargin);
                chartPanel.Children.Add(chart);
                componentList.Add(chart);
                // Each chart is appended, so the stored index equals i here.
                chartIndices.Add(chart, chartPanel.Children.IndexOf(chart));
            }
            //Then assign series renderers
            legendRenderer.Content.Clear();
            // This runs after all six are added because SetRenderers uses the chart's position in
            // chartPanel to choose its data.
            for (int i = 0; i < 6; ++i)
                SetRenderers(chartPanel.Children[i]);
            //create visuals for title panel
            var title = new StackPanel
            {
                VerticalAlignment = LayoutAlignment.Center,
                HorizontalAlignment = LayoutAlignment.Center,
                Orientation = Orientation.Vertical,
                Children =
                {
                    new TextComponent
                    {
                        Margin = new Margins(0,0,0,30),
                        VerticalAlignment = LayoutAlignment.Center,
                        HorizontalAlignment = LayoutAlignment.Center,
                        StyleHint = TextStyleHint.Title,
                        Text ="Title"
                    },
                    new TextComponent
                    {
                        Margin = new Margins(0,30,0,0),
                        VerticalAlignment = LayoutAlignment.Center,
                        HorizontalAlignment = LayoutAlignment.Center,
                        StyleHint = TextStyleHint.Subtitle,
                        Text = "Subtitle"
                    },
                },
            };
            // The title panel holds only this centered stack of title and subtitle text.
            titlePanel.Children.Add(title);
            // OnMenuStripItemClicked switches the visibility of titlePanel and chartPanel against
            // singleViewPanel, while the legend stays in this panel in every view.
            var overallPanel = new SimplePanel();
            overallPanel.Children.Add(titlePanel);
            overallPanel.Children.Add(chartPanel);
            overallPanel.Children.Add(singleViewPanel);
            overallPanel.Children.Add(legendRenderer);
            // Attaching the tree to the dashboard's LayoutPanel is what makes it rendered.
            dashboard1.LayoutPanel.Children.Add(overallPanel);
            
        }

        /// <summary>
        /// Adds sample series and renderers to one component, reading its plot from Children[0] of
        /// the panel; a component that is not a Panel is skipped, and when Children[0] is none of
        /// Plot2D, RadarPlot or PolarPlot nothing is added.
        /// </summary>
        void SetRenderers(Component component)
        {
            if (!(component is Panel))
                return;
            var plot = (component as Panel).Children[0] as Plot;
            if (plot is Plot2D)
            {
                //cast plot to proper plots type
                var chartIndex = chartPanel.Children.IndexOf(component);
                var plot2d = plot as Plot2D;
                // The first Plot2D chart (index 0) gets bars plus lines; any other Plot2D chart
                // (index 1) gets stacked areas.
                if (chartIndex == 0)
                {
                    //case 0 -> add bar renderer and line renderer
                    var data = new List<double> { 1000, 4400, 4900, 5500, 5500 };
                    var data2 = new List<double> { 4400, 5900, 1900, 5900, 3700 };
                    var percentLabels1 = new List<string>();
                    var percentLabels2 = new List<string>();
                    // Label is the value as a percentage of the Y axis maximum of 8000 set in
                    // GetPlot2D, e.g. 4400 gives "55.0%" and 1000 gives "12.5%".
                    foreach (var d in data)
                        percentLabels1.Add((d * 100 / plot2d.YAxis.MaxValue.Value).ToString("0.0") + "%");
                    foreach (var d in data2)
                        percentLabels2.Add((d * 100 / plot2d.YAxis.MaxValue.Value).ToString("0.0") + "%");
                    // Only the first bar series passes monthLabels as a fourth argument; both
                    // series share one BarRenderer below.
                    var barSeries1 = new BarSeries(data, null, percentLabels1, monthLabels) { Title = "Bars1" };
                    var barSeries2 = new BarSeries(data2, null, percentLabels2) { Title = "Bars2" };
                    var barRenderer1 = new BarRenderer(new ObservableCollection<Series> { barSeries1, barSeries2 }) { SameIndexSpacingRatio = 5, BarSpacingRatio = 0.2 };
                    plot.SeriesRenderers.Add(barRenderer1);
                    legendRenderer.Content.Add(barRenderer1);
                    // X runs from 0 to 4 in steps of 0.5, giving nine points to match the nine Y
                    // values.
                    var lineSeries1 = new Series2D(new List<double> { 0, 0.5, 1, 1.5, 2, 2.5, 3, 3.5, 4 }, new List<double>()
                    { 2000, 1000, 3000, 4000, 3300, 2400, 2000, 3000, 3000 }, null) { Title = "Lines1", SupportedLabels = LabelKinds.XAxisLabel };
                    var lineSeries2 = new Series2D(new List<double> { 0, 0.5, 1, 1.5, 2, 2.5, 3, 3.5, 4 }, new List<double>()
                    { 5200, 5700, 7400, 6600, 5400, 7000, 6500, 7500, 6500 }, null) { Title = "Lines2" };
                    // Line and scatter renderers share one collection, so the same points are
                    // drawn as lines and as markers; only the line renderer goes into the legend,
                    // so each series is listed once.
                    var lineSeriesCollection = new ObservableCollection<Series> { lineSeries1, lineSeries2 };
                    var lineRenderer = new LineRenderer(lineSeriesCollection);
                    plot.SeriesRenderers.Add(lineRenderer);
                    var scatterRenderer = new ScatterRenderer(lineSeriesCollection);
                    plot.SeriesRenderers.Add(scatterRenderer);
                    legendRenderer.Content.Add(lineRenderer);
                }
                else
                {
                    // This list only feeds valueLabels; its values equal the Y values of
                    // areaSeries1, so each outer label shows that point's value.
                    var data = new List<double> { 3000, 3500, 6000, 5200, 4200, 6000, 5500, 6500, 5500 };
                    var valueLabels = new List<string>();

                    foreach (var d in data)
                        valueLabels.Add(d.ToString());

                    // Each area series uses X values 1 to 9 with nine Y values, matching the nine
                    // month labels.
                    var areaSeries1 = new Series2D(new List<double> { 1, 2, 3, 4, 5, 6, 7, 8, 9 }, new List<double> 
                    { 3000, 3500, 6000, 5200, 4200, 6000, 5500, 6500, 5500 }, valueLabels) { Title = "Area1", SupportedLabels = LabelKinds.OuterLabel };
                    var areaSeries2 = new Series2D(new List<double> { 1, 2, 3, 4, 5, 6, 7, 8, 9 }, new List<double>
                    { 2200, 1500, 3500, 4000, 3300, 2000, 1500, 2500, 2000}, null) { Title = "Area2", SupportedLabels = LabelKinds.OuterLabel };
                    var areaSeries3 = new Series2D(new List<double> { 1, 2, 3, 4, 5, 6, 7, 8, 9 }, new List<double>
                    { 1000, 500, 1200, 800, 2500, 3000, 4500, 3600, 4100}, monthLabels) { Title = "Area3", SupportedLabels = LabelKinds.XAxisLabel };
                    var areaSeriesCollection = new ObservableCollection<Series> { areaSeries1, areaSeries2, areaSeries3 };
                    var areaRenderer = new AreaRenderer(areaSeriesCollection) { AreaOpacity = 0.5 };
                    plot.SeriesRenderers.Add(areaRenderer);
                    // Markers on the same area series; left out of the legend, as with the lines
                    // above.
                    var scatterRenderer = new ScatterRenderer(areaSeriesCollection);
                    plot.SeriesRenderers.Add(scatterRenderer);
                    legendRenderer.Content.Add(areaRenderer);
                }
            }
            else if (plot is RadarPlot)
            {
                //cast plot to RadarPlot type
                var radarPlot = (plot as RadarPlot);
                //set RadarPlot properties
                radarPlot.GridDivisions = 5;
                // "N0" shows axis numbers without decimals.
                radarPlot.DefaultAxis.NumberFormat = "N0";
                radarPlot.StartAngle = -90;
                //set data and add it to plot.Series
                var data1 = new List<double> { 3.818, 4.565, 5.478, 7.387, 8.881, 5.478, 6.391, 1.66, 2.49 };
                var data2 = new List<double> { 7.636, 8.3, 6.391, 3.652, 1.577, 1.992, 4.399, 8.134, 6.723 };
                var collection = new ObservableCollection<Series>();
                collection.Add(new BarSeries(data1, null, null) { Title = "RadarSeries 1" });
                collection.Add(new BarSeries(data2, null, null) { Title = "RadarSeries 2" });
                //add RadarRenderer to component
                var radarRenderer = new RadarRenderer(collection) { AreaOpacity = 0.6 };
                plot.SeriesRenderers.Add(radarRenderer);
                legendRenderer.Content.Add(radarRenderer);
            }
            else if (plot is PolarPlot)
            {
                // Equals the sum of the five slice values (20 + 20 + 30 + 35 + 25), so a slice of
                // 20 gets "15.4%" and 35 gets "26.9%".
                var sum = 130.0;
                //set data and add it to plot.Series
                var pieSeries = new PieSeries(new List<double> { 20, 20, 30, 35, 25 }, new List<string>(), new List<string>()) { Title = "PieSeries" };
                //add labels for pies
                for (int i = 0; i < 5; ++i)
                {
                    // The loop bound of 5 matches the five data values; outer labels take the
                    // first five month labels.
                    pieSeries.InnerLabels.Add((pieSeries.Data[i] * 100 / sum).ToString("0.0") + "%");
                    pieSeries.OuterLabels.Add(monthLabels[i]);
                }
                //add PieRenderer to component
                var pieRenderer = new PieRenderer(pieSeries);
                plot.SeriesRenderers.Add(pieRenderer);
                legendRenderer.Content.Add(pieRenderer);

            }
        }

        /// <summary>
        /// Picks the component kind from its index; any index outside 0 to 5 returns null.
        /// </summary>
        Component CreateComponent(int index, int column, int row, Margins margin)
        {
            Component component = null;
            if (index == 0 || index == 1)
                component = CreatePlot2DChart(column, row, margin);
            else if (index == 2)
                component = CreateRadarPlotChart(column, row, margin);
            else if (index == 3)
                component = CreatePolarPlotChart(column, row, margin);
            else if (index == 4)
                component = CreateOvalGaugeChart(column, row, margin);
            else if (index == 5)
                component = CreateLinearGaugeChart(column, row, margin);

            return component;
        }

        /// <summary>
        /// Builds a two-by-two grid: the plot sits in column 1, row 0, the X axis renderer below it
        /// in column 1, row 1, and the Y axis renderer to its left in column 0, row 0. GetPlot2D
        /// takes (row, column) while the axis helpers take (column, row).
        /// </summary>
        Component CreatePlot2DChart(int column, int row, Margins margin)
        {
            //the grid panel will host the components in Plot2D
            var gridPanel = new GridPanel
            {
                GridColumn = column,
                GridRow = row
            };
            gridPanel.Columns.Add(new GridColumn());
            gridPanel.Columns.Add(new GridColumn());
            gridPanel.Rows.Add(new GridRow());
            gridPanel.Rows.Add(new GridRow());
            //Instantiate the Plot2D
            var plot2D = GetPlot2D(0, 1);
            // The plot is added before the axis renderers so that it is Children[0], which
            // SetRenderers and the grid toggles read.
            gridPanel.Children.Add(plot2D);
            //Create the XAxisRenderer container and place it in gridPanel
            var xAxisRenderer = GetXAxisRenderer(plot2D, 1, 1);
            //Create the YAxisRenderer container and place it in gridPanel
            var yAxisRenderer = GetYAxisRenderer(plot2D, 0, 0);
            // Adds 20 to the top margin on top of the shared margin passed in.
            gridPanel.Margin = new Margins(margin.Left, margin.Top + 20, margin.Right, margin.Bottom);
            gridPanel.Children.Add(xAxisRenderer);
            gridPanel.Children.Add(yAxisRenderer);
            return gridPanel;
        }

        Component CreateRadarPlotChart(int column, int row, Margins margin)
        {
            var simplePanel = new SimplePanel { GridColumn = column, GridRow = row };
            var radarPlot = GetRadarPlot(0, 0);
            // Radar plot gets padding 75; the pie plot below uses 35.
            radarPlot.Padding = 75;
            simplePanel.Children.Add(radarPlot);
            simplePanel.Margin = margin;
            return simplePanel;
        }

        Component CreatePolarPlotChart(int column, int row, Margins margin)
        {
            var simplePanel = new SimplePanel { GridColumn = column, GridRow = row };
            var polarPlot = GetPolarPlot(0, 0);
            polarPlot.Padding = 35;
            simplePanel.Children.Add(polarPlot);
            simplePanel.Margin = margin;
            return simplePanel;
        }

        Component CreateLinearGaugeChart(int column, int row, Margins margin)
        {
            var simplePanel = new SimplePanel { GridColumn = column, GridRow = row };
            // Vertical linear gauge with a thick black stroke and wide side margins inside its
            // panel.
            var linearGaugeRenderer = new MindFusion.Charting.Gauges.LinearGaugeRenderer
            {
                Margin = new Margins(200, 0, 180, 40),
                GridColumn = column,
                GridRow = row,
                FontName = "Courier new",
                Stroke = new SolidBrush(System.Drawing.Color.Black),
                StrokeThickness = 5
            };
            linearGaugeRenderer.Gauge.Orientation = MindFusion.Gauges.Orientation.Vertical;
            // Sets tick counts on the gauge's first scale, so the gauge must have at least one
            // scale.
            linearGaugeRenderer.Gauge.Scales[0].MajorTickSettings.Count = 2;
            linearGaugeRenderer.Gauge.Scales[0].MinorTickSettings.Count = 4;
            simplePanel.Children.Add(linearGaugeRenderer);
            simplePanel.Margin = margin;
            return simplePanel;
        }

        Component CreateOvalGaugeChart(int column, int row, Margins margin)
        {
            var simplePanel = new SimplePanel { GridColumn = column, GridRow = row };
            var ovalGaugeRenderer = new MindFusion.Charting.Gauges.OvalGaugeRenderer { Margin = new Margins(40), GridColumn = column, GridRow = row };
            simplePanel.Children.Add(ovalGaugeRenderer);
            simplePanel.Margin = margin;
            return simplePanel;
        }

        /// <summary>
        /// Y axis spans 0 to 8000 in steps of 1000; SetRenderers divides by this maximum for its
        /// percent labels.
        /// </summary>
        Plot2D GetPlot2D(int row, int column)
        {
            var plot = new Plot2D
            {
                XAxis = new Axis
                {
                    Title = "",
                    Interval = 1
                },
                YAxis = new Axis
                {
                    Title = "Revenue",
                    Interval = 1000,
                    MinValue = 0,
                    MaxValue = 8000,
                },
                GridRow = row,
                GridColumn = column
            };
            return plot;
        }

        /// <summary>
        /// Builds nine axes of range 0 to 10: the DefaultAxis titled with monthLabels[0] plus eight
        /// more titled with monthLabels[1] to [8].
        /// </summary>
        RadarPlot GetRadarPlot(int row, int column)
        {
            var plot = new RadarPlot
            {
                GridRow = row,
                GridColumn = column,
                DefaultAxis = new Axis
                {
                    MinValue = 0,
                    MaxValue = 10,
                    Title = monthLabels[0]
                }
            };
            for (int i = 1; i < 9; ++i)
                plot.Axes.Add(new Axis
                {
                    MinValue = 0,
                    MaxValue = 10,
                    Title = monthLabels[i]
                });
            return plot;
        }

        PolarPlot GetPolarPlot(int row, int column)
        {
            var plot = new PolarPlot()
            {
                GridRow = row,
                GridColumn = column,
            };
            return plot;
        }

        /// <summary>
        /// Axis renderer drawn at the bottom side and labelled from the plot's series instead of
        /// coordinates; the series with SupportedLabels set to XAxisLabel (Lines1 and Area3) carry
        /// the month labels.
        /// </summary>
        XAxisRenderer GetXAxisRenderer(Plot2D plot, int column, int row)
        {
            var xAxisRenderer = new XAxisRenderer(plot.XAxis)
            {
                GridColumn = column,
                GridRow = row,
                PlotBottomSide = true,
                ShowSeriesLabels = true,
                ShowCoordinates = false,
                LabelsSource = plot,
            };
            return xAxisRenderer;
        }

        /// <summary>
        /// Y axis renderer drawn at the plot's left side, with labels sourced from the same plot.
        /// </summary>
        YAxisRenderer GetYAxisRenderer(Plot2D plot, int column, int row)
        {
            var yAxisRenderer = new YAxisRenderer(plot.YAxis)
            {
                GridColumn = column,
                GridRow = row,
                PlotLeftSide = true,
                LabelsSource = plot
            };
            return yAxisRenderer;
        }

        /// <summary>
        /// Dispatches View items by their Text. Any component shown alone is first returned to its
        /// recorded slot, so chartPanel again holds all six in creation order before an index is
        /// used. "Component N" reads only the last character as N, so "Component 4" selects
        /// chartPanel.Children[3]; labels past 9 would need other parsing.
        /// </summary>
        void OnMenuStripItemClicked(ToolStripMenuItem item)
        {
            if (item.Text == "View")
                return;
            if (singleViewPanel.Visibility == Visibility.Visible)
            {
                //remove a component from singleViewPanel and add it to chartPanel
                var component = singleViewPanel.Children[0];
                singleViewPanel.Children.Remove(component);
                chartPanel.Children.Insert(chartIndices[component], component);
            }
            //view all components
            if (item.Text == "All Components")
            {
                titlePanel.Visibility = Visibility.Visible;
                chartPanel.Visibility = Visibility.Visible;
                singleViewPanel.Visibility = Visibility.Collapsed;
            }
            else if (item.Text.StartsWith("Component"))
            {
                titlePanel.Visibility = Visibility.Collapsed;
                chartPanel.Visibility = Visibility.Collapsed;
                singleViewPanel.Visibility = Visibility.Visible;
                int index = int.Parse(item.Text[item.Text.Length - 1].ToString());
                //remove a component from the chartPanel and add it to singleViewPanel
                var component = chartPanel.Children[index - 1];
                chartPanel.Children.Remove(component);
                singleViewPanel.Children.Add(component);
            }
        }

        /// <summary>
        /// Shared by all seven View items; the clicked item is told apart by its Text.
        /// </summary>
        private void componentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OnMenuStripItemClicked(sender as ToolStripMenuItem);
        }

        /// <summary>
        /// Shared by New, Open, Save and Exit; the action is chosen by the item's Text.
        /// </summary>
        private void fileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var item = (sender as ToolStripMenuItem).Text;
            if (item == "New")
                New();
            else if (item == "Open")
            {
                var dialog = new OpenFileDialog();
                // Filter lists XML theme files first, then all files.
                dialog.Filter = "Theme Files (*.xml)|*.xml|All Files|*.*||";
                if (dialog.ShowDialog() == DialogResult.OK)
                    dashboard1.Theme.LoadFrom(dialog.FileName);
                // Dialog is disposed whether or not the user confirmed.
                dialog.Dispose();
            }
            else if (item == "Save")
            {
                var dialog = new SaveFileDialog();
                dialog.Filter = "Theme Files (*.xml)|*.xml|All Files|*.*||";
                if (dialog.ShowDialog() == DialogResult.OK)
                    dashboard1.Theme.SaveTo(dialog.FileName);
                dialog.Dispose();
            }
            else if (item == "Exit")
                Close();
        }

        /// <summary>
        /// Each Plot2D chart steps Crossed, Horizontal, Vertical, None, then back to Crossed
        /// through the default case. The menu check is cleared on Vertical to None and set on None
        /// to Crossed; both Plot2D charts step on every click, so they keep matching as long as
        /// they start equal.
        /// </summary>
        private void plot2DGridToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 6; ++i)
            {
                var component = componentList[i];
                if (!(component is Panel))
                    return;
                var plot = (component as Panel).Children[0] as Plot;
                if (plot is Plot2D)
                {
                    var plot2D = (plot as Plot2D);
                    switch (plot2D.GridType)
                    {
                        case GridType.Crossed:
                            plot2D.GridType = GridType.Horizontal;
                            break;
                        case GridType.Horizontal:
                            plot2D.GridType = GridType.Vertical;
                            break;
                        case GridType.Vertical:
                            plot2D.GridType = GridType.None;
                            plot2DGridToolStripMenuItem.CheckState = CheckState.Unchecked;
                            break;
                        default:
                            plot2D.GridType = GridType.Crossed;
                            plot2DGridToolStripMenuItem.CheckState = CheckState.Checked;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Swaps each radar plot's grid between Circle and Polygon; any other grid type is left as
        /// it is, and the menu check state is not changed here.
        /// </summary>
        private void radarGridToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 6; ++i)
            {
                var component = componentList[i];
                if (!(component is Panel))
                    return;
                var plot = (component as Panel).Children[0] as Plot;
                if (plot is RadarPlot)
                {
                    var radarPlot = (plot as RadarPlot);
                    switch (radarPlot.GridType)
                    {
                        case RadarGridType.Circle:
                            radarPlot.GridType = RadarGridType.Polygon;
                            break;
                        case RadarGridType.Polygon:
                            radarPlot.GridType = RadarGridType.Circle;
                            break;
                    }
                }
            }
        }
    }
}
