/*
 * Tests open a fresh Form1 for each Click call, tick or clear its descending box, optionally press
 * one named button and read back the listbox lines. Tickers keeps the text before each line's
 * first comma, so most checks compare only the order of stocks. A few checks compare a whole line
 * to pin its number format.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace StockComparatorsCs.Tests
{
    // All form tests stay in this one class: Mono's Windows Forms is not for parallel threads.
    public class Form1Tests
    {
        static string[] Click(string button, bool descending)
        {
            // Setting en-US before the form is built fixes the decimal point and dollar sign that
            // the expected strings use, whatever the machine's culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            using (var form = new Form1())
            {
                // Show runs Form1_Load, as the program does.
                form.Show();
                ((CheckBox)form.Controls["chkDescending"]).Checked = descending;
                // A null button reads the list exactly as loading left it.
                if (button != null)
                {
                    ((Button)form.Controls[button]).PerformClick();
                }
                return ((ListBox)form.Controls["lstBox"]).Items.Cast<string>().ToArray();
            }
        }

        static string[] Tickers(string[] lines)
        {
            return lines.Select(l => l.Split(',')[0]).ToArray();
        }

        [Fact]
        public void OpensListingTheStocksInLoadOrder()
        {
            Assert.Equal(new[] { "MMA", "ABC", "XYZ", "LLT", "SBA" }, Tickers(Click(null, false)));
        }

        [Theory]
        [InlineData("btnByTicker", "ABC", "LLT", "MMA", "SBA", "XYZ")]
        [InlineData("btnByPrice", "MMA", "SBA", "LLT", "XYZ", "ABC")]
        [InlineData("btnByPE_Ratio", "ABC", "SBA", "MMA", "LLT", "XYZ")]
        public void SortsAscendingAndDescendingWhenTicked(string button, params string[] ascending)
        {
            Assert.Equal(ascending, Tickers(Click(button, false)));
            // Ticking the box must give exactly the reverse of the ascending order, for example
            // XYZ first for btnByTicker.
            Assert.Equal(ascending.Reverse(), Tickers(Click(button, true)));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void LambdaButtonsSortAscendingWhateverTheBox(bool descending)
        {
            // The same order is expected with the box ticked or clear, so these buttons disregard
            // it.
            Assert.Equal(new[] { "MMA", "SBA", "LLT", "XYZ", "ABC" }, Tickers(Click("btnByPriceLambda", descending)));
            var byRatio = Click("btnByPE_RatioLambda", descending);
            Assert.Equal(new[] { "ABC", "SBA", "MMA", "LLT", "XYZ" }, Tickers(byRatio));
            // Lambda lines show the price without a currency sign, while the CompareTo lines below
            // show it with one.
            Assert.Equal("ABC, price = 80.00, P/E = 4.00", byRatio[0]);
        }

        [Fact]
        public void CompareToButtonsListTheDictionaryInCurrencyFormat()
        {
            var byPrice = Click("btnByPriceCompareTo", false);
            Assert.Equal(new[] { "MMA", "SBA", "LLT", "XYZ", "ABC" }, Tickers(byPrice));
            Assert.Equal("MMA, price = $40.00, P/E = 8.00", byPrice[0]);
            var byRatio = Click("btnByPE_RatioCompareTo", false);
            Assert.Equal(new[] { "ABC", "SBA", "MMA", "LLT", "XYZ" }, Tickers(byRatio));
            Assert.Equal("ABC, price = $80.00, P/E = 4.00", byRatio[0]);
        }
    }
}
