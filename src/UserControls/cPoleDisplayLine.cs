/*
 * Holds one line of text for a pole display, with its extended price, quantity, tax and price
 * including tax. Constructors compute ExtPriceWTax once as ExtPrice plus Tax, so later changes to
 * either property do not update it.
 */
using System;
using Model;
using cnv = FrontEnd.Helper_Classes.cConvert;

namespace FrontEnd.UserControls
{
    public class cPoleDisplayLine
    {
        public cPoleDisplayLine()
        {
            // Quantity, Tax and ExtPriceWTax keep their default of zero here, and ReceiptDetail
            // stays null.
            TextToDisplay = "";
            ExtPrice = 0;
        }

        public cPoleDisplayLine(string textToDisplay, Decimal extPrice, decimal quantity)
        {
            TextToDisplay = textToDisplay;
            ExtPrice = extPrice;
            Quantity = quantity;
            Tax = 0;
            ExtPriceWTax = ExtPrice + Tax;
        }

        public cPoleDisplayLine(string textToDisplay, Decimal extPrice, decimal quantity, ReceiptDetail pDetail)
        {
            TextToDisplay = textToDisplay;
            ExtPrice = extPrice;
            Quantity = quantity;
            ReceiptDetail = pDetail;
            // pDetail must not be null, because its Tax is read here. With ExtPrice 10 and Tax
            // 0.80, ExtPriceWTax becomes 10.80.
            Tax = cnv.ToDecimal(pDetail.Tax);
            ExtPriceWTax = ExtPrice + Tax;
        }

        public string TextToDisplay { get; set; }
        public Decimal ExtPrice { get; set; }
        public Decimal ExtPriceWTax { get; set; }
        public decimal Tax { get; set; }
        public decimal Quantity { get; set; }
        public long Id { get; set; }
        public ReceiptDetail ReceiptDetail { get; set; }
    }
}
