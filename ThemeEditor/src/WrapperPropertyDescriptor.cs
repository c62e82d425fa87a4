/*
 * Presents a Theme property on ThemeWrapper components: each value operation unwraps the wrapper's
 * Theme and calls the inner descriptor on it, while the type and read-only queries return the
 * inner descriptor's answers.
 */
using System;
using System.ComponentModel;
using MindFusion.Charting;

namespace ThemeEditor
{
    class WrapperPropertyDescriptor : PropertyDescriptor
    {
        private PropertyDescriptor descr;

        /// <summary>
        /// The base constructor takes the name and attributes from descr, combined with attrs.
        /// </summary>
        public WrapperPropertyDescriptor(
            PropertyDescriptor descr, Attribute[] attrs)
            : base(descr, attrs)
        {
            this.descr = descr;
        }

        /// <summary>
        /// The component must be a ThemeWrapper; any other object fails the cast, as in every
        /// method below.
        /// </summary>
        public override object GetValue(object component)
        {
            Theme adptr = ((ThemeWrapper)component).Theme;
            return descr.GetValue(adptr);
        }

        public override void SetValue(object component, object value)
        {
            Theme adptr = ((ThemeWrapper)component).Theme;
            descr.SetValue(adptr, value);
        }

        public override bool ShouldSerializeValue(object component)
        {
            Theme adptr = ((ThemeWrapper)component).Theme;
            return descr.ShouldSerializeValue(adptr);
        }

        public override bool CanResetValue(object component)
        {
            Theme adptr = ((ThemeWrapper)component).Theme;
            return descr.CanResetValue(adptr);
        }

        public override void ResetValue(object component)
        {
            Theme adptr = ((ThemeWrapper)component).Theme;
            descr.ResetValue(adptr);
        }

        /// <summary>
        /// Reports the inner descriptor's component type, not ThemeWrapper.
        /// </summary>
        public override Type ComponentType
        {
            get { return descr.ComponentType; }
        }

        public override bool IsReadOnly
        {
            get { return descr.IsReadOnly; }
        }

        public override Type PropertyType
        {
            get { return descr.PropertyType; }
        }

        protected PropertyDescriptor Descriptor
        {
            get { return descr; }
        }
    }
}
