using System.ComponentModel;
using MindFusion.Charting;

namespace ThemeEditor
{
    /// <summary>
    /// Puts a theme in the property grid. Theme is the first property, so ThemeWrapperConverter
    /// lists the theme's settings in its place.
    /// </summary>
    [TypeConverter(typeof(ThemeWrapperConverter))]
    class ThemeWrapper
    {
        public ThemeWrapper(Theme theme)
        {
            Theme = theme;
        }

        public Theme Theme { get; }
    }
}
