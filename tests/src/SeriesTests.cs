/*
 * Checks two custom series types directly, without a form: the values, titles and labels each one
 * gives for the data it wraps.
 */
using System;
using System.Collections.Generic;
using CustomData;
using MindFusion.Charting;
using Tutorial3;
using Xunit;

namespace Tests
{
    public class SeriesTests
    {
        [Fact]
        public void PatientSeriesGivesAgesWeightsAndLabelsPerKind()
        {
            Series series = new PatientSeries(new List<Patient>
            {
                new Patient("Anna", 34, 61, "Normal"),
                new Patient("Boris", 52, 96, "Obese")
            });
            Assert.Equal(2, series.Size);
            // Dimension 0 is expected to be age and dimension 1 weight, so the second patient
            // gives 52 and 96.
            Assert.Equal(new double[] { 52, 96 }, new[] { series.GetValue(1, 0), series.GetValue(1, 1) });
            Assert.Equal("Normal", series.Title);
            Assert.Equal(LabelKinds.InnerLabel | LabelKinds.XAxisLabel, series.SupportedLabels);
            Assert.Equal("Boris", series.GetLabel(1, LabelKinds.InnerLabel));
            // The X axis label joins the name and the status in parentheses, and the inner label
            // is the name alone. An unsupported kind gives null.
            Assert.Equal("Boris(Obese)", series.GetLabel(1, LabelKinds.XAxisLabel));
            Assert.Null(series.GetLabel(1, LabelKinds.OuterLabel));
        }

        [Fact]
        public void MySeriesGivesThePriceOfItsTypeAndDatesAsLabels()
        {
            var prices = new List<StockPrice>
            {
                new StockPrice { Date = new DateTime(2016, 3, 1), Open = 1, Close = 2, Low = 0.5, High = 3 }
            };
            var values = new List<double>();
            foreach (PriceType type in new[] { PriceType.Open, PriceType.Close, PriceType.Low, PriceType.High })
            {
                Series series = new MySeries(prices, type);
                values.Add(series.GetValue(0, 0));
                Assert.Equal(type.ToString(), series.Title);
                Assert.Equal(prices[0].Date.ToShortDateString(), series.GetLabel(0, LabelKinds.XAxisLabel));
                // Every series returns date labels, but only the Open series is expected to report
                // them as supported; the others report None.
                Assert.Equal(type == PriceType.Open ? LabelKinds.XAxisLabel : LabelKinds.None, series.SupportedLabels);
            }
            // There is one price for each type, in the loop's order: Open, Close, Low, High.
            Assert.Equal(new[] { 1, 2, 0.5, 3 }, values);
        }
    }
}
