/*
 * Smoke-tests each sample program by creating its main form, showing it and disposing it. A
 * constructor or handler that throws fails the test.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>Each program's main form is created and shown without an error.</summary>
    public class StartTests
    {
        static void Show(Func<Form> create)
        {
            using (Form form = create())
            {
                form.Show();
                // DoEvents runs the messages queued by Show, such as layout and painting, inside
                // the test, so any errors they raise show up here.
                Application.DoEvents();
                Assert.True(form.Visible);
            }
        }

        [Fact] public void Compass() => Show(() => new MindFusion.Gauges.WinForms.Samples.CS.Compass.MainForm());
        [Fact] public void Functions() => Show(() => new MindFusion.Gauges.WinForms.Samples.CS.Functions.MainForm());
        [Fact] public void Thermometer() => Show(() => new MindFusion.Gauges.WinForms.Samples.CS.Thermometer.MainForm());
        [Fact] public void TowerChart() => Show(() => new TowerChart.MainForm());
        [Fact] public void ThemeEditor() => Show(() => new ThemeEditor.MainForm());
        [Fact] public void RadarChart() => Show(() => new RadarChart.MainForm());
        [Fact] public void Tutorial4() => Show(() => new Tutorial4.MainForm());
    }
}
