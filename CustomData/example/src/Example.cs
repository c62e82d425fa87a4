/*
 * Builds a three-patient PatientSeries and prints what the Series interface reports: title, size,
 * dimension count and supported label kinds, then per row two values and two labels.
 */
using System;
using System.Collections.Generic;
using MindFusion.Charting;

namespace CustomData
{
    /// <summary>
    /// Wraps a few patients in a PatientSeries and prints what a chart reads through the Series
    /// interface.
    /// </summary>
    static class Example
    {
        static void Main()
        {
            // Typed as Series, so only interface members are reached below.
            Series series = new PatientSeries(new List<Patient>
            {
                new Patient("Anna", 34, 61, "Normal"),
                new Patient("Boris", 52, 96, "Normal"),
                new Patient("Clara", 27, 55, "Normal")
            });
            Console.WriteLine("{0}: {1} patients, {2} dimensions, labels: {3}",
                series.Title, series.Size, series.Dimensions, series.SupportedLabels);
            // Dimension 0 prints as age and dimension 1 as weight.
            for (int i = 0; i < series.Size; i++)
                Console.WriteLine("age {0}, weight {1}, inner label {2}, X axis label {3}",
                    series.GetValue(i, 0), series.GetValue(i, 1),
                    series.GetLabel(i, LabelKinds.InnerLabel), series.GetLabel(i, LabelKinds.XAxisLabel));
        }
    }
}
