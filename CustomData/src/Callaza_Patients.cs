/*
 * Adapts a list of Patient records to the MindFusion.Charting Series interface: the chart pulls
 * each patient's age and weight as a point, plus labels and a title, by index through these
 * members, with Size bounding the index.
 */
using MindFusion.Charting;
using System;
using System.Collections.Generic;

namespace CustomData
{
    public class Patient
    {
        public Patient(string name, float age, float weight, string bmindex)
        {
            this.Name = name;
            this.Age = age;
            this.Weight = weight;
            this.BMIndex = bmindex;
        }

        public string Name { get; set; }
        public float Age { get; set; } // horizontal axis
        public float Weight { get; set; } // vertical axis
        public string BMIndex { get; set; }   // legend / series title
    }

    public class PatientSeries : Series
    {
        /// <summary>
        /// The caller's list is kept by reference, so later changes to it show up in the series.
        /// </summary>
        private IList<Patient> values;

        public PatientSeries(IList<Patient> patients)
        {
            this.values = patients;
        }

        public double GetValue(int index, int dimension)
        {
            // Dimension 0 gives Age; any other dimension gives Weight.
            if (dimension == 0)
                return this.values[index].Age;

            return this.values[index].Weight;
        }

        public string GetLabel(int index, LabelKinds kind)
        {
            if (kind == LabelKinds.InnerLabel)
                return this.values[index].Name;
            else if (kind == LabelKinds.XAxisLabel)
                return this.values[index].Name + "(" + this.values[index].BMIndex + ")";

            // Other label kinds get no text.
            return null;
        }

        public bool IsSorted(int dimension)
        {
            return false; // we want the values to appear in the order we add them to the series
        }

        public bool IsEmphasized(int index)
        {
            return false; // we do not want to emphasize any values
        }

        public int Size
        {
            get { return this.values.Count; }
        }

        public int Dimensions
        {
            get { return 3; }
        }

        public string Title
        {
            // Taken from the first patient only, so the list needs at least one entry.
            get { return this.values[0].BMIndex; }
        }

        public LabelKinds SupportedLabels
        {
            get { return LabelKinds.InnerLabel | LabelKinds.XAxisLabel; }
        }

        public event EventHandler DataChanged;
    }
}
