// Stand-in for the component library (see README.md): the Series interface that charts read data
// through, and the series classes the samples build over their lists.
using System;
using System.Collections.Generic;

namespace MindFusion.Charting
{
    [Flags]
    public enum LabelKinds
    {
        None = 0,
        InnerLabel = 1,
        OuterLabel = 2,
        XAxisLabel = 4,
        All = InnerLabel | OuterLabel | XAxisLabel
    }

    public interface Series
    {
        int Size { get; }
        int Dimensions { get; }
        double GetValue(int index, int dimension);
        string GetLabel(int index, LabelKinds kind);
        bool IsSorted(int dimension);
        bool IsEmphasized(int index);
        string Title { get; }
        LabelKinds SupportedLabels { get; }
        event EventHandler DataChanged;
    }

    /// <summary>
    /// A series over lists of values, one list per dimension, and lists of labels, one per kind;
    /// a label list may be null.
    /// </summary>
    public abstract class ListSeries : Series
    {
        readonly IList<double>[] values;
        readonly Dictionary<LabelKinds, IList<string>> labels = new Dictionary<LabelKinds, IList<string>>();

        protected ListSeries(IList<string> innerLabels, IList<string> outerLabels, IList<string> xAxisLabels, params IList<double>[] values)
        {
            this.values = values;
            labels[LabelKinds.InnerLabel] = innerLabels;
            labels[LabelKinds.OuterLabel] = outerLabels;
            labels[LabelKinds.XAxisLabel] = xAxisLabels;
            foreach (var pair in labels)
                if (pair.Value != null)
                    SupportedLabels |= pair.Key;
        }

        public string Title { get; set; }
        public LabelKinds SupportedLabels { get; set; }
        public virtual int Size => values[0].Count;
        public int Dimensions => values.Length;

        public virtual double GetValue(int index, int dimension)
        {
            return values[dimension][index];
        }

        public virtual string GetLabel(int index, LabelKinds kind)
        {
            IList<string> list;
            return labels.TryGetValue(kind, out list) && list != null && index < list.Count ? list[index] : null;
        }

        public bool IsSorted(int dimension)
        {
            return false;
        }

        public bool IsEmphasized(int index)
        {
            return false;
        }

        public event EventHandler DataChanged;
    }

    /// <summary>One value per item, labelled inside.</summary>
    public class SimpleSeries : ListSeries
    {
        public SimpleSeries(List<double> values, List<string> labels) : base(labels, null, null, values) { }
    }

    /// <summary>X and Y values; the labels serve whichever kinds SupportedLabels names.</summary>
    public class Series2D : ListSeries
    {
        readonly List<string> labels;

        public Series2D(List<double> xValues, List<double> yValues, List<string> labels)
            : base(labels, null, null, xValues, yValues)
        {
            this.labels = labels;
        }

        public override string GetLabel(int index, LabelKinds kind)
        {
            return labels != null && (SupportedLabels & kind) != 0 ? labels[index] : null;
        }
    }

    public class BarSeries : ListSeries
    {
        public BarSeries(List<double> values, List<string> innerLabels, List<string> outerLabels)
            : base(innerLabels, outerLabels, null, values) { }

        public BarSeries(List<double> values, List<string> innerLabels, List<string> outerLabels, List<string> xAxisLabels)
            : base(innerLabels, outerLabels, xAxisLabels, values) { }
    }

    public class PieSeries : ListSeries
    {
        public PieSeries(List<double> data, List<string> innerLabels, List<string> outerLabels)
            : base(innerLabels, outerLabels, null, data)
        {
            Data = data;
            InnerLabels = innerLabels;
            OuterLabels = outerLabels;
        }

        public List<double> Data { get; }
        public List<string> InnerLabels { get; }
        public List<string> OuterLabels { get; }
    }

    /// <summary>An event at a position of a tower chart, with two more values and two labels.</summary>
    public class ChartEvent
    {
        internal readonly double[] Values;

        public ChartEvent(double position, double value, double size)
        {
            Values = new[] { position, value, size };
        }

        public string InnerLabel { get; set; }
        public string OuterLabel { get; set; }
    }

    public class EventSeries : ListSeries
    {
        public EventSeries(List<ChartEvent> values) : base(new string[0], new string[0], null, new double[0], new double[0], new double[0])
        {
            Values = values;
        }

        /// <summary>The list the series was built from.</summary>
        public List<ChartEvent> Values { get; }

        public override int Size => Values.Count;

        public override double GetValue(int index, int dimension)
        {
            return Values[index].Values[dimension];
        }

        public override string GetLabel(int index, LabelKinds kind)
        {
            return kind == LabelKinds.InnerLabel ? Values[index].InnerLabel
                : kind == LabelKinds.OuterLabel ? Values[index].OuterLabel : null;
        }
    }
}
