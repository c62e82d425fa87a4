// Stand-in for the component library (see README.md): gauges placed on a dashboard. They keep
// what the samples set and paint nothing.
using MindFusion.Charting.Components;
using MindFusion.Drawing;
using global::MindFusion.Gauges;
using LinearGauge = global::MindFusion.Gauges.WinForms.LinearGauge;

namespace MindFusion.Charting.Gauges
{
    public class LinearGaugeRenderer : Component
    {
        public string FontName { get; set; }
        public Brush Stroke { get; set; }
        public double StrokeThickness { get; set; }

        /// <summary>The gauge shown, with one scale.</summary>
        public LinearGauge Gauge { get; } = new LinearGauge { Scales = { new LinearScale() } };
    }

    public class OvalGaugeRenderer : Component { }
}
