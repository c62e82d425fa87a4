using System;
using System.Collections.Generic;
using MindFusion.Charting;

namespace Tutorial3
{
    /// <summary>
    /// Builds a few days of prices and prints, for the open and the close prices, what a chart
    /// reads through the Series interface.
    /// </summary>
    static class Example
    {
        static void Main()
        {
            var prices = new List<StockPrice>
            {
                new StockPrice { Date = new DateTime(2016, 3, 1), Open = 21.5, Close = 22.1, Low = 21.2, High = 22.4 },
                new StockPrice { Date = new DateTime(2016, 3, 2), Open = 22.1, Close = 21.7, Low = 21.5, High = 22.3 },
                new StockPrice { Date = new DateTime(2016, 3, 3), Open = 21.7, Close = 23.0, Low = 21.6, High = 23.2 }
            };
            foreach (Series series in new[] { new MySeries(prices, PriceType.Open), new MySeries(prices, PriceType.Close) })
            {
                Console.WriteLine("{0}: {1} days, labels: {2}", series.Title, series.Size, series.SupportedLabels);
                for (int i = 0; i < series.Size; i++)
                    Console.WriteLine("  {0}  {1}", series.GetLabel(i, LabelKinds.XAxisLabel), series.GetValue(i, 0));
            }
        }
    }
}
