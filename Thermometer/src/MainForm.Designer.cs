namespace MindFusion.Gauges.WinForms.Samples.CS.Thermometer
{
    using MindFusion.Drawing;
    using System.ComponentModel;
    using System.Drawing;

    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        // <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            MindFusion.Gauges.LinearScale linearScale1 = new MindFusion.Gauges.LinearScale();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            MindFusion.Gauges.MajorTickSettings majorTickSettings1 = new MindFusion.Gauges.MajorTickSettings();
            MindFusion.Gauges.MiddleTickSettings middleTickSettings1 = new MindFusion.Gauges.MiddleTickSettings();
            MindFusion.Gauges.LinearScale linearScale2 = new MindFusion.Gauges.LinearScale();
            MindFusion.Gauges.MajorTickSettings majorTickSettings2 = new MindFusion.Gauges.MajorTickSettings();
            MindFusion.Gauges.MiddleTickSettings middleTickSettings2 = new MindFusion.Gauges.MiddleTickSettings();
            MindFusion.Gauges.Pointer pointer1 = new MindFusion.Gauges.Pointer();
            this.g = new MindFusion.Gauges.WinForms.LinearGauge();
            this.SuspendLayout();
            // 
            // g
            // 
            this.g.Location = new System.Drawing.Point(199, 12);
            this.g.Name = "g";
            this.g.Orientation = MindFusion.Gauges.Orientation.Vertical;
            // linearScale1
            // 
            linearScale1.Bounds = ((System.Drawing.RectangleF)(resources.GetObject("linearScale1.Bounds")));
            linearScale1.Fill = new MindFusion.Drawing.SolidBrush("#00000000");
            linearScale1.Height = double.NaN;
            majorTickSettings1.FontStyle = System.Drawing.FontStyle.Regular;
            majorTickSettings1.LabelForeground = System.Drawing.Color.White;
            majorTickSettings1.Stroke = new MindFusion.Drawing.Pen("0/#FFFFFFFF/0/0/0//0/0/10/");
            majorTickSettings1.TickAlignment = MindFusion.Gauges.Alignment.Inside;
            majorTickSettings1.TickShape = MindFusion.Gauges.TickShape.Line;
            linearScale1.MajorTickSettings = majorTickSettings1;
            linearScale1.Margin = new MindFusion.Thickness(0.1428571F, 0.04545455F, 0.1428571F, 0.04545455F, true);
            middleTickSettings1.Count = 5;
            middleTickSettings1.ShowLabels = false;
            middleTickSettings1.Stroke = null;
            middleTickSettings1.TickAlignment = MindFusion.Gauges.Alignment.Inside;
            middleTickSettings1.TickShape = MindFusion.Gauges.TickShape.Line;
            linearScale1.MiddleTickSettings = middleTickSettings1;
            linearScale1.RenderSize = new System.Drawing.SizeF(85.71429F, 290.9091F);
            linearScale1.Stroke = new MindFusion.Drawing.Pen("0/#FFFFFFFF/0/0/0//0/0/10/");
            linearScale1.Top = new MindFusion.Gauges.Length(8F, MindFusion.Gauges.LengthType.Percent);
            linearScale1.X = 0D;
            linearScale1.Y = 0D;
            // linearScale2
            // 
            linearScale2.Bounds = ((System.Drawing.RectangleF)(resources.GetObject("linearScale2.Bounds")));
            linearScale2.Fill = new MindFusion.Drawing.SolidBrush("#00FFFFFF");
            linearScale2.Height = double.NaN;
            majorTickSettings2.FontStyle = System.Drawing.FontStyle.Regular;
            majorTickSettings2.LabelAlignment = MindFusion.Gauges.Alignment.Outside;
            majorTickSettings2.LabelForeground = System.Drawing.Color.White;
            majorTickSettings2.Stroke = new MindFusion.Drawing.Pen("0/#FFFFFFFF/0/0/0//0/0/10/");
            majorTickSettings2.TickAlignment = MindFusion.Gauges.Alignment.Outside;
            majorTickSettings2.TickShape = MindFusion.Gauges.TickShape.Line;
            linearScale2.MajorTickSettings = majorTickSettings2;
            linearScale2.Margin = new MindFusion.Thickness(0.1428571F, 0.04545455F, 0.1428571F, 0.04545455F, true);
            linearScale2.MaxValue = 212F;
            middleTickSettings2.Count = 5;
            middleTickSettings2.ShowLabels = false;
            middleTickSettings2.Stroke = new MindFusion.Drawing.Pen("0/#FFFFFFFF/0/0/0//0/0/10/");
            middleTickSettings2.TickAlignment = MindFusion.Gauges.Alignment.Outside;
            middleTickSettings2.TickShape = MindFusion.Gauges.TickShape.Line;
            linearScale2.MiddleTickSettings = middleTickSettings2;
            linearScale2.MinValue = 32F;
            pointer1.Bounds = ((System.Drawing.RectangleF)(resources.GetObject("pointer1.Bounds")));
            pointer1.CustomShape = null;
            pointer1.Fill = new MindFusion.Drawing.LinearGradientBrush("360;#FFFF0000;#FFA52A2A;0;0;0;0;");
            pointer1.Height = double.NaN;
            pointer1.Margin = new MindFusion.Thickness(0F, 0F, 0F, 0F, true);
            pointer1.RenderSize = new System.Drawing.SizeF(12.85714F, 12.85714F);
            pointer1.X = 0D;
            pointer1.Y = 0D;
            linearScale2.Pointers.Add(pointer1);
            linearScale2.RenderSize = new System.Drawing.SizeF(85.71429F, 290.9091F);
            linearScale2.Stroke = new MindFusion.Drawing.Pen("0/#FFFFFFFF/0/0/0//0/0/10/");
            linearScale2.Top = new MindFusion.Gauges.Length(8F, MindFusion.Gauges.LengthType.Percent);
            linearScale2.X = 0D;
            linearScale2.Y = 0D;
            this.g.Scales.Add(linearScale1);
            this.g.Scales.Add(linearScale2);
            this.g.Size = new System.Drawing.Size(120, 320);
            this.g.TabIndex = 0;
            this.g.Text = "linearGauge1";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 353);
            this.Controls.Add(this.g);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "MindFusion.Gauges Sample: Thermometer";
            
            this.ResumeLayout(false);

        }

        #endregion

        private LinearGauge g;
    }
}
