// Stand-in for the component library (see README.md): a chart theme. It holds the settings the
// samples set and the list settings the ThemeEditor's list editor is written for, and saves every
// public setting to XML and reads it back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using MindFusion.Drawing;
using Brush = MindFusion.Drawing.Brush;
using SolidBrush = MindFusion.Drawing.SolidBrush;

namespace MindFusion.Charting
{
    public class Theme
    {
        public double DataLabelsFontSize { get; set; } = 10;
        public Brush DataLabelsBackground { get; set; } = new SolidBrush(Color.Transparent);
        public Brush DataLabelsBorderStroke { get; set; } = new SolidBrush(Color.Transparent);
        public Brush HighlightStroke { get; set; } = new SolidBrush(Color.Red);
        public Brush AxisLabelsBrush { get; set; } = new SolidBrush(Color.Black);
        public FontStyle AxisLabelsFontStyle { get; set; }
        public double AxisLabelsFontSize { get; set; } = 10;
        public Brush AxisStroke { get; set; } = new SolidBrush(Color.Black);

        public List<Brush> SeriesFills { get; set; } = new List<Brush>
        {
            new SolidBrush(Color.SteelBlue), new SolidBrush(Color.Orange), new SolidBrush(Color.Gray)
        };

        public List<double> SeriesStrokeThicknesses { get; set; } = new List<double> { 1, 2 };
        public List<DashStyle> SeriesStrokeDashStyles { get; set; } = new List<DashStyle> { DashStyle.Solid, DashStyle.Dash };

        /// <summary>For each series, the fills of its data items.</summary>
        public List<List<Brush>> DataItemFills { get; set; } = new List<List<Brush>>
        {
            new List<Brush> { new SolidBrush(Color.SteelBlue), new SolidBrush(Color.LightBlue) },
            new List<Brush> { new SolidBrush(Color.Orange) }
        };

        public void SaveTo(string fileName)
        {
            var root = new XElement("Theme");
            foreach (var property in GetType().GetProperties())
            {
                object value = property.GetValue(this);
                if (value != null)
                    root.Add(Write(property.Name, value));
            }
            root.Save(fileName);
        }

        public void LoadFrom(string fileName)
        {
            foreach (XElement element in XElement.Load(fileName).Elements())
            {
                var property = GetType().GetProperty(element.Name.LocalName);
                property.SetValue(this, Read(element, property.PropertyType));
            }
        }

        /// <summary>Lists item by item, brushes by kind and settings, images as PNG, the rest as text.</summary>
        static XElement Write(string name, object value)
        {
            var element = new XElement(name);
            if (value is IList)
                foreach (object item in (IList)value)
                    element.Add(Write("Item", item));
            else if (value is Brush)
            {
                element.SetAttributeValue("Kind", value.GetType().Name);
                foreach (var property in value.GetType().GetProperties())
                {
                    object setting = property.GetValue(value);
                    if (setting is Image || setting != null && TypeDescriptor.GetConverter(setting).CanConvertFrom(typeof(string)))
                        element.Add(Write(property.Name, setting));
                }
            }
            else if (value is Image)
                element.Value = Convert.ToBase64String((byte[])new ImageConverter().ConvertTo(value, typeof(byte[])));
            else
                element.Value = TypeDescriptor.GetConverter(value).ConvertToInvariantString(value);
            return element;
        }

        static object Read(XElement element, Type type)
        {
            if (typeof(IList).IsAssignableFrom(type))
            {
                var list = (IList)Activator.CreateInstance(type);
                foreach (XElement item in element.Elements())
                    list.Add(Read(item, type.GetGenericArguments()[0]));
                return list;
            }
            if (typeof(Brush).IsAssignableFrom(type))
            {
                var kind = typeof(Brush).Assembly.GetType(typeof(Brush).Namespace + "." + (string)element.Attribute("Kind"));
                object brush = FormatterServices.GetUninitializedObject(kind);
                foreach (XElement setting in element.Elements())
                {
                    var property = kind.GetProperty(setting.Name.LocalName);
                    property.SetValue(brush, Read(setting, property.PropertyType));
                }
                return brush;
            }
            if (type == typeof(Image))
                return new ImageConverter().ConvertFrom(Convert.FromBase64String(element.Value));
            return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(element.Value);
        }
    }
}
