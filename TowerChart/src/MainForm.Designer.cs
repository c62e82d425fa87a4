namespace TowerChart
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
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
            this.chbShowDataLabels = new System.Windows.Forms.CheckBox();
            this.chbShowLegend = new System.Windows.Forms.CheckBox();
            this.marginsLbl = new System.Windows.Forms.Label();
            this.tbMargins = new System.Windows.Forms.TrackBar();
            this.paddingLbl = new System.Windows.Forms.Label();
            this.tbPadding = new System.Windows.Forms.TrackBar();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.layoutLbl = new System.Windows.Forms.Label();
            this.layoutCombo = new System.Windows.Forms.ComboBox();
            this.shapeCombo = new System.Windows.Forms.ComboBox();
            this.shapeLbl = new System.Windows.Forms.Label();
            this.towerChart = new MindFusion.Charting.WinForms.TowerChart();
            this.addLeftBtn = new System.Windows.Forms.Button();
            this.addRightBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.tbMargins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPadding)).BeginInit();
            this.SuspendLayout();
            // 
            // chbShowDataLabels
            // 
            this.chbShowDataLabels.AutoSize = true;
            this.chbShowDataLabels.Checked = true;
            this.chbShowDataLabels.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbShowDataLabels.Location = new System.Drawing.Point(350, 649);
            this.chbShowDataLabels.Margin = new System.Windows.Forms.Padding(4);
            this.chbShowDataLabels.Name = "chbShowDataLabels";
            this.chbShowDataLabels.Size = new System.Drawing.Size(144, 21);
            this.chbShowDataLabels.TabIndex = 24;
            this.chbShowDataLabels.Text = "Show Data Labels";
            this.chbShowDataLabels.UseVisualStyleBackColor = true;
            this.chbShowDataLabels.CheckedChanged += new System.EventHandler(this.chbShowDataLabels_CheckedChanged);
            // 
            // chbShowLegend
            // 
            this.chbShowLegend.AutoSize = true;
            this.chbShowLegend.Checked = true;
            this.chbShowLegend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbShowLegend.Location = new System.Drawing.Point(350, 681);
            this.chbShowLegend.Margin = new System.Windows.Forms.Padding(4);
            this.chbShowLegend.Name = "chbShowLegend";
            this.chbShowLegend.Size = new System.Drawing.Size(116, 21);
            this.chbShowLegend.TabIndex = 23;
            this.chbShowLegend.Text = "Show Legend";
            this.chbShowLegend.UseVisualStyleBackColor = true;
            this.chbShowLegend.CheckedChanged += new System.EventHandler(this.chbShowLegend_CheckedChanged);
            // 
            // marginsLbl
            // 
            this.marginsLbl.AutoSize = true;
            this.marginsLbl.Location = new System.Drawing.Point(524, 649);
            this.marginsLbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.marginsLbl.Name = "marginsLbl";
            this.marginsLbl.Size = new System.Drawing.Size(58, 17);
            this.marginsLbl.TabIndex = 33;
            this.marginsLbl.Text = "Margins";
            // 
            // tbMargins
            // 
            this.tbMargins.Location = new System.Drawing.Point(592, 649);
            this.tbMargins.Margin = new System.Windows.Forms.Padding(4);
            this.tbMargins.Maximum = 400;
            this.tbMargins.Minimum = 200;
            this.tbMargins.Name = "tbMargins";
            this.tbMargins.Size = new System.Drawing.Size(139, 56);
            this.tbMargins.TabIndex = 31;
            this.tbMargins.Value = 250;
            this.tbMargins.Scroll += new System.EventHandler(this.tbMargins_Scroll);
            // 
            // paddingLbl
            // 
            this.paddingLbl.AutoSize = true;
            this.paddingLbl.Location = new System.Drawing.Point(522, 705);
            this.paddingLbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.paddingLbl.Name = "paddingLbl";
            this.paddingLbl.Size = new System.Drawing.Size(60, 17);
            this.paddingLbl.TabIndex = 26;
            this.paddingLbl.Text = "Padding";
            // 
            // tbPadding
            // 
            this.tbPadding.Location = new System.Drawing.Point(592, 705);
            this.tbPadding.Margin = new System.Windows.Forms.Padding(4);
            this.tbPadding.Maximum = 40;
            this.tbPadding.Name = "tbPadding";
            this.tbPadding.Size = new System.Drawing.Size(139, 56);
            this.tbPadding.TabIndex = 25;
            this.tbPadding.Scroll += new System.EventHandler(this.tbPadding_Scroll);
            // 
            // tbDescription
            // 
            this.tbDescription.BackColor = System.Drawing.Color.White;
            this.tbDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDescription.Location = new System.Drawing.Point(773, 649);
            this.tbDescription.Margin = new System.Windows.Forms.Padding(4);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.ReadOnly = true;
            this.tbDescription.Size = new System.Drawing.Size(658, 93);
            this.tbDescription.TabIndex = 38;
            this.tbDescription.Text = "This sample demonstrates various properties of the TowerChart control. Change property values in this panel to see their effect in chart above.";
            // 
            // layoutLbl
            // 
            this.layoutLbl.AutoSize = true;
            this.layoutLbl.Location = new System.Drawing.Point(13, 649);
            this.layoutLbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.layoutLbl.Name = "layoutLbl";
            this.layoutLbl.Size = new System.Drawing.Size(51, 17);
            this.layoutLbl.TabIndex = 39;
            this.layoutLbl.Text = "Layout";
            // 
            // layoutCombo
            // 
            this.layoutCombo.FormattingEnabled = true;
            this.layoutCombo.Items.AddRange(new object[] {
            "Interleave",
            "Stack",
            "Timeline"});
            this.layoutCombo.Location = new System.Drawing.Point(16, 672);
            this.layoutCombo.Name = "layoutCombo";
            this.layoutCombo.Size = new System.Drawing.Size(121, 24);
            this.layoutCombo.TabIndex = 40;
            this.layoutCombo.SelectedIndexChanged += new System.EventHandler(this.layoutCombo_SelectedIndexChanged);
            // 
            // shapeCombo
            // 
            this.shapeCombo.FormattingEnabled = true;
            this.shapeCombo.Items.AddRange(new object[] {
            "Triangle",
            "Rectangle"});
            this.shapeCombo.Location = new System.Drawing.Point(171, 672);
            this.shapeCombo.Name = "shapeCombo";
            this.shapeCombo.Size = new System.Drawing.Size(121, 24);
            this.shapeCombo.TabIndex = 42;
            this.shapeCombo.SelectedIndexChanged += new System.EventHandler(this.shapeCombo_SelectedIndexChanged);
            // 
            // shapeLbl
            // 
            this.shapeLbl.AutoSize = true;
            this.shapeLbl.Location = new System.Drawing.Point(168, 649);
            this.shapeLbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.shapeLbl.Name = "shapeLbl";
            this.shapeLbl.Size = new System.Drawing.Size(49, 17);
            this.shapeLbl.TabIndex = 41;
            this.shapeLbl.Text = "Shape";
            // 
            // towerChart
            // 
            this.towerChart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.towerChart.LegendTitle = "Legend";
            this.towerChart.Location = new System.Drawing.Point(4, 7);
            this.towerChart.Margin = new System.Windows.Forms.Padding(4);
            this.towerChart.Name = "towerChart";
            this.towerChart.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.towerChart.Range = 5D;
            this.towerChart.ShowLegend = true;
            this.towerChart.Size = new System.Drawing.Size(1428, 610);
            this.towerChart.SubtitleFontName = null;
            this.towerChart.SubtitleFontSize = null;
            this.towerChart.SubtitleFontStyle = null;
            this.towerChart.TabIndex = 0;
            this.towerChart.Text = "towerChart1";
            this.towerChart.TitleFontName = null;
            this.towerChart.TitleFontSize = null;
            this.towerChart.TitleFontStyle = null;
            // 
            // addLeftBtn
            // 
            this.addLeftBtn.Location = new System.Drawing.Point(16, 718);
            this.addLeftBtn.Name = "addLeftBtn";
            this.addLeftBtn.Size = new System.Drawing.Size(121, 35);
            this.addLeftBtn.TabIndex = 43;
            this.addLeftBtn.Text = "Add Left";
            this.addLeftBtn.UseVisualStyleBackColor = true;
            this.addLeftBtn.Click += new System.EventHandler(this.addLeftBtn_Click);
            // 
            // addRightBtn
            // 
            this.addRightBtn.Location = new System.Drawing.Point(171, 718);
            this.addRightBtn.Name = "addRightBtn";
            this.addRightBtn.Size = new System.Drawing.Size(121, 35);
            this.addRightBtn.TabIndex = 44;
            this.addRightBtn.Text = "Add Right";
            this.addRightBtn.UseVisualStyleBackColor = true;
            this.addRightBtn.Click += new System.EventHandler(this.addRightBtn_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1460, 777);
            this.Controls.Add(this.addRightBtn);
            this.Controls.Add(this.addLeftBtn);
            this.Controls.Add(this.shapeCombo);
            this.Controls.Add(this.shapeLbl);
            this.Controls.Add(this.layoutCombo);
            this.Controls.Add(this.layoutLbl);
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.marginsLbl);
            this.Controls.Add(this.tbMargins);
            this.Controls.Add(this.paddingLbl);
            this.Controls.Add(this.tbPadding);
            this.Controls.Add(this.chbShowDataLabels);
            this.Controls.Add(this.chbShowLegend);
            this.Controls.Add(this.towerChart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MainForm";
            this.Text = "MindFusion.Charting Sample: Tower Chart";
            ((System.ComponentModel.ISupportInitialize)(this.tbMargins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPadding)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MindFusion.Charting.WinForms.TowerChart towerChart;
        private System.Windows.Forms.CheckBox chbShowDataLabels;
        private System.Windows.Forms.CheckBox chbShowLegend;
        private System.Windows.Forms.Label marginsLbl;
        private System.Windows.Forms.TrackBar tbMargins;
        private System.Windows.Forms.Label paddingLbl;
        private System.Windows.Forms.TrackBar tbPadding;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Label layoutLbl;
        private System.Windows.Forms.ComboBox layoutCombo;
        private System.Windows.Forms.ComboBox shapeCombo;
        private System.Windows.Forms.Label shapeLbl;
        private System.Windows.Forms.Button addLeftBtn;
        private System.Windows.Forms.Button addRightBtn;
    }
}
