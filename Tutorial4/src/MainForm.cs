/*
 * Builds, in the form constructor, a dashboard that shows one dataset (LP vinyl, CD and MP3
 * figures in thousands over 16 months) as line, bar, radar, 3D bar, stacked and overlaid 3D bar,
 * and horizontal bar charts. Three BarSeries are created once, and the renderers share those
 * series objects. Each renderer is styled and attached to its own plot. A LayoutBuilder wraps each
 * plot with its axis renderers into a GridPanel. These panels fill a 2×2 grid whose bottom-right
 * cell nests a second 2×2 grid, a title text precedes the grid in the dashboard's LayoutPanel, and
 * a legend for the line chart goes into its RootPanel.
 */
namespace Tutorial4
{
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Drawing;
	using System.Windows.Forms;
	using MindFusion.Charting;
	using MindFusion.Charting.Components;
	using MindFusion.Charting.WinForms;
	using MindFusion.Drawing;
	using Brush = MindFusion.Drawing.Brush;
	using SolidBrush = MindFusion.Drawing.SolidBrush;
	using LinearGradientBrush = MindFusion.Drawing.LinearGradientBrush;
	
	public partial class MainForm : Form
	{
		public MainForm ()
		{
			// The designer part sets only the 776×463 client size, icon and caption; everything
			// else is built below.
			InitializeComponent();

			// The dashboard is created here rather than in InitializeComponent, and DockStyle.Fill
			// makes it cover the client area and follow the form's size.
			this.dashboard = new Dashboard();
			this.dashboard.Dock = DockStyle.Fill;
			this.Controls.Add(dashboard);

			// The builder is bound to this dashboard and later wraps each plot and its axis
			// renderers into one GridPanel.
			LayoutBuilder lb = new LayoutBuilder(this.dashboard);

			// This is the LayoutPanel's first child; row1 is added after it at the end of the
			// constructor, so the title comes before the chart grid.
			dashboard.LayoutPanel.Children.Add(new TextComponent
			{
				Text = "TITLE TEXT",
				FontName = "Times New Roman",
				FontStyle = FontStyle.Underline,
				FontSize = 20.4,
				HorizontalAlignment = LayoutAlignment.Center
			});

			// The outer grid gets two columns and two rows further down, and its four cells hold
			// the LT panel, the LM panel, the radar plot and the nested plotPanel.
			GridPanel row1 = new GridPanel();

			Plot2D plotLT = new Plot2D { 
				Background = new LinearGradientBrush(
					Color.White, 
					Color.FromArgb(224, 224, 224)) { Angle = 90 }};

			Plot2D plotLM = new Plot2D();
			RadarPlot plotRadar = new RadarPlot();
			PolarPlot plotPie = new PolarPlot();
			Plot3D plotRM = new Plot3D();
			Plot3D plotRB = new Plot3D();
			Plot3D plotMB = new Plot3D();
			Plot2D plotMM = new Plot2D();

			// The X range 0 to 15 in steps of 1 gives 16 ticks, one per value in each 16-value
			// series, and the Y range 0 to 35 reaches the largest value, the MP3 peak of 35.
			plotLT.XAxis = new Axis
			{
				MinValue = 0.0,
				MaxValue = 15.0,
				Interval = 1.0,
				Title = "When?"
			};
			plotLT.YAxis = new Axis
			{
				MinValue = 0.0,
				MaxValue = 35.0,
				Interval = 5.0,
				Title = "How many thousands?"
			};

			// This uses the same Y scale as plotLT, but X starts at -1, giving 17 unit steps up to
			// 15.
			plotLM.XAxis = new Axis
			{
				MinValue = -1.0,
				MaxValue = 15.0,
				Interval = 1.0,
				Title = "When?"
			};
			plotLM.YAxis = new Axis
			{
				MinValue = 0.0,
				MaxValue = 35.0,
				Interval = 5.0,
				Title = "How many thousands?"
			};

			// Create the dataset
			BarSeries lpbar = new BarSeries(new List<double> {
					10.0, 15.0, 17.0, 16.0, 20.0, 15.0,
					14.0, 13.0, 10.0, 17.0, 22.0, 25.0,
					25.0, 25.0, 21.0, 21.0
				},
				null, null, new List<string> {
					"nov\n2014", "dec\n2014", "jan\n2015", "feb\n2015", 
					"mar\n2015", "apr\n2015", "may\n2015", "jun\n2015", 
					"jul\n2015", "aug\n2015", "sep\n2015", "oct\n2015",
					"nov\n2015", "dec\n2015", "jan\n2016", "feb\n2016"
				}) 
			{ Title = "LP Vinyl" };

			// cdbar and mp3bar hold 16 values like lpbar but get no label list; the month labels,
			// each with a newline between month and year, live only on lpbar.
			BarSeries cdbar = new BarSeries(new List<double> {
				13.0, 13.0, 14.0, 16.0, 23.0, 25.0, 20.0, 19.0,
				16.0, 17.0, 15.0, 13.0, 13.0, 17.0, 18.0, 21.0
			}, null, null) 
			{	Title = "CD" };

			BarSeries mp3bar = new BarSeries(new List<double> {
				29.0, 28.0, 29.0, 31.0, 33.0, 35.0, 33.0, 27.0,
				28.0, 28.0, 27.0, 29.0, 29.0, 31.0, 33.0, 29.0
			}, null, null) 
			{	Title = "MP3" };
	
			// Create the renderers
			LineRenderer lr = new LineRenderer(new ObservableCollection<Series> { lpbar, cdbar, mp3bar });
			// Each renderer gets its own new collection, but the collections hold the same three
			// series objects, so a change to a series shows in every chart that draws it.
			BarRenderer br = new BarRenderer(new ObservableCollection<Series> { lpbar, cdbar, mp3bar });
			RadarRenderer rr = new RadarRenderer(new ObservableCollection<Series> { lpbar, cdbar, mp3bar });
			PieRenderer pr = new PieRenderer(lpbar, 1);
			BarRenderer3D bar3d = new BarRenderer3D(new ObservableCollection<Series> { lpbar, cdbar, mp3bar });
			BarRenderer hbr = new BarRenderer(new ObservableCollection<Series> { lpbar, cdbar, mp3bar });
			BarStackRenderer3D stack3d = new BarStackRenderer3D(new ObservableCollection<Series> { lpbar, cdbar, mp3bar });
			BarOverlayRenderer3D overlay3d = new BarOverlayRenderer3D(new ObservableCollection<Series> { lpbar, cdbar, mp3bar });
			
			// Apply some style settings to the renderers
			lr.SeriesStyle = new PerSeriesStyle {
				Strokes = new List<Brush> {
					new SolidBrush(Color.FromArgb(102, 154, 204)),
					new SolidBrush(Color.FromArgb(0, 52, 102)),
					new SolidBrush(Color.FromArgb(206, 0, 0))
				},
				Fills = new List<Brush> {
					new SolidBrush(Color.FromArgb(102, 154, 204)),
					new SolidBrush(Color.FromArgb(0, 52, 102)),
					new SolidBrush(Color.FromArgb(206, 0, 0))
				},
				StrokeThicknesses = new List<double> { 3.0 }
			};

			// FromArgb(150, color) keeps the RGB and sets alpha to 150 of 255, about 59% opaque,
			// so overlapping bars stay visible; the order matches the series order LP, CD, MP3.
			br.SeriesStyle = new PerSeriesStyle {
				Fills = new List<Brush> {
					new SolidBrush(Color.FromArgb(150, Color.FromArgb(102, 154, 204))),
					new SolidBrush(Color.FromArgb(150, Color.FromArgb(0, 52, 102))),
					new SolidBrush(Color.FromArgb(150, Color.FromArgb(206, 0, 0)))
				}
			};

			// The 3D and horizontal bar renderers use a palette of pale gray-blue, light blue and
			// dark blue, each at alpha 150. The red used for MP3 in the line and radar charts is
			// not in it.
			bar3d.SeriesStyle = new PerSeriesStyle
			{
				Fills = new List<Brush>
				{
					new SolidBrush(Color.FromArgb(150, Color.FromArgb(224, 233, 233))),
					new SolidBrush(Color.FromArgb(150, Color.FromArgb(102, 154, 204))),
					new SolidBrush(Color.FromArgb(150, Color.FromArgb(0, 52, 102)))
				},
				StrokeThicknesses = new List<double> { 1.0 }
			};

			// These settings are the same as bar3d's, but they sit in a separate PerSeriesStyle
			// instance, so each can be changed alone.
			hbr.SeriesStyle = new PerSeriesStyle
			{
				Fills = new List<Brush>
				{
					new SolidBrush(Color.FromArgb(150, Color.FromArgb(224, 233, 233))),
					new SolidBrush(Color.FromArgb(150, Color.FromArgb(102, 154, 204))),
					new SolidBrush(Color.FromArgb(150, Color.FromArgb(0, 52, 102)))
				},
				StrokeThicknesses = new List<double> { 1.0 }
			};
			// Render the horizontal bars
			hbr.HorizontalBars = true;

			overlay3d.SeriesStyle = new PerSeriesStyle
			{
				Fills = new List<Brush>
				{
					new SolidBrush(Color.FromArgb(150, Color.FromArgb(224, 233, 233))),
					new SolidBrush(Color.FromArgb(150, Color.FromArgb(102, 154, 204))),
					new SolidBrush(Color.FromArgb(150, Color.FromArgb(0, 52, 102)))
				},
				StrokeThicknesses = new List<double> { 1.0 }
			};

			stack3d.SeriesStyle = new PerSeriesStyle
			{
				Fills = new List<Brush>
				{
					new SolidBrush(Color.FromArgb(150, Color.FromArgb(224, 233, 233))),
					new SolidBrush(Color.FromArgb(150, Color.FromArgb(102, 154, 204))),
					new SolidBrush(Color.FromArgb(150, Color.FromArgb(0, 52, 102)))
				},
				StrokeThicknesses = new List<double> { 1.0 }
			};

			// The colors match the line chart, with a stroke thickness of 5 instead of 3.
			rr.SeriesStyle = new PerSeriesStyle {
				Strokes = new List<Brush> {
					new SolidBrush(Color.FromArgb(102, 154, 204)),
					new SolidBrush(Color.FromArgb(0, 52, 102)),
					new SolidBrush(Color.FromArgb(206, 0, 0))
				},
				Fills = new List<Brush> {
					new SolidBrush(Color.FromArgb(102, 154, 204)),
					new SolidBrush(Color.FromArgb(0, 52, 102)),
					new SolidBrush(Color.FromArgb(206, 0, 0))
				},
				StrokeThicknesses = new List<double> { 5.0 }
			};
			
			rr.AreaOpacity = 0.2;
			
			// Set the styling options for the radar chart axes
			plotRadar.DefaultAxis.MinValue = 0.0;
			// The range 0 to 35 in steps of 5 gives eight rings and covers the MP3 peak of 35.
			plotRadar.DefaultAxis.MaxValue = 35.0;
			plotRadar.DefaultAxis.Interval = 5.0;
			// The options are built from DefaultAxis after its range is set; the title is cleared
			// only afterwards.
			plotRadar.AxisOptions = new RadarAxisOptions(plotRadar.DefaultAxis);
			plotRadar.AxisOptions.ShowSeriesLabels = true;
			plotRadar.AxisOptions.AxisStroke = new SolidBrush(Color.LightGray);
			plotRadar.DefaultAxis.Title = "";
			
			// Attach the renderers to their plots
			plotLT.SeriesRenderers.Add(lr);
			// Each plot gets exactly one renderer, so the plot's name fixes which chart form
			// appears where.
			plotLM.SeriesRenderers.Add(br);
			plotRadar.SeriesRenderers.Add(rr);
			plotPie.SeriesRenderers.Add(pr);
			plotRM.SeriesRenderers.Add(bar3d);
			plotRB.SeriesRenderers.Add(stack3d);
			plotMB.SeriesRenderers.Add(overlay3d);
			plotMM.SeriesRenderers.Add(hbr);

			// Set the axis limits for all 3d charts
			plotRM.XAxis = new Axis {
				MinValue = 0.0,
				MaxValue = 5,
				Interval = 1.0,
				Title = "Months"
			};
			plotRM.YAxis = new Axis {
				MinValue = 0.0,
				MaxValue = 40.0,
				Interval = 5.0,
				Title = "Thousands"
			};
			// plotRB and plotMB take plotRM's X and Y axes, but plotRB's Y axis is replaced just
			// below, so only plotMB keeps the 0 to 40 range.
			plotRB.XAxis = plotMB.XAxis = plotRM.XAxis;
			plotRB.YAxis = plotMB.YAxis = plotRM.YAxis;

			// The stacked bars need a taller scale: the largest column total is 20+23+33 = 76 at
			// the fifth point, well above 40.
			plotRB.YAxis = new Axis {
				MinValue = 0.0,
				MaxValue = 100.0,
				Interval = 5.0,
				Title = "Thousands"
			};

			// With horizontal bars the axes swap roles, so the Y axis (0 to 4) is titled Months
			// and the X axis (0 to 40) carries the values in thousands.
			plotMM.YAxis = new Axis()
			{
				MinValue = 0.0,
				MaxValue = 4.0,
				Interval = 1.0,
				Title = "Months"
			};
			plotMM.XAxis = new Axis()
			{
				MinValue = 0.0,
				MaxValue = 40.0,
				Interval = 5.0,
				Title = "Thousands"
			};
			plotMM.VerticalScroll = true;

			// These renderers are kept in variables because they are passed to the builder for
			// panelMM; both get a red 3-pixel stroke and a 15-point Courier New title.
			XAxisRenderer xAxisRendererMM = new XAxisRenderer(plotMM.XAxis)
			{
				AxisStroke = new SolidBrush(Color.FromArgb(206, 0, 0)),
				AxisStrokeThickness = 3.0,
				TitleBrush = new SolidBrush(Color.FromArgb(90, 121, 165)),
				TitleFontName = "Courier New",
				TitleFontSize = 15.0
			};
			YAxisRenderer yAxisRendererMM = new YAxisRenderer(plotMM.YAxis)
			{
				AxisStroke = new SolidBrush(Color.FromArgb(206, 0, 0)),
				AxisStrokeThickness = 3.0,
				TitleBrush = new SolidBrush(Color.FromArgb(90, 121, 165)),
				TitleFontName = "Courier New",
				TitleFontSize = 15.0
			};

			// Create the panels holding the plots and their axes
			GridPanel panelLT = lb.CreatePlotWithBottomAndLeftAxes(plotLT, new XAxisRenderer(plotLT.XAxis) { LabelsSource = plotLT, ShowCoordinates = false, LabelFontSize = 6 }, new YAxisRenderer(plotLT.YAxis));
			// The labels come from plotLT, like the LT axis renderer above, since plotLM draws the
			// same series.
			GridPanel panelLM = lb.CreatePlotWithBottomAndRightAxes(plotLM, new XAxisRenderer(plotLM.XAxis) { LabelsSource = plotLT, ShowCoordinates = false, LabelFontSize = 6 }, new YAxisRenderer(plotLM.YAxis));
			// RM and MB put their axes top and right, RB and MM top and left, and each panel gets
			// its own title color and font.
			GridPanel panelRM = lb.CreatePlotWithTopAndRightAxes(plotRM, new XAxisRenderer(plotRM.XAxis) { ShowCoordinates = false, TitleBrush = new SolidBrush(Color.FromArgb(90, 121, 165)), TitleFontName = "Verdana", TitleFontSize = 10 }, new YAxisRenderer(plotRM.YAxis) { TitleBrush = new SolidBrush(Color.FromArgb(90, 121, 165)), TitleFontName = "Verdana", TitleFontSize = 10 });
			GridPanel panelRB = lb.CreatePlotWithTopAndLeftAxes(plotRB, new XAxisRenderer(plotRB.XAxis) { TitleBrush = new SolidBrush(Color.Blue), TitleFontName = "Times New Roman", TitleFontSize = 15 }, new YAxisRenderer(plotRB.YAxis) { TitleBrush = new SolidBrush(Color.Blue), TitleFontName = "Times New Roman", TitleFontSize = 15, TitleFontStyle = FontStyle.Bold });
			GridPanel panelMB = lb.CreatePlotWithTopAndRightAxes(plotMB, new XAxisRenderer(plotMB.XAxis) { TitleBrush = new SolidBrush(Color.Purple), TitleFontName = "Courier New", TitleFontSize = 12 }, new YAxisRenderer(plotMB.YAxis) { TitleBrush = new SolidBrush(Color.Purple), TitleFontName = "Courier New", TitleFontSize = 12 });
			GridPanel panelMM = lb.CreatePlotWithTopAndLeftAxes(plotMM, xAxisRendererMM, yAxisRendererMM);

			// The chained assignments leave all six panels with Margins(5).
			panelMB.Margin = panelMM.Margin = new Margins(5);
			panelRB.Margin = panelMB.Margin;
			panelRM.Margin = panelRB.Margin;
			panelLM.Margin = panelRM.Margin;
			panelLT.Margin = panelLM.Margin;

            // This fills in the outer 2×2 grid declared near the start.
            row1.Columns.Add(new GridColumn());
            row1.Columns.Add(new GridColumn());
            row1.Rows.Add(new GridRow());
            row1.Rows.Add(new GridRow());
                      
			// Compound the inner charts into one panel
			GridPanel plotPanel = new GridPanel();
			// The inner 2×2 grid groups the four charts that will occupy the outer grid's
			// bottom-right cell.
			plotPanel.Columns.Add(new GridColumn());
			plotPanel.Columns.Add(new GridColumn());
			plotPanel.Rows.Add(new GridRow());
			plotPanel.Rows.Add(new GridRow());

			// The outer cells are LT at (0,0), LM at (1,0) and the radar at (0,1); the inner cells
			// are MM at (0,0), RM at (1,0), RB at (0,1) and MB at (1,1), as (column, row).
			panelLT.GridColumn = 0;
			panelLT.GridRow = 0;
			panelLM.GridColumn = 1;
			panelLM.GridRow = 0;
			plotRadar.GridColumn = 0;
			plotRadar.GridRow = 1;
			plotPie.GridColumn = 0;
			plotPie.GridRow = 0;
			panelRM.GridColumn = 1;
			panelRM.GridRow = 0;
			panelRB.GridColumn = 0;
			panelRB.GridRow = 1;
			panelMB.GridColumn = 1;
			panelMB.GridRow = 1;
			panelMM.GridColumn = 0;
			panelMM.GridRow = 0;

			// Create the legend
			LegendRenderer lfr = new LegendRenderer();
			// The legend lists lr's series, so it shows LP Vinyl, CD and MP3 with the line chart's
			// colors.
			lfr.Content.Add(lr);

			row1.Children.Add(panelLT);
			row1.Children.Add(panelLM);
			row1.Children.Add(plotRadar);
			row1.Children.Add(plotPanel);
			
			// Add the 4 charts inside the inner panel
			plotPanel.Children.Add(panelRM);
			plotPanel.Children.Add(panelRB);
			plotPanel.Children.Add(panelMB);
			plotPanel.Children.Add(panelMM);
			// plotPanel takes row1's bottom-right cell, next to the radar plot in the bottom-left.
			plotPanel.GridColumn = 1;
			plotPanel.GridRow = 1;
			
			dashboard.LayoutPanel.Children.Add(row1);
			// The legend goes to RootPanel, not to the LayoutPanel that holds the title and grid.
			dashboard.RootPanel.Children.Add(lfr);
		}
		
		/// <summary>
		/// This is the only chart object kept in a field; the plots and panels are reached through
		/// its panels.
		/// </summary>
		private MindFusion.Charting.WinForms.Dashboard dashboard;
	}
}
