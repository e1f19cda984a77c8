using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace StockComparatorsCs
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The list and the dictionary hold separate Stock instances with the same values, so
        /// sorting or changing one never affects the other.
        /// </summary>
        List<Stock> stockList = new List<Stock>();
        /// <summary>
        /// Keyed by ticker; adding a ticker twice throws, so each key may appear only once.
        /// </summary>
        Dictionary<string, Stock> dicStock = new Dictionary<string, Stock>();

        /// <summary>
        /// Must run before any sort button is used, because every handler works on the collections
        /// filled here.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {

            // 1. load data into list
            stockList.Add(new Stock("MMA", 40.0, 5.0));
            stockList.Add(new Stock("ABC", 80.0, 20.0));
            stockList.Add(new Stock("XYZ", 77.0, 4.0));
            stockList.Add(new Stock("LLT", 43.0, 5.0));
            stockList.Add(new Stock("SBA", 42.0, 7.0));

            // 2. Load Dictionary with data
            dicStock.Add("MMA", new Stock("MMA", 40.0, 5.0));
            dicStock.Add("ABC", new Stock("ABC", 80.0, 20.0));
            dicStock.Add("XYZ", new Stock("XYZ", 77.0, 4.0));
            dicStock.Add("LLT", new Stock("LLT", 43.0, 5.0));
            dicStock.Add("SBA", new Stock("SBA", 42.0, 7.0));

            // 3. Display Data
            DisplayList();
        }

        private void DisplayList()
        {
            lstBox.Items.Clear();
            foreach (var s in stockList)
            {
                // add to list box
                lstBox.Items.Add(s.ToString());
            }
        }

        private void DisplayList(List<Stock> lst)
        {
            lstBox.Items.Clear();
            foreach (var s in lst)
            {
                // add to list box
                lstBox.Items.Add(s.ToString());
            }
        }


        // sort using Ticker
        private void btnByTicker_Click(System.Object sender, System.EventArgs e)
        {
            //If checkbox checked perform a descending sort
            if (chkDescending.Checked == true)
            {
                // Sort uses Stock.CompareTo, so the list is ordered by ticker; reversing an
                // ascending sort yields descending order without a second comparer.
                stockList.Sort();
                stockList.Reverse();
            }
            else
            {
                // default sorting is by Ticker
                stockList.Sort();
            }
            //display
            DisplayList();
        }


        private void btnByPrice_Click(System.Object sender, System.EventArgs e)
        {
            // 1st method : sort using a comparison method
            stockList.Sort(CompareByPrice);

            //display
            DisplayList();
        }

        /// <summary>
        /// Reads the checkbox on every comparison, so its state at the moment of the click decides
        /// the direction for the whole sort.
        /// </summary>
        private int CompareByPrice(Stock X, Stock Y)
        {
            //Compare Prices and sort
            if (chkDescending.Checked == true)
            {
                // Swapping the operands flips the sign of the result, which reverses the order;
                // equal prices still compare as 0.
                return Y.Price.CompareTo(X.Price);
            }
            else
            {
                return X.Price.CompareTo(Y.Price);
            }
        }


        private void btnByPE_Ratio_Click(System.Object sender, System.EventArgs e)
        {
            // 1st method : sort using a comparison method
            stockList.Sort(CompareByRatio);

            //display
            DisplayList();
        }

		/// <summary>
		/// Works like CompareByPrice but on the computed PeRatio; stocks with non-positive earnings
		/// report 0 and therefore sort first in ascending order.
		/// </summary>
		private int CompareByRatio(Stock X, Stock Y)
		{
			//Compare PE Ratio and sort
			if (chkDescending.Checked == true)
			{
				//Sort by PE Ratio (Descending Order)
				return Y.PeRatio.CompareTo(X.PeRatio);
			}
			else
			{
				//Sort by PE Ratio (Ascending Order)
				return X.PeRatio.CompareTo(Y.PeRatio);
			}
		}

		/// <summary>
		/// Displays in currency and number format directly rather than through Stock.ToString, so
		/// its lines differ from the other views.
		/// </summary>
		private void CompareByPrice2()
		{
			// compare by values pair.value.price - sort by price
			var sortedDict = from pair in dicStock
							 orderby pair.Value.Price
							 select pair;

			// display
			lstBox.Items.Clear();
			foreach (var item in sortedDict)
			{
				lstBox.Items.Add(item.Value.Ticker + ", price = " + item.Value.Price.ToString("c2") + ", P/E = " + item.Value.PeRatio.ToString("n2"));
			}
		}

		private void CompareByRatio2()
		{
			// compare by values pair.Value.PeRatio - sort by PE ratio
			var sortedDict = from pair in dicStock
							 orderby pair.Value.PeRatio
							 select pair;

			// display
			lstBox.Items.Clear();
			foreach (var item in sortedDict)
			{
				lstBox.Items.Add(item.Value.Ticker + ", price = " + item.Value.Price.ToString("c2") + ", P/E = " + item.Value.PeRatio.ToString("n2"));
			}
		}

        private void btnByPriceLambda_Click(System.Object sender, System.EventArgs e)
        {
            // -> with a LAMBDA
            // https://docs.microsoft.com/es-es/dotnet/csharp/language-reference/operators/lambda-expressions#lambda-in-standard-query-operators
            List<Stock> newStockList = stockList.OrderBy(s => s.Price).ToList();
            // Shows the sorted copy; the checkbox is ignored here, so this view is always
            // ascending.
            DisplayList(newStockList);
        }

        private void btnByPE_RatioLambda_Click(System.Object sender, System.EventArgs e)
        {
            // -> with a LAMBDA, ordered by PE Ratio; like the price view it ignores the checkbox.
            List<Stock> newStockList = stockList.OrderBy(s => s.PeRatio).ToList();
            DisplayList(newStockList);
        }

        private void btnByPriceCompareTo_Click(System.Object sender, System.EventArgs e)
        {
            CompareByPrice2();
        }

        private void btnByPE_RatioCompareTo_Click(System.Object sender, System.EventArgs e)
        {
            CompareByRatio2();
        }
    }
}
