using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using MindFusion.Gauges;
using MindFusion.Gauges.WinForms;
using Xunit;
using CompassForm = MindFusion.Gauges.WinForms.Samples.CS.Compass.MainForm;
using FunctionsForm = MindFusion.Gauges.WinForms.Samples.CS.Functions.MainForm;
using ThermometerForm = MindFusion.Gauges.WinForms.Samples.CS.Thermometer.MainForm;

namespace Tests
{
    public class GaugeTests
    {
        [Fact]
        public void CompassNamesTheDirectionsOfItsInnerScale()
        {
            using (var form = new CompassForm())
            {
                var compass = Reflect.Field<OvalGauge>(form, "compass");
                var labels = new List<string>();
                compass.Scales[1].QueryLabelValue += (sender, e) => labels.Add(e.NewValue);
                using (var bitmap = new Bitmap(compass.Width, compass.Height))
                    compass.DrawToBitmap(bitmap, new Rectangle(Point.Empty, compass.Size));
                Assert.Equal(new[] { "N", "NE", "E", "SE", "S", "SW", "W", "NW" }, labels);
            }
        }

        /// <summary>
        /// In each mode the pointer is dragged from the start of the arc (188°) to its top (270°),
        /// the middle of the scale, and the text in the scale shows the value it lands on.
        /// </summary>
        [Fact]
        public void FunctionsShowsTheDraggedValueInEachMode()
        {
            using (var form = new FunctionsForm())
            {
                var gauge = Reflect.Field<OvalGauge>(form, "gauge");
                gauge.Size = new Size(356, 256); // the designer's size, which font scaling changes
                var pointer = (Pointer)gauge.GetElementByName("ScalePointer");
                var text = Reflect.Field<MindFusion.Gauges.Text>(form, "text");
                var values = new Dictionary<string, string>();
                foreach (var mode in new[] { "rbLinear", "rbLog", "rbCustom" })
                {
                    Reflect.Field<RadioButton>(form, mode).Checked = true;
                    pointer.Value = 0;
                    // The scale's centre is (0.5, 0.575) of the 356x256 gauge.
                    Reflect.Drag(gauge, 178 - 40, 147 - 5, 178, 147 - 60);
                    values[mode] = text.Content;
                }
                Assert.Equal("50.0", values["rbLinear"]);
                Assert.InRange(double.Parse(values["rbLog"], CultureInfo.CurrentCulture), 1, 49.9);
                Assert.Equal(string.Format("{0:0.0}", 70.7), values["rbCustom"]);
            }
        }

        [Fact]
        public void FunctionsCustomFunctionAndItsReverseUndoEachOther()
        {
            using (var form = new FunctionsForm())
            {
                OvalScale scale = Reflect.Field<OvalGauge>(form, "gauge").Scales[0];
                for (float value = scale.MinValue; value <= scale.MaxValue; value += 5)
                {
                    Assert.Equal(value, scale.ReversedCustomFunction(scale.CustomFunction(value, 0), 0), 3);
                    Assert.Equal(value, scale.CustomFunction(scale.ReversedCustomFunction(value, 0), 0), 3);
                }
            }
        }

        /// <summary>
        /// The pointer starts at 50°F; the right scale runs from 32 at the bottom to 212 at the top of
        /// its axis at x 60, y 29 to 262 in the gauge.
        /// </summary>
        [Fact]
        public void ThermometerColumnAndIndicatorFollowTheDraggedPointer()
        {
            using (var form = new ThermometerForm())
            {
                var gauge = Reflect.Field<LinearGauge>(form, "g");
                gauge.Size = new Size(120, 320); // the designer's size, which font scaling changes
                Pointer pointer = gauge.Scales[1].Pointers[0];
                var quickSilver = Reflect.Field<Range>(form, "quickSilver");
                var indicator = Reflect.Field<Indicator>(form, "ind");
                Assert.Equal(50, quickSilver.MaxValue);

                Reflect.Drag(gauge, 60, 239, 60, 200, 60, 148);

                Assert.InRange(pointer.Value, 118, 122);
                Assert.Equal(pointer.Value, quickSilver.MaxValue);
                Assert.Equal(pointer.Value, indicator.Value);
                CustomInterval state = indicator.States.Single(s => s.MinValue <= indicator.Value && indicator.Value <= s.MaxValue);
                Assert.Equal(Color.Yellow, ((MindFusion.Drawing.SolidBrush)state.Fill).Color);
            }
        }
    }
}
