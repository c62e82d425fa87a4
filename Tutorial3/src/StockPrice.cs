using System;

namespace Tutorial3
{
    /// <summary>
    /// One day's quote; MySeries reads one of its prices.
    /// </summary>
    public class StockPrice
    {
        public DateTime Date { get; set; }
        public double Open { get; set; }
        public double Close { get; set; }
        public double Low { get; set; }
        public double High { get; set; }
    }
}
