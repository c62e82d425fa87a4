// Stand-in for the component library (see README.md): the thickness of an element's margin.
using System;
using System.Drawing;

namespace MindFusion
{
    /// <summary>
    /// Margins of an element, relative to the size they are taken from (fractions) or in pixels.
    /// Without the flag a thickness whose sides are all fractions between -1 and 1 is relative.
    /// </summary>
    public class Thickness
    {
        public Thickness(float all) : this(all, all, all, all) { }

        public Thickness(float left, float top, float right, float bottom)
            : this(left, top, right, bottom,
                Math.Abs(left) <= 1 && Math.Abs(top) <= 1 && Math.Abs(right) <= 1 && Math.Abs(bottom) <= 1) { }

        public Thickness(float left, float top, float right, float bottom, bool isRelative)
        {
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
            this.isRelative = isRelative;
        }

        readonly float left, top, right, bottom;
        readonly bool isRelative;

        /// <summary>The rectangle that a size leaves inside this thickness.</summary>
        internal RectangleF Apply(SizeF size)
        {
            float w = isRelative ? size.Width : 1, h = isRelative ? size.Height : 1;
            return new RectangleF(left * w, top * h, size.Width - (left + right) * w, size.Height - (top + bottom) * h);
        }
    }
}
