/*
 * Drives the theme editor's main form through its menus, its property grid and its list editor
 * dialog, and checks the dashboard and theme being edited. xUnit creates a new instance for each
 * test, so each test gets its own freshly shown form, which Dispose closes afterwards. Setting
 * finds a row in the property grid and EditList opens that row's list editor. WhenShown answers a
 * modal dialog from Application.Idle while the code that opened it is blocked, and ClickFileItem
 * uses it to fill in the open and save dialogs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MindFusion.Charting;
using MindFusion.Charting.Components;
using MindFusion.Charting.WinForms;
using ThemeEditor;
using Xunit;
using Brush = MindFusion.Drawing.Brush;
using Component = MindFusion.Charting.Components.Component;
using Panel = MindFusion.Charting.Components.Panel;
using SolidBrush = MindFusion.Drawing.SolidBrush;

namespace Tests
{
    public class ThemeEditorTests : IDisposable
    {
        readonly MainForm form = new MainForm();

        public ThemeEditorTests()
        {
            // The form is shown and its queued messages are processed before any test runs, so its
            // Load handling and layout are done before a test reads its controls.
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Each property reads its field again on every access, so a field that the form replaces
        /// later is seen with its new value.
        /// </summary>
        Dashboard Dashboard => Reflect.Field<Dashboard>(form, "dashboard1");
        PropertyGrid Grid => Reflect.Field<PropertyGrid>(form, "propertyGrid");
        GridPanel ChartPanel => Reflect.Field<GridPanel>(form, "chartPanel");
        SimplePanel SingleViewPanel => Reflect.Field<SimplePanel>(form, "singleViewPanel");
        List<Component> Components => Reflect.Field<List<Component>>(form, "componentList");

        void Click(string menuItem)
        {
            Reflect.Field<ToolStripMenuItem>(form, menuItem).PerformClick();
        }

        GridItem Setting(string name)
        {
            // Climbs Parent links from the selected row up to the grid's root item, which needs a
            // row to be selected.
            GridItem root = Grid.SelectedGridItem;
            while (root.Parent != null)
                root = root.Parent;
            // Only the root's direct children are searched. Single fails when no row, or more than
            // one, carries the label.
            return root.GridItems.Cast<GridItem>().Single(item => item.Label == name);
        }

        /// <summary>Opens the list editor of a setting as its "…" button does, and answers it.</summary>
        void EditList(string name, Action<CustomEditorForm> answer)
        {
            GridItem item = Setting(name);
            var editor = (UITypeEditor)item.PropertyDescriptor.GetEditor(typeof(UITypeEditor));
            // Modal is the style of an editor that opens a dialog from EditValue. These casts
            // expect the grid row to serve as both the ITypeDescriptorContext and the
            // IServiceProvider.
            Assert.Equal(UITypeEditorEditStyle.Modal, editor.GetEditStyle((ITypeDescriptorContext)item));
            // EditValue blocks while the editor dialog is open, so the answer has to come through
            // WhenShown. The value EditValue returns is discarded.
            WhenShown(answer, () => editor.EditValue((ITypeDescriptorContext)item, (IServiceProvider)item, item.Value));
        }

        /// <summary>
        /// Runs an action that shows a modal dialog of a type and answers the dialog from
        /// Application.Idle once it is shown. A failed answer closes the dialog and is rethrown.
        /// </summary>
        static void WhenShown<TForm>(Action<TForm> answer, Action show) where TForm : Form
        {
            // Holds an exception from the answer so it can be thrown here, after the dialog has
            // closed and show has returned.
            Exception failure = null;
            // Declared before it is assigned, so the lambda can unsubscribe itself.
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                // Idle also fires before the dialog appears. Until a visible modal form of the
                // type is open, the handler returns and waits for the next Idle; a shown main form
                // matches no Form query because it is not modal.
                TForm dialog = Application.OpenForms.OfType<TForm>().FirstOrDefault(f => f.Visible && f.Modal);
                if (dialog == null)
                    return;
                // Unsubscribing before answering makes the answer run once, even if it pumps
                // messages and Idle fires again.
                Application.Idle -= idle;
                try
                {
                    answer(dialog);
                }
                catch (Exception exception)
                {
                    failure = exception;
                    // Giving a modal dialog a DialogResult closes it, so show returns and the
                    // failure can be thrown.
                    dialog.DialogResult = DialogResult.Abort;
                }
            };
            // Subscribed before show is called, because show does not return until the dialog
            // closes.
            Application.Idle += idle;
            show();
            // Removing the handler again covers a dialog that was never found, so it does not stay
            // on Idle afterwards. Removing a handler that is not attached does nothing.
            Application.Idle -= idle;
            if (failure != null)
                throw failure;
        }

        static void Press(Form dialog, string button)
        {
            Reflect.Field<Button>(dialog, button).PerformClick();
        }

        [Fact]
        public void GridListsTheThemeBesideTheFilledDashboardAndEditsIt()
        {
            // The theme's settings are expected as grid rows in the ThemeProperties category.
            GridItem fontSize = Setting("DataLabelsFontSize");
            Assert.Equal("ThemeProperties", fontSize.PropertyDescriptor.Category);
            // The value is written through the descriptor on the grid's selected object, not on
            // the theme, to show that the grid row leads to the dashboard's theme.
            fontSize.PropertyDescriptor.SetValue(Grid.SelectedObject, 17.0);
            Assert.Equal(17.0, Dashboard.Theme.DataLabelsFontSize);

            // The layout panel holds one overall panel with four children: the chart grid is the
            // second and the legend the fourth.
            var overall = (Panel)Dashboard.LayoutPanel.Children.Single();
            Assert.Equal(4, overall.Children.Count);
            Assert.Same(ChartPanel, overall.Children[1]);
            // The form's component list and the chart grid's children must match item by item, in
            // order.
            Assert.Equal(Components, ChartPanel.Children);
            // Each component is a panel whose first child is its plot or gauge renderer.
            var plots = Components.Select(c => ((Panel)c).Children[0]).ToList();
            Assert.IsType<Plot2D>(plots[0]);
            Assert.IsType<Plot2D>(plots[1]);
            Assert.IsType<RadarPlot>(plots[2]);
            Assert.IsType<PolarPlot>(plots[3]);
            Assert.IsType<MindFusion.Charting.Gauges.OvalGaugeRenderer>(plots[4]);
            Assert.Equal(4, ((MindFusion.Charting.Gauges.LinearGaugeRenderer)plots[5]).Gauge.Scales[0].MinorTickSettings.Count);
            var legend = (LegendRenderer)overall.Children[3];
            Assert.Equal(new[] { "Bars1", "Bars2", "Lines1", "Lines2", "Area1", "Area2", "Area3", "RadarSeries 1", "RadarSeries 2", "PieSeries" },
                legend.Content.SelectMany(r => r.Series).Select(s => s.Title));
            // plots[3] is the polar plot, cast to Plot only to reach its series renderers. The
            // first inner label of its first series is expected as a percentage text.
            Assert.Equal("15.4%", ((Plot)plots[3]).SeriesRenderers[0].Series[0].GetLabel(0, LabelKinds.InnerLabel));

            // The charts take two columns and three rows; a Plot2D chart puts its plot and axes in two of each.
            ChartTests.AssertCellsInGrid(ChartPanel);
            ChartTests.AssertCellsInGrid((GridPanel)Components[0]);
        }

        [Fact]
        public void NewPutsAFreshThemeOnTheDashboardAndInTheGridAndExitCloses()
        {
            Theme old = Dashboard.Theme;
            Click("newToolStripMenuItem");
            Assert.NotSame(old, Dashboard.Theme);
            // The grid's selected object exposes the theme through a Theme property, which is read
            // by reflection; it must be the very instance the dashboard now uses.
            Assert.Same(Dashboard.Theme, Grid.SelectedObject.GetType().GetProperty("Theme").GetValue(Grid.SelectedObject));

            Click("exitToolStripMenuItem");
            // Exit is expected to close the form, which leaves it hidden; Dispose still runs
            // afterwards.
            Assert.False(form.Visible);
        }

        /// <summary>
        /// Clicks a File item that shows a file dialog, and answers it: Mono's file dialog is a form
        /// with a file name box and an accept button; a null name cancels it.
        /// </summary>
        void ClickFileItem(string menuItem, string fileName)
        {
            WhenShown<Form>(dialog =>
            {
                if (fileName == null)
                {
                    dialog.CancelButton.PerformClick();
                    return;
                }
                var all = new List<Control>();
                // Collects the whole control tree breadth first. Each pass adds one level, then
                // replaces the list with all the children of that level, and the loop stops at a
                // level with no children.
                for (var controls = new List<Control> { dialog }; controls.Count > 0; controls = controls.SelectMany(c => c.Controls.Cast<Control>()).ToList())
                    all.AddRange(controls);
                // The file name box is taken to be the first editable combo box; a DropDownList
                // combo is skipped because its text can't be typed into.
                all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                dialog.AcceptButton.PerformClick();
            }, () => Click(menuItem));
        }

        [Fact]
        public void SaveThenOpenRestoresEverySavedValueAndCancelChangesNothing()
        {
            // A unique temporary file name, so repeated or parallel runs don't share a file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            // Edits the live dashboard theme in place before saving, with one value of each kind:
            // a number, an enum, a hatch brush, an added gradient, an added dash style, and a
            // texture brush in the second nested list.
            Theme theme = Dashboard.Theme;
            theme.DataLabelsFontSize = 21;
            theme.AxisLabelsFontStyle = FontStyle.Italic;
            theme.HighlightStroke = new MindFusion.Drawing.HatchBrush(HatchStyle.Cross, Color.Green);
            theme.SeriesFills.Add(new MindFusion.Drawing.LinearGradientBrush(Color.Red, Color.Blue) { Angle = 30 });
            theme.SeriesStrokeDashStyles.Add(DashStyle.DashDot);
            theme.DataItemFills[1].Add(new MindFusion.Drawing.TextureBrush(new Bitmap(4, 4)));
            ClickFileItem("saveToolStripMenuItem", file);
            Assert.True(File.Exists(file));

            Click("newToolStripMenuItem");
            // Cancelling Open must keep the new theme, whose DataLabelsFontSize is expected to be
            // 10 rather than the saved 21.
            ClickFileItem("openToolStripMenuItem", null);
            Assert.Equal(10, Dashboard.Theme.DataLabelsFontSize);

            ClickFileItem("openToolStripMenuItem", file);
            Theme loaded = Dashboard.Theme;
            Assert.Equal(21, loaded.DataLabelsFontSize);
            Assert.Equal(FontStyle.Italic, loaded.AxisLabelsFontStyle);
            var hatch = (MindFusion.Drawing.HatchBrush)loaded.HighlightStroke;
            Assert.Equal(HatchStyle.Cross, hatch.HatchStyle);
            // Colors are compared through ToArgb because a loaded color does not equal a named
            // Color of the same value.
            Assert.Equal(Color.Green.ToArgb(), hatch.ForegroundColor.ToArgb());
            var gradient = (MindFusion.Drawing.LinearGradientBrush)loaded.SeriesFills.Last();
            Assert.Equal(new object[] { Color.Red.ToArgb(), Color.Blue.ToArgb(), 30f }, new object[] { gradient.StartColor.ToArgb(), gradient.EndColor.ToArgb(), gradient.Angle });
            // Counts and contents are compared with the theme that was saved, so each whole list
            // must survive the round trip, not only its last item.
            Assert.Equal(theme.SeriesFills.Count, loaded.SeriesFills.Count);
            Assert.Equal(theme.SeriesStrokeDashStyles, loaded.SeriesStrokeDashStyles);
            Assert.Equal(theme.SeriesStrokeThicknesses, loaded.SeriesStrokeThicknesses);
            Assert.Equal(new Size(4, 4), ((MindFusion.Drawing.TextureBrush)loaded.DataItemFills[1].Last()).Image.Size);
            Assert.Equal(theme.DataItemFills.Select(l => l.Count), loaded.DataItemFills.Select(l => l.Count));
            File.Delete(file);
        }

        [Fact]
        public void ViewShowsOneComponentAloneAndPutsItBackInItsSlot()
        {
            // Menu items count from one, so component3 shows Components[2] alone in the single
            // view panel and takes it out of the chart grid.
            Click("component3ToolStripMenuItem");
            Assert.Equal(Visibility.Visible, SingleViewPanel.Visibility);
            Assert.Equal(Visibility.Collapsed, ChartPanel.Visibility);
            Assert.Same(Components[2], SingleViewPanel.Children.Single());
            Assert.DoesNotContain(Components[2], ChartPanel.Children);

            // Switching straight to another component must put the previous one back in the chart
            // grid at its own index, 2.
            Click("component5ToolStripMenuItem");
            Assert.Same(Components[4], SingleViewPanel.Children.Single());
            Assert.Same(Components[2], ChartPanel.Children[2]);

            Click("allComponentsToolStripMenuItem");
            Assert.Equal(Visibility.Collapsed, SingleViewPanel.Visibility);
            Assert.Equal(Visibility.Visible, ChartPanel.Visibility);
            Assert.Empty(SingleViewPanel.Children);
            // After All components, the grid's children equal the component list again, in the
            // original order.
            Assert.Equal(Components, ChartPanel.Children);
        }

        [Fact]
        public void OptionsStepThePlot2DGridAndSwitchTheRadarGrid()
        {
            // The first two components are the Plot2D charts, and each click must give both of
            // them the same grid type.
            var plots = Components.Take(2).Select(c => (Plot2D)((Panel)c).Children[0]).ToList();
            var item = Reflect.Field<ToolStripMenuItem>(form, "plot2DGridToolStripMenuItem");
            var steps = new List<Tuple<GridType, bool>>();
            // Four clicks are made, and after each one steps records the grid type and the menu
            // item's check mark.
            for (int i = 0; i < 4; i++)
            {
                Click("plot2DGridToolStripMenuItem");
                Assert.Equal(plots[0].GridType, plots[1].GridType);
                steps.Add(Tuple.Create(plots[0].GridType, item.Checked));
            }
            // The expected order is Horizontal, Vertical, None, Crossed, and the item is checked
            // only on Crossed.
            Assert.Equal(new[]
            {
                Tuple.Create(GridType.Horizontal, false), Tuple.Create(GridType.Vertical, false),
                Tuple.Create(GridType.None, false), Tuple.Create(GridType.Crossed, true)
            }, steps);

            var radar = (RadarPlot)((Panel)Components[2]).Children[0];
            // The radar grid switches to Polygon on the first click and to Circle on the second.
            Click("radarGridToolStripMenuItem");
            Assert.Equal(RadarGridType.Polygon, radar.GridType);
            Click("radarGridToolStripMenuItem");
            Assert.Equal(RadarGridType.Circle, radar.GridType);
        }

        [Fact]
        public void ListEditorAddsEachBrushKindAndKeepsTheEditsOnOk()
        {
            List<Brush> fills = Dashboard.Theme.SeriesFills;
            int count = fills.Count;
            EditList("SeriesFills", editor =>
            {
                var kinds = Reflect.Field<ComboBox>(editor, "childComboBox");
                // The kind combo offers five brush kinds; selecting each in turn and pressing add
                // appends one brush of each kind.
                Assert.Equal(5, kinds.Items.Count);
                for (int i = 0; i < kinds.Items.Count; i++)
                {
                    kinds.SelectedIndex = i;
                    Press(editor, "addChildBut");
                }
                // Remove then takes out one brush, so four of the five added brushes are expected
                // to remain after OK.
                Press(editor, "removeChildBut");
                var children = Reflect.Field<ListBox>(editor, "childListBox");
                // With count items before the edit, button8 is expected to move the selection to
                // count + 2 and button7 to count + 3, that is, to the third and then the fourth
                // added brush.
                Press(editor, "button8");
                Assert.Equal(count + 2, children.SelectedIndex);
                Press(editor, "button7");
                Assert.Equal(count + 3, children.SelectedIndex);
                Press(editor, "okBut");
            });
            Assert.Equal(new[] { "SolidBrush", "LinearGradientBrush", "HatchBrush", "TextureBrush" },
                Dashboard.Theme.SeriesFills.Skip(count).Select(b => b.GetType().Name));
        }

        /// <summary>A kind is added by its type, whatever its place in the combo.</summary>
        [Fact]
        public void ListEditorAddsTheBrushKindPickedInAnyOrder()
        {
            int count = Dashboard.Theme.SeriesFills.Count;
            EditList("SeriesFills", editor =>
            {
                var kinds = Reflect.Field<ComboBox>(editor, "childComboBox");
                // Rebinds the combo to its five kinds in reverse order, so index 1 now holds the
                // kind that was at index 3, which is expected to be the texture brush.
                kinds.DataSource = ((List<CustomItem>)kinds.DataSource).AsEnumerable().Reverse().ToList();
                kinds.SelectedIndex = 1;
                Press(editor, "addChildBut");
                Press(editor, "okBut");
            });
            // Only one brush is added, and its type must follow the picked item, not the item's
            // position.
            Assert.IsType<MindFusion.Drawing.TextureBrush>(Dashboard.Theme.SeriesFills.Skip(count).Single());
        }

        [Fact]
        public void ListEditorAddsNumbersAndDashStyles()
        {
            EditList("SeriesStrokeThicknesses", editor =>
            {
                Press(editor, "addChildBut");
                Press(editor, "okBut");
            });
            // A new number is expected to start at 0.0 and to be added at the end of the list.
            Assert.Equal(0.0, Dashboard.Theme.SeriesStrokeThicknesses.Last());
            EditList("SeriesStrokeDashStyles", editor =>
            {
                // Two removals followed by one add are expected to leave a single dash style,
                // Solid.
                Press(editor, "removeChildBut");
                Press(editor, "removeChildBut");
                Press(editor, "addChildBut");
                Press(editor, "okBut");
            });
            Assert.Equal(DashStyle.Solid, Dashboard.Theme.SeriesStrokeDashStyles.Single());
        }

        [Fact]
        public void ListEditorCancelPutsNestedAndEmptyListsBack()
        {
            // The live nested list the theme has when the editor opens.
            List<List<Brush>> before = Dashboard.Theme.DataItemFills;
            // A copy of the colors, list by list, to compare with after Cancel.
            var shape = before.Select(l => l.Select(b => ((SolidBrush)b).Color).ToList()).ToList();
            EditList("DataItemFills", editor =>
            {
                // Adds a member list with a brush in it, then selects the first member and removes
                // one of its brushes, so edits touch both the outer and the nested level.
                Press(editor, "addMemberBut");
                Press(editor, "addChildBut");
                Reflect.Field<ListBox>(editor, "membersListBox").SelectedIndex = 0;
                Press(editor, "removeChildBut");
                ((SolidBrush)before[1][0]).Color = Color.Black;
                // The live outer list still has three lists, so members added in the dialog don't
                // reach it before OK.
                Assert.Equal(3, before.Count);
                Press(editor, "cancelBut");
            });
            // After Cancel, each nested list must have its original colors again, in order.
            Assert.Equal(shape, Dashboard.Theme.DataItemFills.Select(l => l.Select(b => ((SolidBrush)b).Color).ToList()));

            // An empty list is the edge case: adding to it and then cancelling must leave it
            // empty.
            Dashboard.Theme.SeriesStrokeThicknesses.Clear();
            EditList("SeriesStrokeThicknesses", editor =>
            {
                Press(editor, "addChildBut");
                Press(editor, "cancelBut");
            });
            Assert.Empty(Dashboard.Theme.SeriesStrokeThicknesses);
        }
    }
}
