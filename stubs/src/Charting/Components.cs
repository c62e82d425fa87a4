// Stand-in for the component library (see README.md): the dashboard's layout components. They
// keep their settings and children; nothing is measured or painted.
using System.Collections.Generic;
using System.Drawing;

namespace MindFusion.Charting.Components
{
    public enum Visibility { Visible, Collapsed }

    public enum LayoutAlignment { Center }

    public enum TextStyleHint { Title, Subtitle }

    public enum Orientation { Horizontal, Vertical }

    public abstract class Component
    {
        public Margins Margin { get; set; }
        public int GridColumn { get; set; }
        public int GridRow { get; set; }
        public LayoutAlignment HorizontalAlignment { get; set; }
        public LayoutAlignment VerticalAlignment { get; set; }
        public Visibility Visibility { get; set; }
    }

    /// <summary>Holds child components in the order they were added.</summary>
    public abstract class Panel : Component
    {
        public List<Component> Children { get; } = new List<Component>();
    }

    public class SimplePanel : Panel { }

    public class StackPanel : Panel
    {
        public Orientation Orientation { get; set; }
    }

    public class GridColumn { }

    public class GridRow { }

    /// <summary>Children are placed in its cells by their GridColumn and GridRow.</summary>
    public class GridPanel : Panel
    {
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public List<GridRow> Rows { get; } = new List<GridRow>();
    }

    public class TextComponent : Component
    {
        public string Text { get; set; }
        public TextStyleHint StyleHint { get; set; }
        public string FontName { get; set; }
        public FontStyle FontStyle { get; set; }
        public double FontSize { get; set; }
    }
}
