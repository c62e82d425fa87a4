/*
 * Builds a thermometer on the vertical linear gauge created by the designer. Two scales get the
 * same layout from Setup: the left one has inside ticks, and the right one (32 to 212 in the
 * designer) has outside ticks. The right scale also carries an interactive pointer, a quicksilver
 * column, a tapered warning range, an indicator and two unit labels. Moving the pointer raises
 * ValueChanged, and its handler copies the new value into the column's upper end and the
 * indicator. Three prepaint handlers draw each scale's bulb and replace the default background and
 * foreground. InitializeComponent must run first because the constructor reads Scales[0] and
 * Scales[1].
 */
namespace MindFusion.Gauges.WinForms.Samples.CS.Thermometer
{
    using MindFusion.Drawing;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Pen = MindFusion.Drawing.Pen;
    using SolidBrush = MindFusion.Drawing.SolidBrush;

    public partial class MainForm: Form
    {
        private LinearScale rightScale;
        /// <summary>
        /// Column whose MaxValue follows the pointer, so it rises and falls with the dragged value.
        /// </summary>
        private Range quickSilver;

        /// <summary>
        /// Holds the CustomInterval states added by AddCustomInterval; its Value is kept equal to
        /// the pointer value by pointer_ValueChanged.
        /// </summary>
        private Indicator ind = new Indicator();

        public MainForm()
        {
            InitializeComponent();

            this.g.PrepaintBackground += new EventHandler<PrepaintEventArgs>(g_PrepaintBackground);
            this.g.PrepaintForeground += new EventHandler<PrepaintEventArgs>(g_PrepaintForeground);
            this.g.PrepaintScale += new EventHandler<PrepaintEventArgs>(g_PrepaintScale);

            // Index 1 is linearScale2, the second scale added in the designer, which has the
            // 32–212 range and the pointer.
            rightScale = this.g.Scales[1];
            Setup(this.g.Scales[0], Alignment.Inside);
            Setup(this.rightScale, Alignment.Outside);
            // Overrides the offset of 12 that Setup just set, so it has to come after the Setup
            // call.
            this.rightScale.MajorTickSettings.LabelOffset = new Length(-12);

            this.rightScale.Stroke = new Pen(Color.White);

            this.rightScale.Pointers[0].IsInteractive = true;

            quickSilver = new Range();
            // Starts the column 12 units below the scale minimum: 32 − 12 = 20.
            quickSilver.MinValue = this.rightScale.MinValue - 12;
            // Only a starting value; pointer_ValueChanged overwrites MaxValue whenever the pointer
            // moves.
            quickSilver.MaxValue = this.rightScale.MaxValue;

            quickSilver.Alignment = Alignment.Middle;
            quickSilver.AutoSize = true;

            // The stops are dark red at the edges and light red inside, with a narrow translucent
            // white band between 0.30 and 0.35.
            quickSilver.Fill = Utils.LinearGradient(0f,
                0F, Color.FromArgb(255, 170, 0, 0),
                0.30F, Color.FromArgb(255, 255, 102, 102),
                0.31F, Color.FromArgb(153, Color.White),
                0.35F, Color.FromArgb(255, 255, 102, 102),
                1F, Color.FromArgb(255, 170, 0, 0)
            );
            quickSilver.Stroke = new Pen(Color.Transparent);

            this.rightScale.Ranges.Add(quickSilver);

            // Subscribed before the pointer value is assigned, so that assignment can reach the
            // column and the indicator through the handler.
            this.rightScale.Pointers[0].ValueChanged += new ValueChangedEventHandler<float>(pointer_ValueChanged);

            this.rightScale.Pointers[0].Value = 50;



            Range r = new Range();

            // Warning band over the top of the scale; its width grows from 0 at 150 to 10 at 212.
            r.MinValue = 150;
            r.MaxValue = 212;

            r.Alignment = Alignment.Outside;

            r.StartWidth = new Length(0);
            r.EndWidth = new Length(10);

            r.Stroke = new Pen(Color.White);

            r.Fill = Utils.LinearGradient(90, 0.25F, Color.Yellow, 0.9F, Color.Red);

            this.rightScale.Ranges.Add(r);



            ind.Bounds = new RectangleF(-5, 130, 15, 15);

            // The intervals are contiguous from 50 to 212. Values below 50 fall in none of them.
            AddCustomInterval(50, 100, Color.Green);
            AddCustomInterval(100, 150, Color.Yellow);
            AddCustomInterval(150, 212, Color.Red);


            this.rightScale.ScaleChildren.Add(ind);

            Text t = new Text();

            t.Margin = new Thickness(0, 0.9f, 0, 0);
            t.Content = "°C";
            t.Foreground = Color.White;
            t.FontSize = new Length(15);
            this.rightScale.ScaleChildren.Add(t);

            t = new Text();
            t.Margin = new Thickness(0.75f, 0.9f, 0, 0);
            t.Content = "°F";
            t.Foreground = Color.White;
            t.FontSize = new Length(15);
            this.rightScale.ScaleChildren.Add(t);



        }

        /// <summary>
        /// Adds one coloured, white-outlined state covering min to max to the shared indicator.
        /// </summary>
        private void AddCustomInterval(float min, float max, Color c)
        {
            CustomInterval ci = new CustomInterval();
            ci.MinValue = min;
            ci.MaxValue = max;
            ci.Stroke = new Pen(Color.White);
            ci.Fill = new SolidBrush(c);
 
            ind.States.Add(ci);
        }

        void pointer_ValueChanged(object sender, ValueChangedEventArgs<float> e)
        {
            // Chained assignment, so both targets get the same value: dragging to 120 sets the
            // column's MaxValue and ind.Value to 120.
            this.ind.Value = this.quickSilver.MaxValue = e.NewValue;
        }

        /// <summary>
        /// Gives a scale the shared position, length, width and tick styling; only the tick and
        /// label alignment differ between callers.
        /// </summary>
        void Setup(LinearScale s, Alignment tickAlignment)
        {

            s.Left = new Length(50F, MindFusion.Gauges.LengthType.Percent);
            s.Top = new Length(5F, MindFusion.Gauges.LengthType.Percent);
            s.ScaleLength = new Length(80F, MindFusion.Gauges.LengthType.Percent);

            s.Orientation = MindFusion.Gauges.Orientation.Vertical;

            s.StartWidth = s.EndWidth = new Length(8);
            
            s.Fill = new SolidBrush(Color.Transparent);
            s.Stroke = new Pen(Color.White);


            // The casts assume the scale's tick settings are these concrete types, as the designer
            // creates them.
            MajorTickSettings major = (MajorTickSettings)s.MajorTickSettings;
            major.Count = 10;
            major.TickShape = TickShape.Line;
            major.TickWidth = new Length(10F);
            major.TickHeight = new Length(1F);
            major.LabelOffset = new Length(12F);
            major.Stroke = new Pen(Color.White);
            major.FontSize = new Length(10F, LengthType.Percent);
            major.FontStyle = System.Drawing.FontStyle.Regular;
            major.LabelForeground = Color.White;

            MiddleTickSettings middle = (MiddleTickSettings)s.MiddleTickSettings;
            middle.Count = 5;
            middle.ShowLabels = false;
            middle.ShowTicks = true;
            middle.TickShape = TickShape.Line;
            middle.TickWidth = new Length(4F);
            middle.TickHeight = new Length(1F);
            // Shares the major ticks' Pen object rather than creating a new one.
            middle.Stroke = major.Stroke;

            major.TickAlignment = middle.TickAlignment = tickAlignment;
            major.LabelAlignment = tickAlignment;
            // Minor ticks are hidden, so only major and middle ticks appear.
            s.MinorTickSettings.ShowTicks = false;

        }

        /// <summary>
        /// Runs for each scale and does not cancel the default painting, so the ellipse is drawn
        /// first and the scale is drawn over it.
        /// </summary>
        void g_PrepaintScale(object sender, CustomPaintEventArgs e)
        {
            Ellipse el = new Ellipse();

            el.Margin = new Thickness(0.35F, 0.9F, 0.35F, 0.01F, true);

            el.Fill = Utils.RadialGradient(0F, Color.FromArgb(255, 153, 0, 0), 1F, Color.FromArgb(255, 255, 102, 102));
            el.Stroke = new Pen(Color.White);


            e.PaintVisualElement(el, e.Element.RenderSize);
        
        }

        void g_PrepaintForeground(object sender, PrepaintEventArgs e)
        {
            // Suppresses the default foreground, so only this translucent diagonal highlight is
            // drawn.
            e.CancelDefaultPainting = true;
            RoundRectangle rr = new RoundRectangle();
            rr.Roundness = 20;
            rr.Fill = Utils.LinearGradient(45,
      0.2F, Color.FromArgb(48, Color.White),
      0.6F, Color.Transparent);
            e.PaintVisualElement(rr, e.Element.RenderSize);
        }

        void g_PrepaintBackground(object sender, PrepaintEventArgs e)
        {
            // Suppresses the default background. It paints a gradient panel inset 3 units at the
            // right and bottom, then a full-size grey border over it.
            e.CancelDefaultPainting = true;
            RoundRectangle rr = new RoundRectangle();
            rr.Roundness = 20;

            rr.Margin = new Thickness(0,0,3,3);

            rr.Stroke = new Pen(Color.FromArgb(48, Color.White), 1);
            rr.Fill = Utils.LinearGradient(45,
                0F, Utils.Gray(154),
                0.6F, Utils.Gray(33));
            e.PaintVisualElement(rr, e.Element.RenderSize);

            RoundRectangle rr2 = new RoundRectangle();
            rr2.Roundness = 20;
            rr2.Stroke = new Pen(Utils.Gray(122),2);
            e.PaintVisualElement(rr2, e.Element.RenderSize);
        }
    }
}
