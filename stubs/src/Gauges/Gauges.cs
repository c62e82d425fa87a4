// Stand-in for the component library (see README.md): the gauge controls. A gauge paints its
// scales in simple shapes, raising the events through which the samples paint their own parts,
// and lets the mouse drag interactive pointers.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace MindFusion.Gauges.WinForms
{
    public class BaseGauge<TScale> : Control where TScale : Scale
    {
        readonly VisualElement gauge = new VisualElement();
        Scale dragScale;
        Pointer dragPointer;

        public BaseGauge()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            Scales.CollectionChanged += (sender, e) =>
            {
                foreach (Scale scale in e.NewItems ?? new Scale[0])
                    scale.Gauge = this;
            };
        }

        public bool CacheVisuals { get; set; }
        public ObservableCollection<TScale> Scales { get; } = new ObservableCollection<TScale>();

        public event EventHandler<PrepaintEventArgs> PrepaintBackground;
        public event EventHandler<PrepaintEventArgs> PrepaintForeground;
        public event EventHandler<PrepaintEventArgs> PrepaintScale;
        public event EventHandler<PrepaintEventArgs> PrepaintPointer;
        public event EventHandler<CustomPaintEventArgs> PaintPointer;

        /// <summary>Finds a scale, or a pointer of a scale, by its Name.</summary>
        public VisualElement GetElementByName(string name)
        {
            return Scales.SelectMany(s => new VisualElement[] { s }.Concat(s.Pointers)).FirstOrDefault(e => e.Name == name);
        }

        /// <summary>Lays a scale out inside its margin and returns its bounds.</summary>
        RectangleF Place(Scale scale)
        {
            RectangleF bounds = scale.Inside(ClientSize);
            scale.RenderSize = bounds.Size;
            scale.Layout();
            return bounds;
        }

        bool Prepaint(EventHandler<PrepaintEventArgs> handler, Graphics graphics, VisualElement element)
        {
            var e = new PrepaintEventArgs(graphics, element);
            handler?.Invoke(this, e);
            return e.CancelDefaultPainting;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics graphics = e.Graphics;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            gauge.RenderSize = ClientSize;
            Prepaint(PrepaintBackground, graphics, gauge);
            foreach (Scale scale in Scales)
            {
                GraphicsState state = graphics.Save();
                RectangleF bounds = Place(scale);
                graphics.TranslateTransform(bounds.X, bounds.Y);
                if (!Prepaint(PrepaintScale, graphics, scale))
                    scale.Paint(graphics);
                foreach (Pointer pointer in scale.Pointers)
                {
                    GraphicsState scaleState = graphics.Save();
                    graphics.MultiplyTransform(scale.PlacePointer(pointer));
                    if (!Prepaint(PrepaintPointer, graphics, pointer))
                    {
                        if (pointer.Shape == PointerShape.Custom)
                            PaintPointer?.Invoke(this, new CustomPaintEventArgs(graphics, pointer));
                        else
                            new CustomPaintEventArgs(graphics, pointer).PaintVisualElement(
                                new Ellipse { Fill = pointer.Fill, Stroke = pointer.Stroke }, pointer.RenderSize);
                    }
                    graphics.Restore(scaleState);
                }
                foreach (VisualElement child in scale.ScaleChildren)
                    child.PaintChild(graphics, scale);
                graphics.Restore(state);
            }
            Prepaint(PrepaintForeground, graphics, gauge);
        }

        /// <summary>Starts dragging the interactive pointer under the mouse.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (Scale scale in Scales)
            {
                RectangleF bounds = Place(scale);
                foreach (Pointer pointer in scale.Pointers.Where(p => p.IsInteractive))
                {
                    Matrix matrix = scale.PlacePointer(pointer);
                    matrix.Invert();
                    var point = new[] { new PointF(e.X - bounds.X, e.Y - bounds.Y) };
                    matrix.TransformPoints(point);
                    if (new RectangleF(PointF.Empty, pointer.RenderSize).Contains(point[0]))
                    {
                        dragScale = scale;
                        dragPointer = pointer;
                    }
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragPointer == null)
                return;
            RectangleF bounds = Place(dragScale);
            dragPointer.Value = dragScale.ValueAt(dragScale.FractionAt(new PointF(e.X - bounds.X, e.Y - bounds.Y)));
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragPointer = null;
        }
    }

    public class OvalGauge : BaseGauge<OvalScale> { }

    public class LinearGauge : BaseGauge<LinearScale>
    {
        public Orientation Orientation { get; set; }
    }
}
