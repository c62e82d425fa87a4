/*
 * Exposes one chosen field of a StockPrice list to the charting library as a one-dimensional
 * series, so several instances can share one list. Each index maps to one record, and only the
 * Open series supplies the X-axis date labels.
 */
using MindFusion.Charting;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MindFusion.Charting.WinForms;

namespace Tutorial3
{
    enum PriceType { Open, Close, Low, High }

    class MySeries : Series
    {
        public List<StockPrice> Prices { get; set; }
        public PriceType PriceType { get; set; }

        public MySeries(List<StockPrice> prices, PriceType priceType)
        {
            Prices = prices;
            PriceType = priceType;
        }

        public int Size
        {
            get { return Prices.Count; }
        }

        public int Dimensions
        {
            get { return 1; }
        }

        /// <summary>
        /// The dimension argument is ignored because Dimensions is 1, and index must be below
        /// Prices.Count.
        /// </summary>
        public double GetValue(int index, int dimension)
        {
            switch (PriceType)
            {
                case PriceType.Open: return Prices[index].Open;
                case PriceType.Close: return Prices[index].Close;
                case PriceType.Low: return Prices[index].Low;
                case PriceType.High: return Prices[index].High;
                default: return 0;
            }
        }

        public LabelKinds SupportedLabels
        {
            // Giving the axis labels to the Open series alone means the dates come from one
            // series, not from each one.
            get { return (PriceType == PriceType.Open) ? LabelKinds.XAxisLabel : 0; }
        }

        public string GetLabel(int index, LabelKinds kind)
        {
            return Prices[index].Date.ToShortDateString();
        }

        public string Title
        {
            get { return PriceType.ToString(); }
        }

        /// <summary>
        /// This event is never raised here, so changes to Prices send no notice through it.
        /// </summary>
        public event EventHandler DataChanged;

        public bool IsEmphasized(int index)
        {
            return false;
        }

        public bool IsSorted(int dimension)
        {
            return false;
        }
    }
}
