using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Resources;
using MindFusion.Gauges;
using MindFusion.Gauges.WinForms;
 
namespace MindFusion.Gauges.WinForms.Samples.CS.Compass
{
	/// <summary>
	/// Represents the main form of the sample.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The gauge holds two scales, both spanning 360 degrees; the main scale starts 15 degrees
        /// after the inner one, at 285 against 270.
        /// </summary>
        private OvalGauge compass;
 
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Here components stays null unless the designer adds components; the gauge is
            // disposed through Controls by the base call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            MindFusion.Gauges.OvalScale mainScale = new MindFusion.Gauges.OvalScale();
            MindFusion.Gauges.MajorTickSettings mainMajorTicks = new MindFusion.Gauges.MajorTickSettings();
            MindFusion.Gauges.MiddleTickSettings mainMiddleTicks = new MindFusion.Gauges.MiddleTickSettings();
            MindFusion.Gauges.MinorTickSettings mainMinorTicks = new MindFusion.Gauges.MinorTickSettings();
            MindFusion.Gauges.OvalScale innerScale = new MindFusion.Gauges.OvalScale();
            MindFusion.Gauges.MajorTickSettings innerMajorTicks = new MindFusion.Gauges.MajorTickSettings();
            MindFusion.Gauges.MiddleTickSettings innerMiddleTicks = new MindFusion.Gauges.MiddleTickSettings();
            MindFusion.Gauges.Pointer mainPointer = new MindFusion.Gauges.Pointer();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.compass = new OvalGauge();
            this.SuspendLayout();
            // 
            // compass
            // 
            this.compass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.compass.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.compass.Location = new System.Drawing.Point(0, 0);
            this.compass.Name = "compass";
            mainScale.EndAngle = 645F;
            mainScale.EndWidth = new MindFusion.Gauges.Length(5F, MindFusion.Gauges.LengthType.Relative);
            mainScale.Fill = new MindFusion.Drawing.SolidBrush("#00FFFFFF");
            mainMajorTicks.Count = 12;
            mainMajorTicks.FontFamily = "Times New Roman";
            mainMajorTicks.FontSize = new MindFusion.Gauges.Length(20F, MindFusion.Gauges.LengthType.Relative);
            mainMajorTicks.ShowLabels = false;
            mainMajorTicks.Stroke = new MindFusion.Drawing.Pen("0/#FF202020/0/0/0//0/0/10/");
            mainMajorTicks.TickAlignment = MindFusion.Gauges.Alignment.OuterInside;
            mainMajorTicks.TickShape = MindFusion.Gauges.TickShape.Line;
            mainMajorTicks.TickWidth = new MindFusion.Gauges.Length(100F, MindFusion.Gauges.LengthType.Relative);
            mainScale.MajorTickSettings = mainMajorTicks;
            mainScale.Margin = new MindFusion.Thickness(0.075F, 0.075F, 0.07499997F, 0.07499997F);
            mainScale.MaxValue = 360F;
            mainMiddleTicks.Count = 6;
            mainMiddleTicks.FontFamily = "Times New Roman";
            mainMiddleTicks.ShowLabels = false;
            mainMiddleTicks.Stroke = new MindFusion.Drawing.Pen("0/#FF202020/0/0/0//0/0/10/");
            mainMiddleTicks.TickAlignment = MindFusion.Gauges.Alignment.OuterInside;
            mainMiddleTicks.TickShape = MindFusion.Gauges.TickShape.Line;
            mainMiddleTicks.TickWidth = new MindFusion.Gauges.Length(8F, MindFusion.Gauges.LengthType.Relative);
            mainScale.MiddleTickSettings = mainMiddleTicks;
            mainMinorTicks.Count = 5;
            mainMinorTicks.ShowTicks = true;
            mainMinorTicks.Stroke = new MindFusion.Drawing.Pen("0/#FF202020/0/0/0//0/0/10/");
            mainMinorTicks.TickAlignment = MindFusion.Gauges.Alignment.OuterInside;
            mainMinorTicks.TickShape = MindFusion.Gauges.TickShape.Line;
            mainMinorTicks.TickWidth = new MindFusion.Gauges.Length(4F, MindFusion.Gauges.LengthType.Relative);
            mainScale.MinorTickSettings = mainMinorTicks;
            mainScale.Name = "MainScale";
            mainScale.ScaleRelativeRadius = 0.5743F;
            mainScale.StartAngle = 285F;
            mainScale.StartWidth = new MindFusion.Gauges.Length(5F, MindFusion.Gauges.LengthType.Relative);
            mainScale.Stroke = new MindFusion.Drawing.Pen("0/#FF202020/0/0/0//0/0/10/");
            innerScale.EndAngle = 630F;
            innerScale.EndWidth = new MindFusion.Gauges.Length(5F, MindFusion.Gauges.LengthType.Relative);
            innerScale.Fill = new MindFusion.Drawing.SolidBrush("#00FFFFFF");
            innerMajorTicks.Count = 4;
            innerMajorTicks.FontFamily = "Times New Roman";
            innerMajorTicks.FontSize = new MindFusion.Gauges.Length(14F, MindFusion.Gauges.LengthType.Relative);
            innerMajorTicks.LabelAlignment = MindFusion.Gauges.Alignment.CenterCenter;
            innerMajorTicks.LabelOffset = new MindFusion.Gauges.Length(-10F, MindFusion.Gauges.LengthType.Relative);
            innerMajorTicks.LabelRotation = MindFusion.Gauges.LabelRotation.Auto;
            innerMajorTicks.ShowMaxValueTick = MindFusion.Gauges.DisplayType.Never;
            innerMajorTicks.TickShape = MindFusion.Gauges.TickShape.Ellipse;
            innerScale.MajorTickSettings = innerMajorTicks;
            innerScale.Margin = new MindFusion.Thickness(0.075F, 0.075F, 0.07499997F, 0.07499997F);
            innerScale.MaxValue = 360F;
            innerMiddleTicks.FontFamily = "Times New Roman";
            innerMiddleTicks.FontStyle = System.Drawing.FontStyle.Bold;
            innerMiddleTicks.LabelAlignment = MindFusion.Gauges.Alignment.CenterCenter;
            innerMiddleTicks.LabelOffset = new MindFusion.Gauges.Length(-7F, MindFusion.Gauges.LengthType.Relative);
            innerMiddleTicks.LabelRotation = MindFusion.Gauges.LabelRotation.Auto;
            innerMiddleTicks.ShowTicks = false;
            innerMiddleTicks.TickShape = MindFusion.Gauges.TickShape.Ellipse;
            innerScale.MiddleTickSettings = innerMiddleTicks;
            innerScale.Name = "InnerScale";
            mainPointer.IsInteractive = true;
            mainPointer.Margin = new MindFusion.Thickness(0F, 0F, 0.1999999F, 0.92F);
            mainPointer.Name = "MainPointer";
            mainPointer.PointerOffset = new MindFusion.Gauges.Length(90F, MindFusion.Gauges.LengthType.Relative);
            mainPointer.PointerWidth = new MindFusion.Gauges.Length(200F, MindFusion.Gauges.LengthType.Relative);
            mainPointer.Shape = MindFusion.Gauges.PointerShape.Custom;
            innerScale.Pointers.Add(mainPointer);
            innerScale.ScaleRelativeRadius = 0.4F;
            innerScale.StartAngle = 270F;
            innerScale.StartWidth = new MindFusion.Gauges.Length(5F, MindFusion.Gauges.LengthType.Relative);
            innerScale.Stroke = new MindFusion.Drawing.Pen("0/#FF202020/0/0/0//0/0/10/");
            this.compass.Scales.Add(mainScale);
            this.compass.Scales.Add(innerScale);
            this.compass.Size = new System.Drawing.Size(592, 366);
            this.compass.TabIndex = 0;
            this.compass.Text = "compass";
            this.compass.PrepaintBackground += new System.EventHandler<MindFusion.Gauges.PrepaintEventArgs>(this.compass_PrepaintBackground);
            this.compass.PrepaintForeground += new System.EventHandler<MindFusion.Gauges.PrepaintEventArgs>(this.compass_PrepaintForeground);
            this.compass.PrepaintScale += new System.EventHandler<MindFusion.Gauges.PrepaintEventArgs>(this.compass_PrepaintScale);
            this.compass.PaintPointer += new System.EventHandler<MindFusion.Gauges.CustomPaintEventArgs>(this.compass_PaintPointer);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 366);
            this.Controls.Add(this.compass);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "MindFusion.Gauges Sample: Compass";
            this.ResumeLayout(false);
        }
		#endregion
 
		public MainForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
            // setup compass gauge range display
			for(int value = 15; value <= 345; value += 30)
			{
				MindFusion.Gauges.Range range = new MindFusion.Gauges.Range();

				// Gives 12 bands 15 degrees wide, 15 to 30, 45 to 60 and so on, the last one
				// ending at 360, the scale maximum.
				range.MinValue = value;
				range.MaxValue = value + 15;
				
				range.Fill = new MindFusion.Drawing.SolidBrush(Color.FromArgb(255, 64, 64, 64));
				range.Stroke = new MindFusion.Drawing.Pen(Color.FromArgb(255, 32, 32, 32));
				range.Alignment = MindFusion.Gauges.Alignment.OuterCenter;

				// Scales[1] is the inner scale only because it was added second in
				// InitializeComponent; changing that order moves these ranges and the labels.
				compass.Scales[1].Ranges.Add(range);
			}
            compass.Scales[1].QueryLabelValue += new EventHandler<MindFusion.Gauges.QueryLabelValueEventArgs>(InnerScale_QueryLabelValue);
 		}
		
        /// <summary>
        /// Handles the drawing of direction labels. Whenever scale query the
        /// value of each label this handler is called, and the value which
        /// will be drawn is patched with a short string representing the correct
        /// compass direction.
        /// </summary>
        private void InnerScale_QueryLabelValue(object sender, MindFusion.Gauges.QueryLabelValueEventArgs e)
        {
            // if the value of this label is 0 degrees we will set its value
            // to N - north. Then scale tick settings will draw "N" at that
            // position. Similarly for the rest of the directions.
            if (e.CalculatedLabelValue == 0)
            {
                // Only these eight exact values are renamed; any other label keeps its calculated
                // number.
                e.NewValue = "N";
            }
            if (e.CalculatedLabelValue == 45)
            {
                e.NewValue = "NE";
            }
            if (e.CalculatedLabelValue == 90)
            {
                e.NewValue = "E";
            }
            if (e.CalculatedLabelValue == 135)
            {
                e.NewValue = "SE";
            }
            if (e.CalculatedLabelValue == 180)
            {
                e.NewValue = "S";
            }
            if (e.CalculatedLabelValue == 225)
            {
                e.NewValue = "SW";
            }
            if (e.CalculatedLabelValue == 270)
            {
                e.NewValue = "W";
            }
            if (e.CalculatedLabelValue == 315)
            {
                e.NewValue = "NW";
            }

        }

        /// <summary>
        /// Handles the event of the gauge which prepaints background elements.
        /// </summary>
        private void compass_PrepaintBackground(object sender, MindFusion.Gauges.PrepaintEventArgs e) 
		{
            // indicate we do not want the default draw to be called
            e.CancelDefaultPainting = true;

            // calculate the rect where the element will be drawn
            RectangleF rect = new RectangleF(0, 0, e.Element.RenderSize.Width, e.Element.RenderSize.Height);
 
			// create gradient brush to paint real metal rims
			LinearGradientBrush brush = new LinearGradientBrush(new Point(0, 0), new PointF(rect.Right, rect.Bottom), Color.FromArgb(255, 148, 148, 148), Color.FromArgb(255, 48, 48, 48));
			Blend blend = new Blend();
			// The first and last 20 percent stay pure start and end colour, with the ramp only in
			// the middle 60 percent.
			blend.Positions = new float[]{0, 0.2f, 0.8f, 1};
			blend.Factors = new float[]{0, 0, 1, 1};
			brush.Blend = blend;
			e.Graphics.FillEllipse(brush, rect);
			brush.Dispose();			

			// decrease rim size
			rect.Inflate(-0.013f * rect.Width, -0.013f * rect.Height);
			
			// draw second gradient filling smaller between the same rims
			brush = new LinearGradientBrush(new PointF(rect.Right, rect.Bottom), new Point(0, 0), Color.FromArgb(255, 148, 148, 148), Color.FromArgb(255, 48, 48, 48));
			// Start and end points are swapped, so the inner ring shades opposite to the outer
			// one.
			brush.Blend = blend;
			e.Graphics.FillEllipse(brush, rect);
			brush.Dispose();

			// decrease rim size again
			rect.Inflate(-0.013f * rect.Width, -0.013f * rect.Height);
			
			// draw compass face which is smaller that previous two
			Brush solidBrush = new SolidBrush(Color.FromArgb(255, 222, 222, 222));
			// The face is painted last so it covers the middle of both rims; each Inflate removes
			// 1.3 percent of the width from each side, 6.5 px on a 500 px gauge.
			e.Graphics.FillEllipse(solidBrush, rect);
			solidBrush.Dispose();
		}
 
        /// <summary>
        /// Handles the event of the gauge which prepaints foreground elements.
        /// </summary>
        private void compass_PrepaintForeground(object sender, MindFusion.Gauges.PrepaintEventArgs e)
        {
            // indicate we do not want the default draw to be called
            e.CancelDefaultPainting = true;

            // we will paint glare over the compass glass to simulate a window
            // with a real glass or transparent plastic
            RectangleF rect = new RectangleF(0, 0, e.Element.RenderSize.Width, e.Element.RenderSize.Height);

            // elliptic path used by the glare gradients
            System.Drawing.Drawing2D.GraphicsPath path = new GraphicsPath();
            path.AddEllipse(rect);

            // create brush with a path gradient
            MindFusion.Drawing.PathGradientBrush gradientBrush = new MindFusion.Drawing.PathGradientBrush(Color.FromArgb(96, Color.White),Color.Transparent);
            // Both glare brushes use the same ellipse path, so they fade out toward the same rim.
            gradientBrush.Path = path;

            // create another brush with a path gradient with differnt colors
            MindFusion.Drawing.PathGradientBrush gradientBrush2 = new MindFusion.Drawing.PathGradientBrush(Color.FromArgb(64, Color.White), Color.Transparent);
            gradientBrush2.Path = path;

            // construct the arc
            ArcArea arc = new ArcArea();
            // Both arcs span 180 degrees, the second turned 20 degrees further, so the glare is
            // brightest where they overlap.
            arc.StartAngle = 160;
            arc.EndAngle = -20;
            arc.Margin = new MindFusion.Thickness(0.03f);
            arc.Fill = gradientBrush;

            // construct affected arc
            ArcArea arc2 = new ArcArea();
            arc2.StartAngle = 140;
            arc2.EndAngle = -40;
            arc2.Margin = new MindFusion.Thickness(0.03f);
            arc2.Fill = gradientBrush2;

            // both arcs use absolute coordinates
            arc.RelativeCoordinates = arc2.RelativeCoordinates = false;

            // draw arc and affected arc
            e.PaintVisualElement(arc, e.Element.RenderSize);
            // The shared path must stay undisposed until both arcs are painted.
            e.PaintVisualElement(arc2, e.Element.RenderSize);

            // cleanup
            path.Dispose();
		}
 
        /// <summary>
        /// Handles the event of the gauge which prepaints scale.
        /// </summary>
        /// <remarks>
        /// We have two scales. If you inspect their Name you will see that one of
        /// them is "MainScale" and another is "InnerScale" in their aspects. The
        /// center compass face is painted under the inner scale. The main scale is
        /// left alone to draw its default aspect.
        /// </remarks>
        private void compass_PrepaintScale(object sender, MindFusion.Gauges.PrepaintEventArgs e)
        {
            // This must match the Name set in InitializeComponent; the main scale is not handled
            // and keeps its default painting.
            if (e.Element.Name == "InnerScale")
            {
                // save graphics as it is at the beginning of the call
                System.Drawing.Drawing2D.GraphicsState state = e.Graphics.Save();

                // scale the graphics context so that we will not care about size
                // element may have during drawing
                e.Graphics.ScaleTransform(e.Element.RenderSize.Width, e.Element.RenderSize.Height);

                // create used brushes and pens
                Pen pen = new Pen(Color.FromArgb(255, 32, 32, 32), 0.001f);
                Brush brush1 = new SolidBrush(Color.FromArgb(255, 191, 191, 191));
                Brush brush2 = new SolidBrush(Color.FromArgb(255, 128, 128, 128));

                // draw the center compass face
                GraphicsPath diamondPath = new GraphicsPath();
                PointF diamondPt1 = new PointF(0.44f, 0.5f);
                PointF diamondPt2 = new PointF(0.5f, 0.15f);
                PointF diamondPt3 = new PointF(0.5f, 0.85f);
                PointF diamondPt4 = new PointF(0.56f, 0.5f);
                diamondPath.AddPolygon(new PointF[] { diamondPt1, diamondPt2, diamondPt3, diamondPt4 });
                // The order Pt1, Pt2, Pt3, Pt4 makes a self-crossing outline meeting at (0.5,
                // 0.5), so only the upper-left and lower-right halves of the diamond are filled.
                e.Graphics.FillPolygon(brush1, new PointF[] { diamondPt1, diamondPt2, diamondPt3, diamondPt4 });

                Matrix matrix = new Matrix();
                // A 90 degree turn about the centre turns the vertical diamond into the east-west
                // one; the polygon already filled above is unaffected.
                matrix.RotateAt(90, new PointF(0.5f, 0.5f));
                diamondPath.Transform(matrix);
                e.Graphics.FillPath(brush1, diamondPath);
                diamondPath.Dispose();

                GraphicsPath diamondPath2 = new GraphicsPath();
                // Reordered as Pt4, Pt2, Pt3, Pt1, this polygon also crosses itself at the centre
                // and fills the two opposite halves, so each point of the rose is split into a
                // light and a dark side.
                diamondPath2.AddPolygon(new PointF[] { diamondPt4, diamondPt2, diamondPt3, diamondPt1 });
                e.Graphics.FillPolygon(brush2, new PointF[] { diamondPt4, diamondPt2, diamondPt3, diamondPt1 });
                diamondPath2.Transform(matrix);
                e.Graphics.FillPath(brush2, diamondPath2);
                diamondPath2.Dispose();

                PointF l0 = new PointF(0.5f, 0.56f);
                PointF l1 = new PointF(0.15f, 0.5f);
                PointF l2 = new PointF(0.5f, 0.44f);
                PointF l3 = new PointF(0.85f, 0.5f);

                // Here the order Pt1, Pt2, Pt4, Pt3 traces the convex diamond, so the outline goes
                // round both shaded halves.
                e.Graphics.DrawPolygon(pen, new PointF[] { diamondPt1, diamondPt2, diamondPt4, diamondPt3 });
                // The rotated paths are filled but never stroked, so this horizontal diamond (x
                // 0.15 to 0.85, y 0.44 to 0.56) draws their outline by hand.
                e.Graphics.DrawPolygon(pen, new PointF[] { l0, l1, l2, l3 });

                GraphicsPath compassPath = new GraphicsPath();
                PointF compassPt1 = new PointF(0.46f, 0.5f);
                PointF compassPt2 = new PointF(0.3f, 0.3f);
                PointF compassPt3 = new PointF(0.5f, 0.46f);
                PointF compassPt4 = new PointF(0.7f, 0.3f);
                PointF compassPt5 = new PointF(0.53f, 0.5f);
                PointF compassPt6 = new PointF(0.7f, 0.7f);
                PointF compassPt7 = new PointF(0.5f, 0.53f);
                PointF compassPt8 = new PointF(0.3f, 0.7f);

                compassPath.AddPolygon(new PointF[] { compassPt1, compassPt2, compassPt3, compassPt4, compassPt5, compassPt6, compassPt7, compassPt8 });
                e.Graphics.FillPolygon(brush1, new PointF[] { compassPt1, compassPt2, compassPt3, compassPt4, compassPt5, compassPt6, compassPt7, compassPt8 });
                e.Graphics.DrawPolygon(pen, new PointF[] { compassPt1, compassPt2, compassPt3, compassPt4, compassPt5, compassPt6, compassPt7, compassPt8 });

                compassPath.Dispose();

                // finally draw small rim around the center element
                RectangleF centerElement = new RectangleF(0, 0, 1, 1);
                // Leaves the square 0.37 to 0.63, a disc 0.26 wide around the centre.
                centerElement.Inflate(-0.37f, -0.37f);

                e.Graphics.DrawEllipse(pen, centerElement);
                e.Graphics.FillEllipse(brush1, centerElement);

                // Shrinks to 0.38 to 0.62, leaving a thin rim filled with the same grey as the
                // face.
                centerElement.Inflate(-0.01f, -0.01f);
                e.Graphics.DrawEllipse(pen, centerElement);

                Brush brush3 = new SolidBrush(Color.FromArgb(255, 222, 222, 222));
                e.Graphics.FillEllipse(brush3, centerElement);

                // cleanup
                pen.Dispose();
                brush1.Dispose();
                brush2.Dispose();
                brush3.Dispose();
                matrix.Dispose();

                // restore original graphics settings
                e.Graphics.Restore(state);
            }
        }

        /// <summary>
        /// Handles the event for custom painting a compass pointer.
        /// </summary>
        private void compass_PaintPointer(object sender, MindFusion.Gauges.CustomPaintEventArgs e)
        {
            // The pointer's shape is Custom, so if this name stops matching it gets no drawing
            // here.
            if (e.Element.Name == "MainPointer")
            {
                // save graphics as it is at the beginning of the call
                System.Drawing.Drawing2D.GraphicsState state = e.Graphics.Save();

                // scale the graphics context so that we will not care about size
                // element may have during drawing
                e.Graphics.ScaleTransform(e.Element.RenderSize.Width, e.Element.RenderSize.Height);

                // A unit square, since the graphics are scaled to the pointer size, so the centre
                // of rotation is (0.5, 0.5).
                RectangleF pointerBounds = new RectangleF(0, 0, 1, 1);

                // define pointer for upper polygon first half
                Pen pen = new Pen(Color.FromArgb(255, 32, 32, 32), 0.015f);
                GraphicsPath path = new GraphicsPath();
                // Points lie in the unit square: top, right and bottom here, with the left point
                // added below.
                PointF pt1 = new PointF(0.5f, 0);
                PointF pt2 = new PointF(1, 0.5f);
                PointF pt3 = new PointF(0.5f, 1);
                path.AddPolygon(new PointF[] { pt1, pt2, pt3 });
                System.Drawing.Drawing2D.PathGradientBrush brush = new System.Drawing.Drawing2D.PathGradientBrush(path);
                brush.CenterPoint = new PointF(0.5f, 0);
                System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
                blend.Positions = new float[] { 0, 0.3f, 1 };
                // In a path gradient, position 0 is the path edge and 1 the centre point, so the
                // last colour sits at the top tip.
                blend.Colors = new Color[] { Color.FromArgb(255, 193, 0, 0), Color.FromArgb(255, 255, 0, 0), Color.FromArgb(255, 102, 0, 0) };
                brush.InterpolationColors = blend;
                e.Graphics.FillPolygon(brush, new PointF[] { pt1, pt2, pt3 });

                // define pointer for "base" of upper and lower polygon
                PointF pt4 = new PointF(0, 0.5f);

                // define pointer for upper polynogon second half
                path.AddPolygon(new PointF[] { pt1, pt4, pt3 });
                // The path now holds both triangles, so this brush spans the whole diamond while
                // the first brush covered only the right half.
                System.Drawing.Drawing2D.PathGradientBrush brush2 = new System.Drawing.Drawing2D.PathGradientBrush(path);
                brush2.CenterPoint = new PointF(0.5f, 0);
                System.Drawing.Drawing2D.ColorBlend blend2 = new System.Drawing.Drawing2D.ColorBlend();
                blend2.Positions = new float[] { 0, 0.3f, 1 };
                blend2.Colors = new Color[] { Color.FromArgb(255, 193, 193, 193), Color.FromArgb(255, 204, 204, 204), Color.FromArgb(255, 102, 102, 102) };
                brush2.InterpolationColors = blend2;
                e.Graphics.FillPolygon(brush2, new PointF[] { pt1, pt4, pt3 });

                // connect all parts to form a diamond shape of the pointer
                e.Graphics.DrawPolygon(pen, new PointF[] { pt1, pt2, pt3, pt4 });

                // calculate center of rotation
                PointF centerOfRotation = new PointF(pointerBounds.Width / 2, pointerBounds.Height / 2);

                // scale size of rim
                SizeF rimSize = new SizeF(0.03f, 0.3f);

                // draw and fill the rim
                e.Graphics.DrawEllipse(pen, new RectangleF(new PointF(centerOfRotation.X - rimSize.Width / 2, centerOfRotation.Y - rimSize.Height / 2), rimSize));
                Brush rimBrush = new SolidBrush(Color.DimGray);
                e.Graphics.FillEllipse(rimBrush, new RectangleF(new PointF(centerOfRotation.X - rimSize.Width / 2, centerOfRotation.Y - rimSize.Height / 2), rimSize));

                // cleanup
                pen.Dispose();
                brush.Dispose();
                brush2.Dispose();
                rimBrush.Dispose();
                path.Dispose();

                // restore original graphics settings
                e.Graphics.Restore(state);
            }
        }
   }
}
