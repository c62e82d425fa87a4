/*
 * Draws a custom oval gauge whose scale can switch between linear, logarithmic and a quadratic
 * custom mapping, and shows the pointer's value live. The constructor runs the designer setup,
 * then finds the scale and pointer by their designer names, installs the quadratic function and
 * its inverse, and adds a text child that the pointer's ValueChanged handler rewrites. The three
 * prepaint handlers cancel the default drawing and paint the background, glass highlights and
 * pointer themselves, all in the element's render coordinates. The radio buttons switch the
 * scale's function type, and the panel's Resize handler keeps the fixed-size gauge centred.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using MindFusion.Gauges;
using System.Drawing;

namespace MindFusion.Gauges.WinForms.Samples.CS.Functions
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Created in the constructor and updated by pointer_ValueChanged; it must exist before the
        /// pointer's first value change.
        /// </summary>
        private Text text;

        public MainForm()
        {
            // Must come first: the scale "MainScale" and the pointer "ScalePointer" looked up
            // below are only created here.
            InitializeComponent();

            // Disable caching to permit realtime pointer value display
            gauge.CacheVisuals = false;

            OvalScale scale = gauge.GetElementByName("MainScale") as OvalScale;
            // Maps values quadratically while keeping both ends fixed: with a =
            // (max-min)/(max²-min²) and c = min - a·min², f(min) = min and f(max) = max; for 0 to
            // 100, a = 0.01, c = 0 and f(50) = 25, so low values are packed closer together.
            scale.CustomFunction = delegate(float value, float argument)
            {
                // Min and max are read on every call, so the curve follows any later change to the
                // scale's range.
                float min = gauge.Scales[0].MinValue;
                float max = gauge.Scales[0].MaxValue;

                float a = (max - min) / ((float)Math.Pow(max, 2) - (float)Math.Pow(min, 2));
                float c = min - a * (float)Math.Pow(min, 2);

                return a * value * value + c;
            };

            // Inverse of the custom function, solving a·v² + c = value for v; for 0 to 100, value
            // 25 gives sqrt(25 / 0.01) = 50, undoing the example above.
            scale.ReversedCustomFunction = delegate(float value, float argument)
            {
                float min = gauge.Scales[0].MinValue;
                float max = gauge.Scales[0].MaxValue;

                float a = (max - min) / ((float)Math.Pow(max, 2) - (float)Math.Pow(min, 2));
                float c = min - a * (float)Math.Pow(min, 2);

                return (float)Math.Sqrt((value - c) / a);
            };

            // Create and attach pointer value indicator
            text = new Text();
            text.FontFamily = "Tahoma";
            // Shows 0.0 until the pointer reports its first change.
            text.Content = string.Format("{0:0.0}", 0);
            text.FontSize = new Length(14, LengthType.Relative);
            text.FontStyle = FontStyle.Bold;
            text.Alignment = StringAlignment.Center;
            text.LineAlignment = StringAlignment.Center;
            text.Margin = new Thickness(0.3f, 0.5f, 0.3f, 0.3f);

            // As a child of the scale, the text is laid out within the scale, and the margins
            // above place it in the lower middle.
            scale.ScaleChildren.Add(text);

            Pointer pointer = gauge.GetElementByName("ScalePointer") as Pointer;
            pointer.ValueChanged += pointer_ValueChanged;
        }

        /// <summary>
        /// Formats the new pointer value with one decimal, e.g. 42.37 becomes "42.4".
        /// </summary>
        private void pointer_ValueChanged(object sender, ValueChangedEventArgs<float> e)
        {
            text.Content = string.Format("{0:0.0}", e.NewValue);
        }

        private void gauge_PrepaintBackground(object sender, MindFusion.Gauges.PrepaintEventArgs e)
        {
            // Cancel default painting code
            e.CancelDefaultPainting = true;

            // When the gauge is wider than tall, offsetX = (W - H) / (2H); at the designer's
            // 356×256 that is about 0.195. It is subtracted from the left and right margins so the
            // figures widen to fill the extra width.
            float offsetX = 0;
            if (gauge.Width > gauge.Height)
            {
                offsetX = (float)(gauge.Width - gauge.Height) / (float)(gauge.Height * 2);
            }

            string shadowFigure = "M0.5,0 C0.75,0 1,0.3 1,0.75 C1,0.8 1,0.81 1,0.8 L0.57,0.9 C0.57,0.95 0.535,1 0.5,1 C0.465,1 0.43,0.95 0.43,0.9 L0,0.8 C0,0.3 0.25,0 0.5,0 Z";

            // Draw figure
            RoundRectangle figure = new RoundRectangle();
            figure.Roundness = 10;
            figure.Margin = new Thickness(-offsetX, 0.05f, -offsetX + 0.01f, 0.05f);
            figure.Fill = e.CreateLinearGradient(45,
                0.2f, Color.FromArgb(161, 172, 190),
                0.8f, Color.FromArgb(113, 124, 158));
            figure.Stroke = new MindFusion.Drawing.Pen(Color.FromArgb(92, 105, 122), 0);

            // Painted first, so the shadow and face layers below are drawn over it.
            e.PaintVisualElement(figure, e.Element.RenderSize);

            PathFigure shadow = new PathFigure(shadowFigure);
            shadow.Margin = new Thickness(-offsetX + 0.035f, 0.095f, -offsetX + 0.035f, 0.095f);
            shadow.Fill = e.CreateLinearGradient(45,
                0, Color.FromArgb(255, 0x90, 0x90, 0x90),
                0.2f, Color.FromArgb(255, 0x90, 0x90, 0x90),
                0.8f, Color.FromArgb(255, 0x30, 0x30, 0x30),
                1, Color.FromArgb(255, 0x30, 0x30, 0x30));

            // The three PathFigure layers use the same outline with margins growing from 0.035 to
            // 0.05, so each is smaller and sits on top of the last; the dark-to-light and
            // light-to-dark gradients form a bevelled rim around the face.
            e.PaintVisualElement(shadow, e.Element.RenderSize);

            shadow = new PathFigure(shadowFigure);
            shadow.Margin = new Thickness(-offsetX + 0.045f, 0.105f, -offsetX + 0.045f, 0.105f);
            shadow.Fill = e.CreateLinearGradient(45,
                0, Color.FromArgb(255, 0x30, 0x30, 0x30),
                0.2f, Color.FromArgb(255, 0x30, 0x30, 0x30),
                0.8f, Color.FromArgb(255, 0x90, 0x90, 0x90),
                1, Color.FromArgb(255, 0x90, 0x90, 0x90));

            e.PaintVisualElement(shadow, e.Element.RenderSize);

            shadow = new PathFigure(shadowFigure);
            shadow.Margin = new Thickness(-offsetX + 0.05f, 0.11f, -offsetX + 0.05f, 0.11f);
            shadow.Fill = e.CreatePathGradient(new PointF(0.4f, 0.4f),
                0.15f, Color.FromArgb(239, 248, 255),
                0.7f, Color.FromArgb(176, 196, 222));

            e.PaintVisualElement(shadow, e.Element.RenderSize);

            // Reuses the innermost face shape with a faint white radial fill from near the bottom
            // to add a soft glow over the face just painted.
            shadow.Fill = e.CreatePathGradient(new PointF(0.5f, 0.85f),
                0.7f, Color.FromArgb(50, 255, 255, 255),
                1, Color.Transparent);

            e.PaintVisualElement(shadow, e.Element.RenderSize);

            // Draw pivot point
            SizeF scaleSize = e.Element.RenderSize;

            // Ellipse from 40% to 60% of the width and 50% to 65% of the height, where the
            // pointer's pivot sits.
            RectangleF circle = new RectangleF(
                0.4f * scaleSize.Width,
                0.5f * scaleSize.Height,
                0.2f * scaleSize.Width,
                0.15f * scaleSize.Height);

            GraphicsPath path = new GraphicsPath();
            path.AddEllipse(circle);

            PathGradientBrush gradient = new PathGradientBrush(path);
            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { Color.Transparent, Color.Transparent, Color.FromArgb(64, 64, 0, 64) };
            blend.Positions = new float[] { 0, 0.2f, 1 };
            gradient.InterpolationColors = blend;

            // The brush and path are disposed right after use because a new pair is made on every
            // paint.
            e.Graphics.FillEllipse(gradient, circle);
            gradient.Dispose();
            path.Dispose();
        }

        private void gauge_PrepaintForeground(object sender, MindFusion.Gauges.PrepaintEventArgs e)
        {
            // Cancel default painting code
            e.CancelDefaultPainting = true;

            float offsetX = 0;
            if (gauge.Width > gauge.Height)
            {
                offsetX = (float)(gauge.Width - gauge.Height) / (float)(gauge.Height * 2);
            }

            // Large translucent white glare over the upper left of the face, inset by the same
            // margins as the innermost face layer so it stays inside it.
            PathFigure highlight = new PathFigure(
                "M0.51,0 C0.25,0 0.03,0.31 0.03,0.63 C0.03,0.69 0.09,0.71 0.12,0.71 C0.16,0.71 0.21,0.68 0.21,0.64 C0.21,0.59 0.24,0.47 0.32,0.41 C0.44,0.31 0.64,0.57 0.64,0.05 C0.64,0.03 0.55,0 0.51,0 Z");

            highlight.Fill = e.CreateLinearGradient(90,
                0.05f, Color.Transparent,
                0.3f, Color.FromArgb(96, 255, 255, 255),
                0.7f, Color.FromArgb(96, 255, 255, 255),
                0.95f, Color.Transparent);

            highlight.Margin = new Thickness(-offsetX + 0.05f, 0.11f, -offsetX + 0.05f, 0.11f);

            e.PaintVisualElement(highlight, e.Element.RenderSize);

            highlight = new PathFigure(
                "M0.8,0.32 L0.71,0.34 C0.795,0.37 0.89,0.44 0.95,0.54 C0.95,0.47 0.9,0.36 0.8,0.32 Z");
            highlight.Fill = e.CreateLinearGradient(90,
                0.05f, Color.Transparent,
                0.3f, Color.FromArgb(96, 255, 255, 255),
                0.7f, Color.FromArgb(96, 255, 255, 255),
                0.95f, Color.Transparent);

            // Smaller glare on the right side; its margins have no vertical inset, unlike the
            // first one.
            highlight.Margin = new Thickness(-offsetX + 0.05f, 0, -offsetX + 0.05f, 0);

            e.PaintVisualElement(highlight, e.Element.RenderSize);
        }

        private void gauge_PrepaintPointer(object sender, PrepaintEventArgs e)
        {
            // Only the pointer named in the designer is custom-drawn; any other pointer keeps the
            // default painting.
            if (e.Element.Name == "ScalePointer")
            {
                // Cancel default painting code
                e.CancelDefaultPainting = true;
                RectangleF bounds = MindFusion.Gauges.Utils.ToRectangleF(e.Element.RenderSize);
                Pen pen = new Pen(Color.FromArgb(50, 50, 50), 0.005f);

                // Paint the horizontal bar under the pivot point
                bounds.Inflate(0, -0.4f * bounds.Height);

                LinearGradientBrush barGradient =
                    new LinearGradientBrush(bounds, Color.Transparent, Color.Transparent, 90, true);

                ColorBlend barBlend = new ColorBlend();
                barBlend.Colors = new Color[]
                    {
                        Color.FromArgb(129, 129, 129), Color.FromArgb(96, 96, 96),
                        Color.FromArgb(50, 50, 50), Color.FromArgb(0, 0, 0)
                    };

                barBlend.Positions = new float[] { 0, 0.25f, 0.75f, 1 };
                barGradient.InterpolationColors = barBlend;

                e.Graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width, bounds.Height);
                // The fill is drawn after the outline, so it covers the inner half of the stroke.
                e.Graphics.FillRectangle(barGradient, bounds);
                barGradient.Dispose();

                // Paint the pivot point
                bounds = new RectangleF(0, 0, 0.125f * e.Element.RenderSize.Width, e.Element.RenderSize.Height);
                GraphicsPath path = new GraphicsPath();
                path.AddEllipse(bounds);

                PathGradientBrush gradient = new PathGradientBrush(path);
                gradient.CenterColor = Color.White;
                gradient.SurroundColors = new Color[] { Color.Black };
                // Keeps the white core over the central quarter of the ellipse before it fades to
                // black.
                gradient.FocusScales = new PointF(0.25f, 0.25f);

                e.Graphics.DrawEllipse(pen, bounds);
                e.Graphics.FillEllipse(gradient, bounds);
                pen.Dispose();
                gradient.Dispose();
                path.Dispose();
            }
        }

        private void rbLinear_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the button being unchecked, so the function type is set
            // only by the newly checked button.
            if (rbLinear.Checked)
            {
                gauge.Scales[0].FunctionType = FunctionType.Linear;
            }
        }

        private void rbLog_CheckedChanged(object sender, EventArgs e)
        {
            if (rbLog.Checked)
            {
                gauge.Scales[0].FunctionType = FunctionType.Logarithmic;
            }
        }

        private void rbCustom_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCustom.Checked)
            {
                gauge.Scales[0].FunctionType = FunctionType.Custom;
            }
        }

        private void panel2_Resize(object sender, EventArgs e)
        {
            // Centres the 356×256 gauge in the panel: at 465×274 the origin is (232 - 178, 137 -
            // 128) = (54, 9). On a panel smaller than the gauge the origin goes negative and the
            // gauge is clipped.
            gauge.Bounds = new Rectangle((sender as Panel).Width / 2 - 178,
                (sender as Panel).Height / 2 - 128, 356, 256);
        }
    }
}
