/*
 * Copies one ReceiptDetail's id and prices into a separate item whose fields can all be changed
 * freely afterwards.
 */
using Model;

namespace FrontEnd.Helper_Classes
{
  public class cReceiptItem
  {
    private long receiptdetailid;
    private long quantity;
    private decimal origprice;
    private decimal price;
    private decimal discperc;

    public cReceiptItem(
      ReceiptDetail aDetail
      )
    {
      receiptdetailid = aDetail.Id;
      // The quantity starts at one whatever the detail holds.
      quantity = 1;
      // OrigPrice, Price and DiscPerc are read through Value, so the detail must carry all three.
      origprice = aDetail.OrigPrice.Value;
      price = aDetail.Price.Value;
      discperc = aDetail.DiscPerc.Value;
    }

    public long ReceiptDetailId
    {
      get { return receiptdetailid; }
      set { receiptdetailid = value; }
    }

    public long Quantity
    {
      get { return quantity; }
      set { quantity = value; }
    }

    public decimal OrigPrice
    {
      get { return origprice; }
      set { origprice = value; }
    }

    public decimal Price
    {
      get { return price; }
      set { price = value; }
    }

    public decimal DiscPerc
    {
      get { return discperc; }
      set { discperc = value; }
    }
  }
}
