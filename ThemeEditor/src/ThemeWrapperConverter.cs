/*
 * Exposes an object's settings in a property grid and gives list-typed settings a modal editor
 * whose changes can be cancelled. ThemeWrapperConverter replaces the object's properties with the
 * child properties of its first property and wraps each in ThemeDescriptor under one category.
 * Generic-typed properties also get ListEditor. ListEditor deep-copies the list before opening
 * CustomEditorForm; on Cancel it refills the original list from that copy and assigns it back
 * through the property descriptor.
 */
using MindFusion.Charting;
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.ComponentModel;
using MindFusion.Drawing;
using System.Collections;

namespace ThemeEditor
{
    internal class ThemeWrapperConverter : ExpandableObjectConverter
    {
        public ThemeWrapperConverter() { }

        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, Object value, Attribute[] attributes)
        {
            // Only the first property from the base converter is used; its children become the
            // grid rows, so one level of nesting is skipped.
            PropertyDescriptorCollection collection = base.GetProperties(context, value, attributes)[0].GetChildProperties();

            PropertyDescriptor[] wrappedCol = new PropertyDescriptor[collection.Count];
            for (int i = 0; i < collection.Count; i++)
            {
                // Any generic type qualifies, for example List<double>, and ListEditor then treats
                // the value as an IList.
                if (collection[i].PropertyType.IsGenericType)
                {
                    wrappedCol[i] = new ThemeDescriptor(collection[i], new Attribute[] { new EditorAttribute(typeof(ListEditor), typeof(UITypeEditor)), new CategoryAttribute("ThemeProperties") });
                }
                else
                {
                    wrappedCol[i] = new ThemeDescriptor(collection[i], new Attribute[] { new CategoryAttribute("ThemeProperties") });
                }
            }
            return new PropertyDescriptorCollection(wrappedCol);
        }

        /// <summary>
        /// Internal class used for overriding the ResetValue and CanReset methods of the original PropertyDescriptor
        /// </summary>
        private class ThemeDescriptor : WrapperPropertyDescriptor
        {
            public ThemeDescriptor(PropertyDescriptor descr, Attribute[] attrs) : base(descr, attrs) { }

            public override bool CanResetValue(Object component)
            {
                // Reset is offered exactly when the wrapped descriptor reports the value as worth
                // serializing.
                return this.ShouldSerializeValue(component);
            }

            public override void ResetValue(object component)
            {
                base.ResetValue(component);
            }

            public override bool ShouldSerializeValue(Object component)
            {
                return base.ShouldSerializeValue(component);
            }
        }
    }

    /// <summary>
    /// Represents a list editor in the property grid.
    /// </summary>
    internal class ListEditor : UITypeEditor
    {
        public ListEditor() { }

        /// <summary>
        /// Gets the <see cref="UITypeEditorEditStyle"/> for this editor.
        /// </summary>
        /// <param name="context">Context object.</param>
        /// <returns>Modal style.</returns>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Without a component instance the base style applies, so no edit button is shown.
            if (context == null || context.Instance == null)
                return base.GetEditStyle(context);

            return UITypeEditorEditStyle.Modal;
        }

        private void AddItem(object item, IList list)
        {
            // A nested generic list is copied into a new instance of the same type, built with its
            // parameterless constructor and filled recursively, so the backup shares no list with
            // the original.
            if (item.GetType().IsGenericType)
            {
                IList newList = (IList)item.GetType().GetConstructor(Type.EmptyTypes).Invoke(null);
                list.Add(newList);

                foreach (object obj in (IList)item)
                {
                    AddItem(obj, newList);
                }
            }
            else
            {
                // BaseType checks only the direct base, so a class derived from a Brush subclass
                // does not match. Only generic lists, these brushes, doubles and DashStyle values
                // are added to the copy.
                if (item.GetType().BaseType == typeof(Brush))
                {
                    list.Add((item as Brush).Clone());
                    return;
                }
                if (item.GetType() == typeof(double))
                {
                    list.Add(item);
                    return;
                }
                if (item.GetType() == typeof(System.Drawing.Drawing2D.DashStyle))
                {
                    // Parsing the name yields the same enum value; for example, Dash stays Dash.
                    var dashStyle = Enum.Parse(typeof(System.Drawing.Drawing2D.DashStyle), item.ToString());
                    list.Add(dashStyle);
                }
            }
        }
        /// <summary>
        /// Edits the value.
        /// </summary>
        /// <param name="provider">Service provider.</param>
        /// <param name="context">The context.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The copy is taken before the dialog can change the list in place.
            List<object> backupObjects = new List<object>();

            if (value != null)
            {
                foreach (object item in (IList)value)
                {
                    this.AddItem(item, backupObjects);
                }
            }

            CustomEditorForm editor = new CustomEditorForm(context);

            // The first open application form owns the dialog, so at least one form must be open.
            // Any result other than Cancel keeps the edits already made to the list.
            if (editor.ShowDialog(Application.OpenForms[0]) == DialogResult.Cancel)
            {
                // The list is put back even when it was empty. A null value has no list to put
                // back; setting it below drops any list the dialog made.
                if (value != null)
                {
                    (value as IList).Clear();

                    foreach (object item in backupObjects)
                    {
                        (value as IList).Add(item);
                    }
                }


                // Assigning null first makes the next assignment set the list as a changed value
                // rather than the same reference again.
                context.PropertyDescriptor.SetValue(context.Instance, null);
                context.PropertyDescriptor.SetValue(context.Instance, value);
            }
            editor.Dispose();
            // The same reference is returned in every case, because edits and restores happen
            // inside that list.
            return value;
        }
    }
}
