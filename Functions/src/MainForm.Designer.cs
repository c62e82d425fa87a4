namespace MindFusion.Gauges.WinForms.Samples.CS.Functions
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
            MindFusion.Gauges.OvalScale ovalScale1 = new MindFusion.Gauges.OvalScale();
            MindFusion.Gauges.MajorTickSettings majorTickSettings1 = new MindFusion.Gauges.MajorTickSettings();
            MindFusion.Gauges.MiddleTickSettings middleTickSettings1 = new MindFusion.Gauges.MiddleTickSettings();
            MindFusion.Gauges.Pointer pointer1 = new MindFusion.Gauges.Pointer();
            MindFusion.Gauges.Range range1 = new MindFusion.Gauges.Range();
            MindFusion.Gauges.Range range2 = new MindFusion.Gauges.Range();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbLinear = new System.Windows.Forms.RadioButton();
            this.rbCustom = new System.Windows.Forms.RadioButton();
            this.rbLog = new System.Windows.Forms.RadioButton();
            this.gauge = new MindFusion.Gauges.WinForms.OvalGauge();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 274);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(465, 119);
            this.panel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbLinear);
            this.groupBox1.Controls.Add(this.rbCustom);
            this.groupBox1.Controls.Add(this.rbLog);
            this.groupBox1.Location = new System.Drawing.Point(12, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 100);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Value distribution";
            // 
            // rbLinear
            // 
            this.rbLinear.AutoSize = true;
            this.rbLinear.Location = new System.Drawing.Point(8, 19);
            this.rbLinear.Name = "rbLinear";
            this.rbLinear.Size = new System.Drawing.Size(54, 17);
            this.rbLinear.TabIndex = 1;
            this.rbLinear.TabStop = true;
            this.rbLinear.Text = "Linear";
            this.rbLinear.UseVisualStyleBackColor = true;
            this.rbLinear.CheckedChanged += new System.EventHandler(this.rbLinear_CheckedChanged);
            // 
            // rbCustom
            // 
            this.rbCustom.AutoSize = true;
            this.rbCustom.Location = new System.Drawing.Point(8, 67);
            this.rbCustom.Name = "rbCustom";
            this.rbCustom.Size = new System.Drawing.Size(115, 17);
            this.rbCustom.TabIndex = 3;
            this.rbCustom.TabStop = true;
            this.rbCustom.Text = "Custom (Quadratic)";
            this.rbCustom.UseVisualStyleBackColor = true;
            this.rbCustom.CheckedChanged += new System.EventHandler(this.rbCustom_CheckedChanged);
            // 
            // rbLog
            // 
            this.rbLog.AutoSize = true;
            this.rbLog.Location = new System.Drawing.Point(8, 43);
            this.rbLog.Name = "rbLog";
            this.rbLog.Size = new System.Drawing.Size(79, 17);
            this.rbLog.TabIndex = 2;
            this.rbLog.TabStop = true;
            this.rbLog.Text = "Logarithmic";
            this.rbLog.UseVisualStyleBackColor = true;
            this.rbLog.CheckedChanged += new System.EventHandler(this.rbLog_CheckedChanged);
            // 
            // gauge
            // 
            this.gauge.CacheVisuals = false;
            this.gauge.Location = new System.Drawing.Point(44, 12);
            this.gauge.Name = "gauge";
            ovalScale1.EndAngle = 352F;
            ovalScale1.EndWidth = new MindFusion.Gauges.Length(18F, MindFusion.Gauges.LengthType.Relative);
            ovalScale1.Fill = new MindFusion.Drawing.SolidBrush("#00000000");
            majorTickSettings1.Fill = new MindFusion.Drawing.SolidBrush("#FF000000");
            majorTickSettings1.FontFamily = "Tahoma";
            majorTickSettings1.FontSize = new MindFusion.Gauges.Length(11F, MindFusion.Gauges.LengthType.Relative);
            majorTickSettings1.LabelAlignment = MindFusion.Gauges.Alignment.InnerCenter;
            majorTickSettings1.LabelOffset = new MindFusion.Gauges.Length(-10F, MindFusion.Gauges.LengthType.Relative);
            majorTickSettings1.LabelRotation = MindFusion.Gauges.LabelRotation.Auto;
            majorTickSettings1.Stroke = new MindFusion.Drawing.Pen("0/#FF000000/0/0/0//0/0/10/");
            majorTickSettings1.TickAlignment = MindFusion.Gauges.Alignment.InnerCenter;
            majorTickSettings1.TickHeight = new MindFusion.Gauges.Length(1F);
            majorTickSettings1.TickShape = MindFusion.Gauges.TickShape.Line;
            majorTickSettings1.TickWidth = new MindFusion.Gauges.Length(3F, MindFusion.Gauges.LengthType.Relative);
            ovalScale1.MajorTickSettings = majorTickSettings1;
            middleTickSettings1.ShowLabels = false;
            middleTickSettings1.ShowMaxValueTick = MindFusion.Gauges.DisplayType.Never;
            middleTickSettings1.ShowTicks = false;
            ovalScale1.MiddleTickSettings = middleTickSettings1;
            ovalScale1.Name = "MainScale";
            pointer1.IsInteractive = true;
            pointer1.Margin = new MindFusion.Thickness(0F, 0F, 0.4F, 0.925F);
            pointer1.Name = "ScalePointer";
            pointer1.PointerHeight = new MindFusion.Gauges.Length(10F, MindFusion.Gauges.LengthType.Relative);
            ovalScale1.Pointers.Add(pointer1);
            range1.Alignment = MindFusion.Gauges.Alignment.InnerCenter;
            range1.EndWidth = new MindFusion.Gauges.Length(0F, MindFusion.Gauges.LengthType.Relative);
            range1.Fill = new MindFusion.Drawing.SolidBrush("#FF4682B4");
            range1.Margin = new MindFusion.Thickness(0F, 0F, 0F, 0F);
            range1.MaxValue = 50F;
            range1.StartWidth = new MindFusion.Gauges.Length(4F, MindFusion.Gauges.LengthType.Relative);
            range1.StrokeInside = false;
            range1.StrokeOutside = false;
            range2.Alignment = MindFusion.Gauges.Alignment.InnerCenter;
            range2.EndWidth = new MindFusion.Gauges.Length(4F, MindFusion.Gauges.LengthType.Relative);
            range2.Fill = new MindFusion.Drawing.SolidBrush("#FF4682B4");
            range2.Margin = new MindFusion.Thickness(0F, 0F, 0F, 0F);
            range2.MaxValue = 100F;
            range2.MinValue = 50F;
            range2.StartWidth = new MindFusion.Gauges.Length(0F, MindFusion.Gauges.LengthType.Relative);
            range2.StrokeInside = false;
            range2.StrokeOutside = false;
            ovalScale1.Ranges.Add(range1);
            ovalScale1.Ranges.Add(range2);
            ovalScale1.ScaleRelativeCenter = ((System.Drawing.PointF)(resources.GetObject("ovalScale1.ScaleRelativeCenter")));
            ovalScale1.ScaleRelativeRadius = 0.75F;
            ovalScale1.StartAngle = 188F;
            ovalScale1.StartWidth = new MindFusion.Gauges.Length(18F, MindFusion.Gauges.LengthType.Relative);
            ovalScale1.Stroke = new MindFusion.Drawing.Pen("0/#00808080/0/0/0//0/0/10/");
            this.gauge.Scales.Add(ovalScale1);
            this.gauge.Size = new System.Drawing.Size(356, 256);
            this.gauge.TabIndex = 1;
            this.gauge.Text = "gauge";
            this.gauge.PrepaintBackground += new System.EventHandler<MindFusion.Gauges.PrepaintEventArgs>(this.gauge_PrepaintBackground);
            this.gauge.PrepaintForeground += new System.EventHandler<MindFusion.Gauges.PrepaintEventArgs>(this.gauge_PrepaintForeground);
            this.gauge.PrepaintPointer += new System.EventHandler<MindFusion.Gauges.PrepaintEventArgs>(this.gauge_PrepaintPointer);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gauge);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(465, 274);
            this.panel2.TabIndex = 2;
            this.panel2.Resize += new System.EventHandler(this.panel2_Resize);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 393);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "MindFusion.Gauges Sample: Functions";
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private OvalGauge gauge;
        private System.Windows.Forms.RadioButton rbLinear;
        private System.Windows.Forms.RadioButton rbCustom;
        private System.Windows.Forms.RadioButton rbLog;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel2;
    }
}
