/*
 * Builds the form's controls, places them, and wires each button's Click and the form's Load to
 * handlers in Form1. It also defines Stock, the record those handlers sort and display. Stock
 * orders itself by ticker through IComparable, so sorting a list of stocks with no comparer ranks
 * them by ticker. Its P/E ratio is computed from price and earnings each time it is read.
 */
using System;
using System.Windows.Forms;

namespace StockComparatorsCs
{
    partial class Form1
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal CheckBox chkDescending;

        internal Button btnByPE_Ratio;
        internal Button btnByPrice;
        internal Button btnByTicker;
        internal ListBox lstBox;
        internal Label Label1;

        internal Button btnByPE_RatioLambda;
        internal Button btnByPriceLambda;
        internal Button btnByPE_RatioCompareTo;
        internal Button btnByPriceCompareTo;
        private Label label2;
        private Label label3;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkDescending = new System.Windows.Forms.CheckBox();
            this.btnByPE_Ratio = new System.Windows.Forms.Button();
            this.btnByPrice = new System.Windows.Forms.Button();
            this.btnByTicker = new System.Windows.Forms.Button();
            this.lstBox = new System.Windows.Forms.ListBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.btnByPE_RatioLambda = new System.Windows.Forms.Button();
            this.btnByPriceLambda = new System.Windows.Forms.Button();
            this.btnByPE_RatioCompareTo = new System.Windows.Forms.Button();
            this.btnByPriceCompareTo = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // chkDescending
            // 
            this.chkDescending.AutoSize = true;
            this.chkDescending.Location = new System.Drawing.Point(391, 286);
            this.chkDescending.Name = "chkDescending";
            this.chkDescending.Size = new System.Drawing.Size(110, 17);
            this.chkDescending.TabIndex = 11;
            this.chkDescending.Text = "Descending order";
            this.chkDescending.UseVisualStyleBackColor = true;
            // 
            // btnByPE_Ratio
            // 
            this.btnByPE_Ratio.Location = new System.Drawing.Point(218, 271);
            this.btnByPE_Ratio.Name = "btnByPE_Ratio";
            this.btnByPE_Ratio.Size = new System.Drawing.Size(85, 23);
            this.btnByPE_Ratio.TabIndex = 10;
            this.btnByPE_Ratio.Text = "Sort by PE Ratio";
            this.btnByPE_Ratio.UseVisualStyleBackColor = true;
            this.btnByPE_Ratio.Click += new System.EventHandler(this.btnByPE_Ratio_Click);
            // 
            // btnByPrice
            // 
            this.btnByPrice.Location = new System.Drawing.Point(218, 227);
            this.btnByPrice.Name = "btnByPrice";
            this.btnByPrice.Size = new System.Drawing.Size(85, 23);
            this.btnByPrice.TabIndex = 9;
            this.btnByPrice.Text = "Sort by Price";
            this.btnByPrice.UseVisualStyleBackColor = true;
            this.btnByPrice.Click += new System.EventHandler(this.btnByPrice_Click);
            // 
            // btnByTicker
            // 
            this.btnByTicker.Location = new System.Drawing.Point(218, 185);
            this.btnByTicker.Name = "btnByTicker";
            this.btnByTicker.Size = new System.Drawing.Size(85, 23);
            this.btnByTicker.TabIndex = 8;
            this.btnByTicker.Text = "Sort by Ticker";
            this.btnByTicker.UseVisualStyleBackColor = true;
            this.btnByTicker.Click += new System.EventHandler(this.btnByTicker_Click);
            // 
            // lstBox
            // 
            this.lstBox.FormattingEnabled = true;
            this.lstBox.Location = new System.Drawing.Point(328, 185);
            this.lstBox.Name = "lstBox";
            this.lstBox.Size = new System.Drawing.Size(280, 95);
            this.lstBox.TabIndex = 7;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(193, 146);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(255, 13);
            this.Label1.TabIndex = 6;
            this.Label1.Text = "This application sorts a list of stocks in different ways";
            // 
            // btnByPE_RatioLambda
            // 
            this.btnByPE_RatioLambda.Location = new System.Drawing.Point(127, 271);
            this.btnByPE_RatioLambda.Name = "btnByPE_RatioLambda";
            this.btnByPE_RatioLambda.Size = new System.Drawing.Size(85, 23);
            this.btnByPE_RatioLambda.TabIndex = 13;
            this.btnByPE_RatioLambda.Text = "Sort by PE Ratio";
            this.btnByPE_RatioLambda.UseVisualStyleBackColor = true;
            this.btnByPE_RatioLambda.Click += new System.EventHandler(this.btnByPE_RatioLambda_Click);
            // 
            // btnByPriceLambda
            // 
            this.btnByPriceLambda.Location = new System.Drawing.Point(127, 227);
            this.btnByPriceLambda.Name = "btnByPriceLambda";
            this.btnByPriceLambda.Size = new System.Drawing.Size(85, 23);
            this.btnByPriceLambda.TabIndex = 12;
            this.btnByPriceLambda.Text = "Sort by Price";
            this.btnByPriceLambda.UseVisualStyleBackColor = true;
            this.btnByPriceLambda.Click += new System.EventHandler(this.btnByPriceLambda_Click);
            // 
            // btnByPE_RatioCompareTo
            // 
            this.btnByPE_RatioCompareTo.Location = new System.Drawing.Point(36, 271);
            this.btnByPE_RatioCompareTo.Name = "btnByPE_RatioCompareTo";
            this.btnByPE_RatioCompareTo.Size = new System.Drawing.Size(85, 23);
            this.btnByPE_RatioCompareTo.TabIndex = 15;
            this.btnByPE_RatioCompareTo.Text = "Sort by PE Ratio";
            this.btnByPE_RatioCompareTo.UseVisualStyleBackColor = true;
            this.btnByPE_RatioCompareTo.Click += new System.EventHandler(this.btnByPE_RatioCompareTo_Click);
            // 
            // btnByPriceCompareTo
            // 
            this.btnByPriceCompareTo.Location = new System.Drawing.Point(36, 227);
            this.btnByPriceCompareTo.Name = "btnByPriceCompareTo";
            this.btnByPriceCompareTo.Size = new System.Drawing.Size(85, 23);
            this.btnByPriceCompareTo.TabIndex = 14;
            this.btnByPriceCompareTo.Text = "Sort by Price";
            this.btnByPriceCompareTo.UseVisualStyleBackColor = true;
            this.btnByPriceCompareTo.Click += new System.EventHandler(this.btnByPriceCompareTo_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(45, 195);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "CompareTo";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(139, 195);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Lambda";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnByPE_RatioCompareTo);
            this.Controls.Add(this.btnByPriceCompareTo);
            this.Controls.Add(this.btnByPE_RatioLambda);
            this.Controls.Add(this.btnByPriceLambda);
            this.Controls.Add(this.chkDescending);
            this.Controls.Add(this.btnByPE_Ratio);
            this.Controls.Add(this.btnByPrice);
            this.Controls.Add(this.btnByTicker);
            this.Controls.Add(this.lstBox);
            this.Controls.Add(this.Label1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

    /// <summary>
    /// Only the non-generic IComparable is implemented, so a default list sort calls
    /// CompareTo(object), not the typed overload.
    /// </summary>
    class Stock : IComparable
    {
        // data
        public string Ticker;
        public double Price;
        double Earnings;

        // constructor
        public Stock(string pTicker, double pPrice, double pEarnings)
        {
            Ticker = pTicker;
            Price = pPrice;
            Earnings = pEarnings;
        }

        // define by interface
        public int CompareTo(object obj)
        {
            // The cast throws if obj is not a Stock, and string CompareTo compares tickers with
            // the current culture's rules.
            return Ticker.CompareTo(((Stock)obj).Ticker);
        }

        public int CompareTo(Stock obj)
        {
            return Ticker.CompareTo(obj.Ticker);
        }

        public override string ToString()
        {
            // Formats with the current culture, so separators and decimals follow the user's
            // settings; a ticker with price 80 and earnings 20 shows a P/E of 4.
            return Ticker + ", price = " + Price.ToString("n") + ", P/E = " + PeRatio.ToString("n");
        }

        // ratio
        public double PeRatio
        {
            get
            {
                // Zero or negative earnings give a P/E of 0 instead of infinity or a negative
                // ratio, so such stocks come before any stock with positive earnings in an
                // ascending sort. For example, price 42 and earnings 7 give 6.
                if (Earnings > 0)
                {
                    return Price / Earnings;
                }
                else
                {
                    return 0;
                }
            }
        }

    }
}
