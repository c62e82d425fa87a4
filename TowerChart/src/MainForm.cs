/*
 * Fills the chart's left and right event series, styles it, and wires the bottom controls so each
 * handler writes one chart property. The two add buttons append events built from the current time
 * and share the counter field. InitializeComponent must run first, since every later line uses the
 * controls it creates.
 */
namespace TowerChart
{
    using MindFusion.Charting;
    using MindFusion.Drawing;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// Demonstrates different properties of the TowerChart control.
    /// </summary>
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();

            var left = new EventSeries(
                new List<ChartEvent>() {
                    new ChartEvent(0, 1, 3) {InnerLabel = "22'45\"", OuterLabel = "Fernandes"},
               new ChartEvent(2, 1, 2) { InnerLabel = "59'27\"", OuterLabel = "Sanchez" },

           })
            {
                Title = "Spain"
            };
            this.towerChart.LeftSeries = left;

            var right = new EventSeries(
                new List<ChartEvent>() {
            new ChartEvent(1, 1, 2) { InnerLabel = "38'27\"", OuterLabel = "Chiesa" },
           })
            {
                Title = "Italy"
            };
            this.towerChart.RightSeries = right;

            List<MindFusion.Drawing.Brush> fills = new List<MindFusion.Drawing.Brush>
            {
                new MindFusion.Drawing.SolidBrush(System.Drawing.ColorTranslator.FromHtml("#669acc")),
                new MindFusion.Drawing.SolidBrush(System.Drawing.ColorTranslator.FromHtml("#616a7f"))
            };

            List<MindFusion.Drawing.Brush> strokes = new List<MindFusion.Drawing.Brush>
            {
                new MindFusion.Drawing.SolidBrush(System.Drawing.ColorTranslator.FromHtml("#FFFFFF"))
            };

            this.towerChart.Plot.SeriesStyle = new PerSeriesStyle(fills, strokes);
            this.towerChart.Theme.DataLabelsFontSize = 12;

            this.towerChart.Theme.HighlightStroke = new MindFusion.Drawing.SolidBrush(System.Drawing.ColorTranslator.FromHtml("#ce0000"));

            this.towerChart.LegendRenderer.Background = new MindFusion.Drawing.SolidBrush(System.Drawing.ColorTranslator.FromHtml("#e0e9e9"));
            this.towerChart.LegendRenderer.BorderStroke = new MindFusion.Drawing.SolidBrush(System.Drawing.ColorTranslator.FromHtml("#c0c0c0"));

            this.towerChart.LegendRenderer.ShowSeriesElements = false;
            this.towerChart.LegendRenderer.TitleFontSize = 14;

            this.towerChart.BackColor = System.Drawing.Color.White;
            // The 250 values match tbMargins' starting Value of 250, and the 20s match what
            // tbMargins_Scroll passes, so the chart and slider agree before any scroll.
            this.towerChart.Margins = new Margins(250, 20, 250, 20);

            // Setting SelectedIndex raises SelectedIndexChanged, so the handlers below apply the
            // first layout and shape to the chart.
            this.layoutCombo.SelectedIndex = 0;
            this.shapeCombo.SelectedIndex = 0;
        }

        void chbShowLegend_CheckedChanged(object sender, EventArgs e)
        {
            // Flips the flag instead of reading Checked; the checkbox and ShowLegend both start
            // true, so they stay in step only while this handler is the one place ShowLegend
            // changes.
            this.towerChart.ShowLegend = !this.towerChart.ShowLegend;
            this.towerChart.Invalidate();
        }

        void chbShowDataLabels_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chbShowDataLabels.Checked)
                this.towerChart.ShowDataLabels = LabelKinds.All;
            else
                this.towerChart.ShowDataLabels = LabelKinds.None;

            this.towerChart.Invalidate();
        }

        void tbMargins_Scroll(object sender, EventArgs e)
        {
            // The slider gives 200 to 400 for the first and third values; the other two stay 20.
            towerChart.Margins = new MindFusion.Charting.Margins(tbMargins.Value, 20, tbMargins.Value, 20);
        }

        void tbPadding_Scroll(object sender, EventArgs e)
        {
            this.towerChart.SeriesPadding = this.tbPadding.Value;
        }

        void layoutCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast relies on Interleave, Stack, Timeline being listed in the order of
            // TowerLayout's underlying values.
            this.towerChart.TowerLayout = (TowerLayout)this.layoutCombo.SelectedIndex;
        }

        void shapeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.towerChart.SegmentShape = (TowerSegmentShape)this.shapeCombo.SelectedIndex;
        }

        /// <summary>
        /// Starts at 3 because the constructor's events use first arguments 0, 1 and 2.
        /// </summary>
        int counter = 3;

        /// <summary>
        /// Ticks % 2 + 2 gives a third argument of 2 or 3, and Ticks % 12 gives player numbers 0 to
        /// 11; counter++ uses the current value, then advances it.
        /// </summary>
        private void addLeftBtn_Click(object sender, EventArgs e)
        {
            ((EventSeries)this.towerChart.LeftSeries).Values.Add(new ChartEvent(counter++, 1, (DateTime.Now.Ticks % 2) + 2)
            { InnerLabel = DateTime.Now.Second.ToString(), OuterLabel = "Player " + (DateTime.Now.Ticks % 12).ToString() });

            this.towerChart.Invalidate();

            // Range starts at 5, so the first two adds leave it alone (counter 4, 5); the third
            // makes counter 6 and Range becomes 6.
            if (this.towerChart.Range.Value < counter)
                this.towerChart.Range = counter;
        }

        /// <summary>
        /// Appends to RightSeries; the shared counter keeps first arguments distinct across both
        /// series.
        /// </summary>
        private void addRightBtn_Click(object sender, EventArgs e)
        {
            ((EventSeries)this.towerChart.RightSeries).Values.Add(new ChartEvent(counter++, 1, (DateTime.Now.Ticks % 2) + 2)
            { InnerLabel = DateTime.Now.Second.ToString(), OuterLabel = "Player " + (DateTime.Now.Ticks % 12).ToString() });

            this.towerChart.Invalidate();

            if (this.towerChart.Range.Value < counter)
                this.towerChart.Range = counter;
        }
    }
}
