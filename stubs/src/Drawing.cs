// Stand-in for the component library (see README.md): its brushes and pens. Each keeps what the
// samples set and becomes the System.Drawing brush or pen for the area it fills.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;

namespace MindFusion.Drawing
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public abstract class Brush
    {
        /// <summary>Gradient stops built from (offset, colour) pairs; null for a two-colour brush.</summary>
        internal ColorBlend Stops;

        public object Clone()
        {
            return MemberwiseClone();
        }

        internal abstract System.Drawing.Brush Create(RectangleF area);

        internal static ColorBlend ToBlend(object[] offsetColorPairs)
        {
            var stops = Enumerable.Range(0, offsetColorPairs.Length / 2)
                .Select(i => Tuple.Create(Convert.ToSingle(offsetColorPairs[2 * i]), (Color)offsetColorPairs[2 * i + 1]))
                .OrderBy(s => s.Item1).ToList();
            if (stops[0].Item1 > 0)
                stops.Insert(0, Tuple.Create(0f, stops[0].Item2));
            if (stops[stops.Count - 1].Item1 < 1)
                stops.Add(Tuple.Create(1f, stops[stops.Count - 1].Item2));
            return new ColorBlend { Positions = stops.Select(s => s.Item1).ToArray(), Colors = stops.Select(s => s.Item2).ToArray() };
        }

        /// <summary>Reads "#AARRGGBB".</summary>
        internal static Color ParseColor(string text)
        {
            return Color.FromArgb(int.Parse(text.TrimStart('#'), NumberStyles.HexNumber));
        }

        /// <summary>A gradient brush needs an area with some width and height.</summary>
        internal static RectangleF NonEmpty(RectangleF area)
        {
            return new RectangleF(area.X, area.Y, Math.Max(area.Width, 1), Math.Max(area.Height, 1));
        }
    }

    public class SolidBrush : Brush
    {
        public SolidBrush(string color) : this(ParseColor(color)) { }

        public SolidBrush(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }

        internal override System.Drawing.Brush Create(RectangleF area)
        {
            return new System.Drawing.SolidBrush(Color);
        }
    }

    public class LinearGradientBrush : Brush
    {
        /// <summary>Reads "angle;#start;#end;…".</summary>
        public LinearGradientBrush(string description)
        {
            string[] fields = description.Split(';');
            Angle = float.Parse(fields[0], CultureInfo.InvariantCulture);
            StartColor = ParseColor(fields[1]);
            EndColor = ParseColor(fields[2]);
        }

        public LinearGradientBrush(Color startColor, Color endColor)
        {
            StartColor = startColor;
            EndColor = endColor;
        }

        internal LinearGradientBrush(float angle, object[] offsetColorPairs)
        {
            Angle = angle;
            Stops = ToBlend(offsetColorPairs);
        }

        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public float Angle { get; set; }

        internal override System.Drawing.Brush Create(RectangleF area)
        {
            var brush = new System.Drawing.Drawing2D.LinearGradientBrush(NonEmpty(area), StartColor, EndColor, Angle);
            if (Stops != null)
                brush.InterpolationColors = Stops;
            return brush;
        }
    }

    public class HatchBrush : Brush
    {
        public HatchBrush(HatchStyle hatchStyle, Color foregroundColor)
        {
            HatchStyle = hatchStyle;
            ForegroundColor = foregroundColor;
        }

        public HatchStyle HatchStyle { get; set; }
        public Color ForegroundColor { get; set; }

        internal override System.Drawing.Brush Create(RectangleF area)
        {
            return new System.Drawing.Drawing2D.HatchBrush(HatchStyle, ForegroundColor, Color.Transparent);
        }
    }

    public class TextureBrush : Brush
    {
        public TextureBrush(Image image)
        {
            Image = image;
        }

        public Image Image { get; set; }

        internal override System.Drawing.Brush Create(RectangleF area)
        {
            return new System.Drawing.TextureBrush(Image);
        }
    }

    public class PathGradientBrush : Brush
    {
        public PathGradientBrush(Color centerColor, Color surroundColor)
        {
            CenterColor = centerColor;
            SurroundColor = surroundColor;
        }

        /// <summary>Stops run from offset 0 at the centre to 1 at the edge.</summary>
        internal PathGradientBrush(PointF center, object[] offsetColorPairs)
        {
            Center = center;
            Stops = ToBlend(offsetColorPairs);
        }

        public Color CenterColor { get; set; }
        public Color SurroundColor { get; set; }

        /// <summary>The outline the gradient follows; null for the ellipse of the filled area.</summary>
        public GraphicsPath Path { get; set; }

        /// <summary>The centre relative to the filled area.</summary>
        internal PointF? Center;

        internal override System.Drawing.Brush Create(RectangleF area)
        {
            area = NonEmpty(area);
            GraphicsPath path = Path;
            if (path == null)
            {
                path = new GraphicsPath();
                path.AddEllipse(area);
            }
            var brush = new System.Drawing.Drawing2D.PathGradientBrush(path);
            PointF center = Center ?? new PointF(0.5f, 0.5f);
            brush.CenterPoint = new PointF(area.X + center.X * area.Width, area.Y + center.Y * area.Height);
            if (Stops == null)
            {
                brush.CenterColor = CenterColor;
                brush.SurroundColors = new[] { SurroundColor };
            }
            else // System.Drawing counts path gradient positions from the edge
                brush.InterpolationColors = new ColorBlend
                {
                    Positions = Stops.Positions.Reverse().Select(p => 1 - p).ToArray(),
                    Colors = Stops.Colors.Reverse().ToArray()
                };
            return brush;
        }
    }

    public class Pen
    {
        readonly Color color;
        readonly float width;

        /// <summary>Reads "width/#colour/…", the fields separated by '/'.</summary>
        public Pen(string description)
            : this(Brush.ParseColor(description.Split('/')[1]), float.Parse(description.Split('/')[0], CultureInfo.InvariantCulture)) { }

        public Pen(Color color, float width = 0)
        {
            this.color = color;
            this.width = width;
        }

        internal System.Drawing.Pen Create()
        {
            return new System.Drawing.Pen(color, width);
        }
    }
}
