// Stand-in for the component library (see README.md): the gauge scales and their tick settings.
// A scale maps values to positions through its FunctionType and paints the plain scale: the band,
// the ranges, the ticks and the labels.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Brush = MindFusion.Drawing.Brush;
using Pen = MindFusion.Drawing.Pen;

namespace MindFusion.Gauges
{
    public class TickSettings
    {
        public int Count { get; set; }
        public string FontFamily { get; set; } = "Arial";
        public Length FontSize { get; set; } = new Length(10, LengthType.Relative);
        public FontStyle FontStyle { get; set; }
        public bool ShowLabels { get; set; } = true;
        public bool ShowTicks { get; set; } = true;
        public DisplayType ShowMaxValueTick { get; set; }
        public Pen Stroke { get; set; } = new Pen(Color.Black);
        public Brush Fill { get; set; }
        public Alignment TickAlignment { get; set; }
        public TickShape TickShape { get; set; }

        /// <summary>The tick's length across the scale.</summary>
        public Length TickWidth { get; set; } = new Length(8, LengthType.Relative);

        /// <summary>The tick's breadth along the scale.</summary>
        public Length TickHeight { get; set; } = new Length(2);
        public Alignment LabelAlignment { get; set; }

        /// <summary>Moves the labels across the scale: positive toward the inside, negative toward the outside.</summary>
        public Length LabelOffset { get; set; } = new Length(0);
        public LabelRotation LabelRotation { get; set; }
        public Color LabelForeground { get; set; } = Color.Black;
    }

    /// <summary>Ten intervals by default: 0, 10, … 100 on a 0–100 scale.</summary>
    public class MajorTickSettings : TickSettings
    {
        public MajorTickSettings()
        {
            Count = 10;
        }
    }

    /// <summary>Splits each major interval in two by default: one middle tick half-way.</summary>
    public class MiddleTickSettings : TickSettings
    {
        public MiddleTickSettings()
        {
            Count = 2;
        }
    }

    /// <summary>Splits each middle interval; by default not at all, and without labels.</summary>
    public class MinorTickSettings : TickSettings
    {
        public MinorTickSettings()
        {
            Count = 1;
            ShowLabels = false;
        }
    }

    public abstract class Scale : VisualElement
    {
        // Where each Alignment puts an item (inner edge -1, centre 0, outer edge 1) and which way
        // it then extends (inward -1, centred 0, outward 1), in the order of the enumeration.
        static readonly int[] anchors = { 1, 0, 1, -1, -1, 1, 0 };
        static readonly int[] directions = { -1, 0, 0, 0, -1, 1, 0 };

        FunctionType functionType;

        /// <summary>The gauge control that shows the scale.</summary>
        internal Control Gauge;

        public float MinValue { get; set; }
        public float MaxValue { get; set; } = 100;
        public Length StartWidth { get; set; } = new Length(10, LengthType.Relative);
        public Length EndWidth { get; set; } = new Length(10, LengthType.Relative);
        public TickSettings MajorTickSettings { get; set; } = new MajorTickSettings();
        public TickSettings MiddleTickSettings { get; set; } = new MiddleTickSettings();
        public TickSettings MinorTickSettings { get; set; } = new MinorTickSettings();
        public List<Pointer> Pointers { get; } = new List<Pointer>();
        public List<Range> Ranges { get; } = new List<Range>();
        public List<VisualElement> ScaleChildren { get; } = new List<VisualElement>();

        public FunctionType FunctionType
        {
            get { return functionType; }
            set
            {
                functionType = value;
                Gauge?.Invalidate();
            }
        }

        public Func<float, float, float> CustomFunction { get; set; }
        public Func<float, float, float> ReversedCustomFunction { get; set; }

        public event EventHandler<QueryLabelValueEventArgs> QueryLabelValue;

        /// <summary>The length that Relative lengths are hundredths of, once laid out.</summary>
        internal abstract float Unit { get; }

        /// <summary>Lays the scale out in its RenderSize.</summary>
        internal abstract void Layout();

        /// <summary>The point at a fraction of the scale, moved across it by offset (positive outward).</summary>
        internal abstract PointF At(float fraction, float offset);

        /// <summary>The fraction of the scale nearest to a point.</summary>
        internal abstract float FractionAt(PointF point);

        /// <summary>Places a pointer: the transform that puts its RenderSize box at its value.</summary>
        internal abstract Matrix PlacePointer(Pointer pointer);

        internal virtual StringAlignment LabelAlignment(float offset)
        {
            return StringAlignment.Center;
        }

        /// <summary>The fraction of the scale at which a value lies.</summary>
        internal float Fraction(float value)
        {
            float range = MaxValue - MinValue;
            if (FunctionType == FunctionType.Logarithmic)
                return (float)(Math.Log(1 + value - MinValue) / Math.Log(1 + range));
            if (FunctionType == FunctionType.Custom)
                value = CustomFunction(value, 0);
            return (value - MinValue) / range;
        }

        /// <summary>The value at a fraction of the scale, kept within the scale's range.</summary>
        internal float ValueAt(float fraction)
        {
            float range = MaxValue - MinValue;
            float value = MinValue + fraction * range;
            if (FunctionType == FunctionType.Logarithmic)
                value = MinValue + (float)Math.Exp(fraction * Math.Log(1 + range)) - 1;
            else if (FunctionType == FunctionType.Custom)
                value = ReversedCustomFunction(value, 0);
            return Math.Max(MinValue, Math.Min(MaxValue, value));
        }

        /// <summary>Where something of a length lies across the scale at an alignment: its inner and outer offsets.</summary>
        float[] Across(Alignment alignment, float length, float halfWidth)
        {
            int direction = directions[(int)alignment];
            float from = anchors[(int)alignment] * halfWidth + (direction == 0 ? -length / 2 : direction < 0 ? -length : 0);
            return new[] { from, from + length };
        }

        /// <summary>A length across the scale, in pixels.</summary>
        internal float Resolve(Length length)
        {
            return length.Resolve(Unit, Unit);
        }

        /// <summary>The width that runs from one length to another, at a fraction of the way.</summary>
        float Width(Length start, Length end, float fraction)
        {
            return Resolve(start) * (1 - fraction) + Resolve(end) * fraction;
        }

        float HalfWidth(float fraction)
        {
            return Width(StartWidth, EndWidth, fraction) / 2;
        }

        /// <summary>Paints the plain scale: its band, ranges, ticks and labels.</summary>
        internal void Paint(Graphics graphics)
        {
            PaintBand(graphics, this, 0, 1, StartWidth, EndWidth, Alignment.CenterCenter);
            foreach (Range range in Ranges)
                PaintBand(graphics, range, Fraction(range.MinValue), Fraction(range.MaxValue),
                    range.StartWidth, range.EndWidth, range.Alignment);

            int middle = Math.Max(MiddleTickSettings.Count, 1), minor = Math.Max(MinorTickSettings.Count, 1);
            int steps = Math.Max(MajorTickSettings.Count, 1) * middle * minor;
            for (int step = 0; step <= steps; step++)
            {
                TickSettings settings = step % (middle * minor) == 0 ? MajorTickSettings
                    : step % minor == 0 ? MiddleTickSettings : MinorTickSettings;
                if (step == steps && settings.ShowMaxValueTick == DisplayType.Never)
                    continue;
                double value = MinValue + (double)(MaxValue - MinValue) * step / steps;
                float fraction = Fraction((float)value);
                if (settings.ShowTicks)
                    PaintTick(graphics, settings, fraction);
                if (settings.ShowLabels)
                    PaintLabel(graphics, settings, fraction, value);
            }
        }

        void PaintBand(Graphics graphics, VisualElement band, float from, float to, Length startWidth, Length endWidth, Alignment alignment)
        {
            const int samples = 48;
            var outer = new List<PointF>();
            var inner = new List<PointF>();
            for (int i = 0; i <= samples; i++)
            {
                float s = (float)i / samples, fraction = from + (to - from) * s;
                float halfWidth = HalfWidth(Math.Max(0, Math.Min(1, fraction)));
                float width = startWidth == null ? 2 * halfWidth : Width(startWidth, endWidth, s);
                float[] across = Across(alignment, width, halfWidth);
                inner.Add(At(fraction, across[0]));
                outer.Add(At(fraction, across[1]));
            }
            inner.Reverse();
            using (var path = new GraphicsPath())
            {
                path.AddPolygon(outer.Concat(inner).ToArray());
                band.FillAndStroke(graphics, path, path.GetBounds());
            }
        }

        void PaintTick(Graphics graphics, TickSettings settings, float fraction)
        {
            float[] across = Across(settings.TickAlignment, Resolve(settings.TickWidth), HalfWidth(fraction));
            PointF from = At(fraction, across[0]), to = At(fraction, across[1]);
            if (settings.TickShape == TickShape.Line)
            {
                if (settings.Stroke != null)
                    using (var pen = settings.Stroke.Create())
                        graphics.DrawLine(pen, from, to);
                return;
            }
            float size = Math.Max(Math.Abs(across[1] - across[0]), Resolve(settings.TickHeight)) / 2;
            var dot = new Ellipse { Fill = settings.Fill, Stroke = settings.Stroke };
            var area = new RectangleF((from.X + to.X) / 2 - size, (from.Y + to.Y) / 2 - size, 2 * size, 2 * size);
            using (GraphicsPath path = dot.Outline(area))
                dot.FillAndStroke(graphics, path, area);
        }

        void PaintLabel(Graphics graphics, TickSettings settings, float fraction, double value)
        {
            var query = new QueryLabelValueEventArgs(value);
            QueryLabelValue?.Invoke(this, query);
            int anchor = anchors[(int)settings.LabelAlignment];
            float offset = anchor * HalfWidth(fraction) - Resolve(settings.LabelOffset);
            float size = Math.Max(Resolve(settings.FontSize), 1);
            using (var font = new Font(settings.FontFamily, size, settings.FontStyle, GraphicsUnit.Pixel))
            using (var brush = new System.Drawing.SolidBrush(settings.LabelForeground))
            using (var format = new StringFormat { Alignment = LabelAlignment(offset), LineAlignment = StringAlignment.Center })
                graphics.DrawString(query.NewValue ?? value.ToString("0.##"), font, brush, At(fraction, offset), format);
        }
    }

    /// <summary>An elliptic scale from StartAngle to EndAngle, clockwise in degrees from the right.</summary>
    public class OvalScale : Scale
    {
        PointF center;
        float radiusX, radiusY;

        public float StartAngle { get; set; }
        public float EndAngle { get; set; } = 360;

        /// <summary>The radius as a fraction of half the scale's size.</summary>
        public float ScaleRelativeRadius { get; set; } = 0.8f;

        /// <summary>The centre as a fraction of the scale's size.</summary>
        public PointF ScaleRelativeCenter { get; set; } = new PointF(0.5f, 0.5f);

        internal override float Unit => Math.Min(radiusX, radiusY);

        internal override void Layout()
        {
            center = new PointF(ScaleRelativeCenter.X * RenderSize.Width, ScaleRelativeCenter.Y * RenderSize.Height);
            radiusX = ScaleRelativeRadius * RenderSize.Width / 2;
            radiusY = ScaleRelativeRadius * RenderSize.Height / 2;
        }

        internal override PointF At(float fraction, float offset)
        {
            double angle = (StartAngle + fraction * (EndAngle - StartAngle)) * Math.PI / 180;
            return new PointF(center.X + (radiusX + offset) * (float)Math.Cos(angle),
                center.Y + (radiusY + offset) * (float)Math.Sin(angle));
        }

        internal override float FractionAt(PointF point)
        {
            double angle = Math.Atan2((point.Y - center.Y) / radiusY, (point.X - center.X) / radiusX) * 180 / Math.PI;
            float sweep = EndAngle - StartAngle, past = (float)(((angle - StartAngle) % 360 + 360) % 360);
            if (past <= sweep)
                return past / sweep;
            return past - sweep < 360 - past ? 1 : 0;
        }

        /// <summary>The box lies along the line from the centre to the value, PointerOffset behind the centre.</summary>
        internal override Matrix PlacePointer(Pointer pointer)
        {
            PointF tip = At(Fraction(pointer.Value), 0);
            float dx = tip.X - center.X, dy = tip.Y - center.Y, distance = (float)Math.Sqrt(dx * dx + dy * dy);
            pointer.RenderSize = new SizeF(pointer.PointerWidth.Resolve(distance, distance), Resolve(pointer.PointerHeight));
            var matrix = new Matrix();
            matrix.Translate(center.X, center.Y);
            matrix.Rotate((float)(Math.Atan2(dy, dx) * 180 / Math.PI));
            matrix.Translate(-pointer.PointerOffset.Resolve(distance, distance), -pointer.RenderSize.Height / 2);
            return matrix;
        }
    }

    /// <summary>A straight scale from Left and Top, ScaleLength long; a vertical one runs upward.</summary>
    public class LinearScale : Scale
    {
        float x, y, length;

        public Length Left { get; set; } = new Length(50, LengthType.Percent);
        public Length Top { get; set; } = new Length(10, LengthType.Percent);
        public Length ScaleLength { get; set; } = new Length(80, LengthType.Percent);
        public Orientation Orientation { get; set; }

        bool Vertical => Orientation == Orientation.Vertical;

        internal override float Unit => Vertical ? RenderSize.Width : RenderSize.Height;

        internal override void Layout()
        {
            x = Left.Resolve(Unit, RenderSize.Width);
            y = Top.Resolve(Unit, RenderSize.Height);
            length = ScaleLength.Resolve(Unit, Vertical ? RenderSize.Height : RenderSize.Width);
        }

        internal override PointF At(float fraction, float offset)
        {
            return Vertical ? new PointF(x + offset, y + length * (1 - fraction)) : new PointF(x + length * fraction, y - offset);
        }

        internal override float FractionAt(PointF point)
        {
            return Vertical ? 1 - (point.Y - y) / length : (point.X - x) / length;
        }

        /// <summary>The box is centred on the value.</summary>
        internal override Matrix PlacePointer(Pointer pointer)
        {
            PointF at = At(Fraction(pointer.Value), 0);
            var matrix = new Matrix();
            matrix.Translate(at.X - pointer.RenderSize.Width / 2, at.Y - pointer.RenderSize.Height / 2);
            return matrix;
        }

        /// <summary>Labels left of a vertical scale end at their point; those right of it start there.</summary>
        internal override StringAlignment LabelAlignment(float offset)
        {
            return !Vertical || offset == 0 ? StringAlignment.Center : offset < 0 ? StringAlignment.Far : StringAlignment.Near;
        }
    }
}
