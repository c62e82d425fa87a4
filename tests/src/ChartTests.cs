/*
 * Drives the chart sample forms the way a user would and checks the chart each one holds. Each
 * test builds a form, pulls its designer fields by name through Reflect, asserts the starting
 * state, then changes check boxes, track bars and combo boxes and asserts that the chart followed.
 * Slide, Check and Select make the control changes, and Labels reads a series one label at a time.
 * AssertCellsInGrid and AssertAxes check the grid layout of dashboard panels; the theme editor
 * tests use AssertCellsInGrid too. Each form is disposed at the end of its test by its using
 * block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MindFusion.Charting;
using MindFusion.Charting.Components;
using Xunit;
using Panel = MindFusion.Charting.Components.Panel;

namespace Tests
{
    public class ChartTests
    {
        /// <summary>A TrackBar raises Scroll only on user input, so its handler is called after setting Value.</summary>
        static void Slide(Form form, string trackBar, int value)
        {
            Reflect.Field<TrackBar>(form, trackBar).Value = value;
            // The handler is found by the designer's naming pattern, the field name plus
            // "_Scroll", and it gets the form as sender; if no such method exists, GetMethod
            // returns null and the call fails.
            Reflect.Call(form, trackBar + "_Scroll", form, EventArgs.Empty);
        }

        static void Check(Form form, string checkBox, bool value)
        {
            // Unlike a track bar, a check box raises CheckedChanged when Checked is set in code,
            // so no handler has to be called here; setting the value it already has raises
            // nothing.
            Reflect.Field<CheckBox>(form, checkBox).Checked = value;
        }

        static void Select(Form form, string comboBox, int index)
        {
            // Setting SelectedIndex raises SelectedIndexChanged when the index changes; an index
            // outside the items throws ArgumentOutOfRangeException.
            Reflect.Field<ComboBox>(form, comboBox).SelectedIndex = index;
        }

        static IEnumerable<string> Labels(Series series, LabelKinds kind)
        {
            // Yields one label for each data index from 0 to Size - 1. The sequence is lazy, so
            // the series is read only when Assert.Equal enumerates it.
            return Enumerable.Range(0, series.Size).Select(i => series.GetLabel(i, kind));
        }

        [Fact]
        public void TowerChartShowsTheEventsAndFollowsItsControls()
        {
            using (var form = new TowerChart.MainForm())
            {
                // The chart is the form's designer field; every read and write below goes to this
                // one instance.
                var chart = Reflect.Field<MindFusion.Charting.WinForms.TowerChart>(form, "towerChart");
                Assert.Equal("Spain", chart.LeftSeries.Title);
                Assert.Equal(new[] { "Fernandes", "Sanchez" }, Labels(chart.LeftSeries, LabelKinds.OuterLabel));
                Assert.Equal(new[] { "38'27\"" }, Labels(chart.RightSeries, LabelKinds.InnerLabel));
                Assert.Equal(2, chart.Plot.SeriesStyle.Fills.Count);
                // The left margin starts at 250; the margins slider below sets only the left and
                // right sides.
                Assert.Equal(250, chart.Margins.Left);
                Assert.Equal(TowerLayout.Interleave, chart.TowerLayout);

                Check(form, "chbShowLegend", false);
                Check(form, "chbShowDataLabels", false);
                // Moving tbMargins to 320 is expected to give Margins of 320, 20, 320, 20: left
                // and right follow the slider, while top and bottom keep 20.
                Slide(form, "tbMargins", 320);
                Slide(form, "tbPadding", 12);
                // Index 2 of layoutCombo is expected to mean Timeline and index 1 of shapeCombo to
                // mean Rectangle, as the asserts below check.
                Select(form, "layoutCombo", 2);
                Select(form, "shapeCombo", 1);
                Assert.False(chart.ShowLegend);
                Assert.Equal(LabelKinds.None, chart.ShowDataLabels);
                Assert.Equal(new double[] { 320, 20, 320, 20 }, new[] { chart.Margins.Left, chart.Margins.Top, chart.Margins.Right, chart.Margins.Bottom });
                Assert.Equal(12, chart.SeriesPadding);
                Assert.Equal(TowerLayout.Timeline, chart.TowerLayout);
                Assert.Equal(TowerSegmentShape.Rectangle, chart.SegmentShape);
                // Checking the box again is expected to give LabelKinds.All, so the box switches
                // between None and All.
                Check(form, "chbShowDataLabels", true);
                Assert.Equal(LabelKinds.All, chart.ShowDataLabels);
            }
        }

        /// <summary>Both buttons share one counter: each event gets the next free position, and Range only grows.</summary>
        [Fact]
        public void TowerChartAddsEventsAtNewPositionsAndRangeOnlyGrows()
        {
            using (var form = new TowerChart.MainForm())
            {
                form.Show(); // a button of a hidden form ignores PerformClick
                var chart = Reflect.Field<MindFusion.Charting.WinForms.TowerChart>(form, "towerChart");
                // The clicks go left, right, left, and each new event takes the next free
                // position, whichever side it is on.
                Reflect.Field<Button>(form, "addLeftBtn").PerformClick();
                Reflect.Field<Button>(form, "addRightBtn").PerformClick();
                // Range is one past the highest position. After the new events at 3 and 4, it is
                // 5.
                Assert.Equal(5, chart.Range);
                Reflect.Field<Button>(form, "addLeftBtn").PerformClick();
                // The left side started at positions 0 and 2 and the right side at 1, so the three
                // new events took 3, 4 and 5 in click order.
                Assert.Equal(new double[] { 0, 2, 3, 5 }, Enumerable.Range(0, chart.LeftSeries.Size).Select(i => chart.LeftSeries.GetValue(i, 0)));
                Assert.Equal(new double[] { 1, 4 }, Enumerable.Range(0, chart.RightSeries.Size).Select(i => chart.RightSeries.GetValue(i, 0)));
                Assert.Equal(6, chart.Range);

                // A Range set by hand above every event must not shrink. The next event lands at
                // 6, which fits inside 20, so 20 stays.
                chart.Range = 20;
                Reflect.Field<Button>(form, "addRightBtn").PerformClick();
                Assert.Equal(20, chart.Range);
            }
        }

        [Fact]
        public void RadarChartShowsTheSeriesAndFollowsItsControls()
        {
            using (var form = new RadarChart.MainForm())
            {
                var chart = Reflect.Field<MindFusion.Charting.WinForms.RadarChart>(form, "radarChart");
                Assert.Equal(2, chart.Series.Count);
                // Eight axes are expected, titled "Axis 1" to "Axis 8" in order.
                Assert.Equal(Enumerable.Range(1, 8).Select(i => "Axis " + i), chart.Axes.Select(a => a.Title));
                // The bounds of the default axis are nullable, hence double?. They are 0 and 55
                // until the axis sliders move.
                Assert.Equal(new double?[] { 0, 55 }, new[] { chart.DefaultAxis.MinValue, chart.DefaultAxis.MaxValue });
                Assert.Equal(5, chart.GridDivisions);
                Assert.False(chart.ShowLegend);
                Assert.Equal(RadarGridType.Polygonal, chart.GridType);
                Assert.Equal(RadarType.Polyline, chart.RadarType);

                Check(form, "chbAllowRotate", false);
                Check(form, "chbShowDataLabels", false);
                // Each slider value is copied straight into its property: radius 30 becomes
                // ChartPadding 30, angle 90 becomes StartAngle 90, and 8 divisions become
                // GridDivisions 8.
                Slide(form, "tbRadius", 30);
                Slide(form, "tbStartAngle", 90);
                Slide(form, "tbGridDivisions", 8);
                // The min and max sliders move the default axis bounds from 0 and 55 to 4 and 60.
                Slide(form, "tbAxisMinValue", 4);
                Slide(form, "tbAxisMaxValue", 60);
                Assert.False(chart.AllowRotate);
                Assert.Equal(LabelKinds.None, chart.ShowDataLabels);
                Assert.Equal(new double[] { 30, 90, 8 }, new[] { chart.ChartPadding, chart.StartAngle, chart.GridDivisions });
                Assert.Equal(new double?[] { 4, 60 }, new[] { chart.DefaultAxis.MinValue, chart.DefaultAxis.MaxValue });
            }
        }

        /// <summary>Each combo reapplies the opacity last picked on the slider.</summary>
        [Fact]
        public void RadarChartKeepsTheOpacityAcrossComboChanges()
        {
            using (var form = new RadarChart.MainForm())
            {
                var chart = Reflect.Field<MindFusion.Charting.WinForms.RadarChart>(form, "radarChart");
                Assert.Equal(0, chart.AreaOpacity);
                // The opacity slider counts in tenths, so a value of 7 gives 0.7.
                Slide(form, "tbAreaOpacity", 7);
                Assert.Equal(0.7, chart.AreaOpacity);
                // Zeroing the chart's property directly, without touching the slider, shows that
                // each combo change below writes the slider's 0.7 back instead of keeping the
                // chart's current value.
                chart.AreaOpacity = 0;
                Select(form, "cbxGridType", 0);
                Assert.Equal(RadarGridType.Radial, chart.GridType);
                Assert.Equal(0.7, chart.AreaOpacity);
                chart.AreaOpacity = 0;
                Select(form, "cbxRadarType", 0);
                Assert.Equal(RadarType.Line, chart.RadarType);
                Assert.Equal(0.7, chart.AreaOpacity);
            }
        }

        [Fact]
        public void Tutorial4BuildsTheDashboard()
        {
            using (var form = new Tutorial4.MainForm())
            {
                var dashboard = Reflect.Field<MindFusion.Charting.WinForms.Dashboard>(form, "dashboard");
                // The layout panel's first child is the title text and its second is the first
                // row's grid.
                Assert.Equal("TITLE TEXT", ((TextComponent)dashboard.LayoutPanel.Children[0]).Text);
                var row1 = (GridPanel)dashboard.LayoutPanel.Children[1];
                Assert.IsType<RadarPlot>(row1.Children[2]);
                var plotPanel = (GridPanel)row1.Children[3];
                // Row 1 is a 2x2 grid: its four children sit at (column, row) (0,0), (1,0), (0,1)
                // and (1,1). The radar plot is the third child and the nested plot panel is the
                // fourth.
                Assert.Equal(new[] { Tuple.Create(0, 0), Tuple.Create(1, 0), Tuple.Create(0, 1), Tuple.Create(1, 1) },
                    row1.Children.Select(c => Tuple.Create(c.GridColumn, c.GridRow)));
                Assert.Equal(4, plotPanel.Children.Count);
                AssertCellsInGrid(row1);
                AssertCellsInGrid(plotPanel);

                // The legend is a direct child of the root panel, not of the layout panel; Single
                // fails if there is none or more than one.
                var legend = dashboard.RootPanel.Children.OfType<LegendRenderer>().Single();
                Assert.Equal(new[] { "LP Vinyl", "CD", "MP3" }, legend.Content.Single().Series.Select(s => s.Title));
                // The legend draws from a single line renderer, which holds all three series.
                Assert.IsType<LineRenderer>(legend.Content.Single());

                // Line and bar: bottom axes, left then right; 3D bars: top right, stacked: top left.
                AssertAxes((GridPanel)row1.Children[0], bottom: true, left: true);
                AssertAxes((GridPanel)row1.Children[1], bottom: true, left: false);
                AssertAxes((GridPanel)plotPanel.Children[0], bottom: false, left: false);
                AssertAxes((GridPanel)plotPanel.Children[1], bottom: false, left: true);
            }
        }

        /// <summary>Every child of the panel sits in one of its columns and rows.</summary>
        internal static void AssertCellsInGrid(GridPanel panel)
        {
            // Columns and rows are zero-based, so each child's index must lie between 0 and count
            // - 1. A child placed past the last column or row fails the test.
            Assert.All(panel.Children, c => Assert.InRange(c.GridColumn, 0, panel.Columns.Count - 1));
            Assert.All(panel.Children, c => Assert.InRange(c.GridRow, 0, panel.Rows.Count - 1));
        }

        /// <summary>A panel from LayoutBuilder holds the plot and its X and Y axis renderers on the named sides.</summary>
        static void AssertAxes(GridPanel panel, bool bottom, bool left)
        {
            // The children are expected in the order plot, X axis renderer, Y axis renderer, as
            // these casts assume.
            var plot = (Plot)panel.Children[0];
            var xAxis = (XAxisRenderer)panel.Children[1];
            var yAxis = (YAxisRenderer)panel.Children[2];
            Assert.Equal(plot.GridColumn, xAxis.GridColumn);
            // The X axis shares the plot's column. bottom: true expects a greater row, which puts
            // the axis below the plot; false expects a row that is not greater.
            Assert.Equal(bottom, xAxis.GridRow > plot.GridRow);
            Assert.Equal(plot.GridRow, yAxis.GridRow);
            // The Y axis shares the plot's row. left: true expects a smaller column than the
            // plot's; false expects one at or to the right of the plot's.
            Assert.Equal(left, yAxis.GridColumn < plot.GridColumn);
        }
    }
}
