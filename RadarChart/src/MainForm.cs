/*
 * Builds a demo window that shows a radar chart with two eight-point series and lets a panel of
 * track bars, check boxes and combo boxes change its properties while it is shown. The constructor
 * runs the designer layout first and then overrides some of its chart settings, so the values set
 * in code win. Each control handler writes one chart property from its control and then
 * invalidates the chart so it repaints. The opacity slider stores its value in a field, so both
 * combo box handlers can reapply it after switching the grid or radar type.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

using MindFusion.Charting;

namespace RadarChart
{
	public class MainForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private MindFusion.Charting.WinForms.RadarChart radarChart;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TrackBar tbStartAngle;
		private System.Windows.Forms.CheckBox chbShowDataLabels;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox chbAllowRotate;
		private System.Windows.Forms.TrackBar tbRadius;
		private System.Windows.Forms.TrackBar tbGridDivisions;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar tbAxisMinValue;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TrackBar tbAxisMaxValue;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbxRadarType;
        private System.Windows.Forms.ComboBox cbxGridType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TrackBar tbAreaOpacity;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbDescription;

        /// <summary>
        /// Area opacity from 0.0 to 1.0, taken from the opacity track bar; it stays 0.0 until that
        /// bar is first moved.
        /// </summary>
        private double alpha;

		public MainForm()
		{
			// Must run first: it creates every control and sets designer defaults, such as ten
			// grid divisions and a visible legend, which the lines below replace.
			InitializeComponent();

            // Each series has eight values with matching label strings, one per axis added below;
            // the largest value, 51, fits under the axis maximum of 55.
            radarChart.Series = new ObservableCollection<Series>
            {        
                new SimpleSeries(
                    new List<double> {20, 30, 43, 40, 44, 37, 35, 51}, 
                    new List<string> {"20", "30", "43", "40", "44", "37", "35", "51"}),
                new SimpleSeries(
                    new List<double> {12, 40, 23, 30, 34, 47, 45, 21}, 
                    new List<string> {"12", "40", "23", "30", "34", "47", "45", "21"} )
            };
            radarChart.Theme.AxisLabelsBrush = new MindFusion.Drawing.SolidBrush(System.Drawing.Color.Black);
            radarChart.Theme.AxisLabelsFontStyle = System.Drawing.FontStyle.Bold;
            radarChart.Theme.AxisLabelsFontSize = 10;
            radarChart.Theme.AxisStroke = new MindFusion.Drawing.SolidBrush(System.Drawing.Color.LightGray);
            radarChart.Theme.DataLabelsBackground = new MindFusion.Drawing.SolidBrush(System.Drawing.Color.White);
            radarChart.Theme.DataLabelsBorderStroke = new MindFusion.Drawing.SolidBrush(System.Drawing.Color.Gray);

            // Matches the grid divisions track bar's starting value of 5, replacing the designer's
            // 10.
            radarChart.GridDivisions = 5;
            radarChart.DefaultAxis.MinValue = 0;
            radarChart.DefaultAxis.MaxValue = 55;

            radarChart.ShowLegend = false;
            // Adds eight titled axes, "Axis 1" to "Axis 8", one for each value in a series.
            for (int i = 0; i < 8; i++)
                radarChart.Axes.Add(new Axis { Title = $"Axis {i + 1}" });

            cbxGridType.Items.Add(RadarGridType.Radial);
            cbxGridType.Items.Add(RadarGridType.Polygonal);
            // Setting the index raises SelectedValueChanged, so the handler runs here and applies
            // the grid type while alpha is still 0.0.
            cbxGridType.SelectedIndex = 1;
            cbxRadarType.Items.Add(RadarType.Line);
            cbxRadarType.Items.Add(RadarType.Polyline);
            cbxRadarType.SelectedIndex = 1;
            // Repeats what the combo box handlers have already applied, so the chart and both
            // selections agree.
            radarChart.GridType = RadarGridType.Polygonal;
            radarChart.RadarType = RadarType.Polyline;
            radarChart.GridColor1 = System.Drawing.Color.White;
            radarChart.GridColor2 = System.Drawing.Color.FromArgb(245, 245, 245);
            radarChart.Plot.SeriesStyle = new MindFusion.Charting.PerSeriesStyle
            {
                Strokes = new List<MindFusion.Drawing.Brush> {
                    new MindFusion.Drawing.SolidBrush(System.Drawing.Color.FromArgb(90, 121, 165)),
                    new MindFusion.Drawing.SolidBrush(System.Drawing.Color.FromArgb(206, 0, 0))
                },
                Fills = new List<MindFusion.Drawing.Brush> {
                    new MindFusion.Drawing.SolidBrush(System.Drawing.Color.FromArgb(90, 121, 165)),
                    new MindFusion.Drawing.SolidBrush(System.Drawing.Color.FromArgb(206, 0, 0))
                },
                StrokeThicknesses = new List<double> { 5 }
            };
        }

		private void tbRadius_Scroll(object sender, System.EventArgs e)
		{
			// The track bar runs from 10 to 90, so the padding stays within those bounds.
			radarChart.ChartPadding = tbRadius.Value;
			radarChart.Invalidate();
		}

		private void chbAllowRotate_CheckedChanged(object sender, System.EventArgs e)
		{
			// Flips the chart's current flag instead of reading Checked, so each change toggles
			// rotation.
			radarChart.AllowRotate = !radarChart.AllowRotate;
		}

		private void tbStartAngle_Scroll(object sender, System.EventArgs e)
		{
			// Degrees from 0 to 360, the track bar's range.
			radarChart.StartAngle = tbStartAngle.Value;
			radarChart.Invalidate();
		}

		private void chbShowDataLabels_CheckedChanged(object sender, System.EventArgs e)
		{
			// Checked shows every label kind; unchecked hides all of them.
			if (chbShowDataLabels.Checked)
				radarChart.ShowDataLabels = LabelKinds.All;
			else
				radarChart.ShowDataLabels = LabelKinds.None;
			radarChart.Invalidate();
		}

		private void tbGridDivisions_Scroll(object sender, System.EventArgs e)
		{
			radarChart.GridDivisions = tbGridDivisions.Value;
			radarChart.Invalidate();
        }

        private void tbAxisMinValue_Scroll(object sender, EventArgs e)
        {
            // This bar keeps the default 0 to 10 range, so the minimum never rises above the
            // smallest data value, 12.
            radarChart.DefaultAxis.MinValue = tbAxisMinValue.Value;
            radarChart.Invalidate();
        }

        private void tbAxisMaxValue_Scroll(object sender, EventArgs e)
        {
            // The range is 55 to 65, so the maximum always stays above the largest data value, 51.
            radarChart.DefaultAxis.MaxValue = tbAxisMaxValue.Value;
            radarChart.Invalidate();
        }

        private void cbxGridType_SelectedValueChanged(object sender, EventArgs e)
        {
            radarChart.GridType = (RadarGridType)cbxGridType.SelectedItem;
            // Reapplies the stored opacity after the grid type changes.
            radarChart.AreaOpacity = alpha;
            radarChart.Invalidate();
        }

        private void cbxRadarType_SelectedValueChanged(object sender, EventArgs e)
        {
            radarChart.RadarType = (RadarType)cbxRadarType.SelectedItem;
            radarChart.AreaOpacity = alpha;
            radarChart.Invalidate();
        }

        private void tbAreaOpacity_Scroll(object sender, EventArgs e)
        {
            // Scales the bar's default 0 to 10 range down to a fraction; for example, a value of 7
            // gives 0.7.
            alpha = tbAreaOpacity.Value / 10.0;
            radarChart.AreaOpacity = alpha;
            radarChart.Invalidate();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose, not during
			// finalization.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Base Form disposal releases the window handle and the child controls.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.radarChart = new MindFusion.Charting.WinForms.RadarChart();
            this.label4 = new System.Windows.Forms.Label();
            this.tbStartAngle = new System.Windows.Forms.TrackBar();
            this.chbShowDataLabels = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chbAllowRotate = new System.Windows.Forms.CheckBox();
            this.tbRadius = new System.Windows.Forms.TrackBar();
            this.tbGridDivisions = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.tbAxisMinValue = new System.Windows.Forms.TrackBar();
            this.label2 = new System.Windows.Forms.Label();
            this.tbAxisMaxValue = new System.Windows.Forms.TrackBar();
            this.label5 = new System.Windows.Forms.Label();
            this.cbxRadarType = new System.Windows.Forms.ComboBox();
            this.cbxGridType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbAreaOpacity = new System.Windows.Forms.TrackBar();
            this.label8 = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.tbStartAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbGridDivisions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAxisMinValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAxisMaxValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAreaOpacity)).BeginInit();
            this.SuspendLayout();
            // 
            // radarChart
            // 
            this.radarChart.ChartPadding = 50;
            this.radarChart.GridDivisions = 10;
            this.radarChart.LegendTitle = "Legend";
            this.radarChart.Location = new System.Drawing.Point(12, 12);
            this.radarChart.Name = "radarChart";
            this.radarChart.Padding = new System.Windows.Forms.Padding(5);
            this.radarChart.ShowCoordinates = true;
            this.radarChart.ShowLegend = true;
            this.radarChart.Size = new System.Drawing.Size(960, 437);
            this.radarChart.StartAngle = 0F;
            this.radarChart.SubtitleFontName = null;
            this.radarChart.SubtitleFontSize = null;
            this.radarChart.SubtitleFontStyle = null;
            this.radarChart.TabIndex = 0;
            this.radarChart.Text = "Radar Chart Sample";
            this.radarChart.TitleFontName = null;
            this.radarChart.TitleFontSize = null;
            this.radarChart.TitleFontStyle = null;
            this.radarChart.UniformScale = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(164, 535);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Start Angle:";
            // 
            // tbStartAngle
            // 
            this.tbStartAngle.Location = new System.Drawing.Point(164, 554);
            this.tbStartAngle.Maximum = 360;
            this.tbStartAngle.Name = "tbStartAngle";
            this.tbStartAngle.Size = new System.Drawing.Size(546, 45);
            this.tbStartAngle.TabIndex = 18;
            this.tbStartAngle.Scroll += new System.EventHandler(this.tbStartAngle_Scroll);
            // 
            // chbShowDataLabels
            // 
            this.chbShowDataLabels.AutoSize = true;
            this.chbShowDataLabels.Checked = true;
            this.chbShowDataLabels.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbShowDataLabels.Location = new System.Drawing.Point(21, 482);
            this.chbShowDataLabels.Name = "chbShowDataLabels";
            this.chbShowDataLabels.Size = new System.Drawing.Size(113, 17);
            this.chbShowDataLabels.TabIndex = 17;
            this.chbShowDataLabels.Text = "Show Data Labels";
            this.chbShowDataLabels.UseVisualStyleBackColor = true;
            this.chbShowDataLabels.CheckedChanged += new System.EventHandler(this.chbShowDataLabels_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 536);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Chart Padding:";
            // 
            // chbAllowRotate
            // 
            this.chbAllowRotate.AutoSize = true;
            this.chbAllowRotate.Checked = true;
            this.chbAllowRotate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbAllowRotate.Location = new System.Drawing.Point(21, 458);
            this.chbAllowRotate.Name = "chbAllowRotate";
            this.chbAllowRotate.Size = new System.Drawing.Size(86, 17);
            this.chbAllowRotate.TabIndex = 15;
            this.chbAllowRotate.Text = "Allow Rotate";
            this.chbAllowRotate.UseVisualStyleBackColor = true;
            this.chbAllowRotate.CheckedChanged += new System.EventHandler(this.chbAllowRotate_CheckedChanged);
            // 
            // tbRadius
            // 
            this.tbRadius.Location = new System.Drawing.Point(17, 554);
            this.tbRadius.Maximum = 90;
            this.tbRadius.Minimum = 10;
            this.tbRadius.Name = "tbRadius";
            this.tbRadius.Size = new System.Drawing.Size(104, 45);
            this.tbRadius.TabIndex = 14;
            this.tbRadius.TickFrequency = 2;
            this.tbRadius.Value = 50;
            this.tbRadius.Scroll += new System.EventHandler(this.tbRadius_Scroll);
            // 
            // tbGridDivisions
            // 
            this.tbGridDivisions.Location = new System.Drawing.Point(164, 487);
            this.tbGridDivisions.Maximum = 15;
            this.tbGridDivisions.Minimum = 5;
            this.tbGridDivisions.Name = "tbGridDivisions";
            this.tbGridDivisions.Size = new System.Drawing.Size(104, 45);
            this.tbGridDivisions.TabIndex = 20;
            this.tbGridDivisions.Value = 5;
            this.tbGridDivisions.Scroll += new System.EventHandler(this.tbGridDivisions_Scroll);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(164, 462);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Grid Divisions:";
            // 
            // tbAxisMinValue
            // 
            this.tbAxisMinValue.Location = new System.Drawing.Point(291, 487);
            this.tbAxisMinValue.Name = "tbAxisMinValue";
            this.tbAxisMinValue.Size = new System.Drawing.Size(104, 45);
            this.tbAxisMinValue.TabIndex = 22;
            this.tbAxisMinValue.Scroll += new System.EventHandler(this.tbAxisMinValue_Scroll);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(288, 462);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "Axis Min Value:";
            // 
            // tbAxisMaxValue
            // 
            this.tbAxisMaxValue.Location = new System.Drawing.Point(423, 487);
            this.tbAxisMaxValue.Maximum = 65;
            this.tbAxisMaxValue.Minimum = 55;
            this.tbAxisMaxValue.Name = "tbAxisMaxValue";
            this.tbAxisMaxValue.Size = new System.Drawing.Size(104, 45);
            this.tbAxisMaxValue.TabIndex = 24;
            this.tbAxisMaxValue.Value = 55;
            this.tbAxisMaxValue.Scroll += new System.EventHandler(this.tbAxisMaxValue_Scroll);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(423, 462);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 25;
            this.label5.Text = "Axis Max Value:";
            // 
            // cbxRadarType
            // 
            this.cbxRadarType.FormattingEnabled = true;
            this.cbxRadarType.Location = new System.Drawing.Point(815, 487);
            this.cbxRadarType.Name = "cbxRadarType";
            this.cbxRadarType.Size = new System.Drawing.Size(121, 21);
            this.cbxRadarType.TabIndex = 26;
            this.cbxRadarType.SelectedValueChanged += new System.EventHandler(this.cbxRadarType_SelectedValueChanged);
            // 
            // cbxGridType
            // 
            this.cbxGridType.FormattingEnabled = true;
            this.cbxGridType.Location = new System.Drawing.Point(815, 458);
            this.cbxGridType.Name = "cbxGridType";
            this.cbxGridType.Size = new System.Drawing.Size(121, 21);
            this.cbxGridType.TabIndex = 27;
            this.cbxGridType.SelectedValueChanged += new System.EventHandler(this.cbxGridType_SelectedValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(740, 462);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 28;
            this.label6.Text = "Grid Type:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(739, 490);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 29;
            this.label7.Text = "Radar Type:";
            // 
            // tbAreaOpacity
            // 
            this.tbAreaOpacity.Location = new System.Drawing.Point(557, 487);
            this.tbAreaOpacity.Name = "tbAreaOpacity";
            this.tbAreaOpacity.Size = new System.Drawing.Size(104, 45);
            this.tbAreaOpacity.TabIndex = 30;
            this.tbAreaOpacity.Scroll += new System.EventHandler(this.tbAreaOpacity_Scroll);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(557, 462);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 13);
            this.label8.TabIndex = 31;
            this.label8.Text = "Area Opacity:";
            // 
            // tbDescription
            // 
            this.tbDescription.BackColor = System.Drawing.Color.White;
            this.tbDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDescription.Location = new System.Drawing.Point(725, 542);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.ReadOnly = true;
            this.tbDescription.Size = new System.Drawing.Size(247, 56);
            this.tbDescription.TabIndex = 32;
            this.tbDescription.Text = "This sample demonstrates various properties of the RadarChart control. Change pro" +
    "perty values in this panel to see their effect in chart above.";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 622);
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbAreaOpacity);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbxGridType);
            this.Controls.Add(this.cbxRadarType);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbAxisMaxValue);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbAxisMinValue);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbGridDivisions);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbStartAngle);
            this.Controls.Add(this.chbShowDataLabels);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chbAllowRotate);
            this.Controls.Add(this.tbRadius);
            this.Controls.Add(this.radarChart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Text = "MindFusion.Charting Sample: Radar Chart";
            ((System.ComponentModel.ISupportInitialize)(this.tbStartAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbGridDivisions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAxisMinValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAxisMaxValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAreaOpacity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
