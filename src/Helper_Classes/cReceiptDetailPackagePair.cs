/*
 * Pairs a receipt line and its pack item, or a packages item and its group id, with a quantity;
 * every constructor sets isReturn to false.
 */
using Model;

namespace FrontEnd.Helper_Classes
{
    public class cReceiptDetailPackagePair
    {
        /// <summary>
        /// Quantity stays 0, and PackagesItem and GroupId stay null.
        /// </summary>
        public cReceiptDetailPackagePair(ReceiptDetail pDetail, ReceiptPackItem packItem)
        {
            ReceiptDetail = pDetail;
            isReturn = false;
            ReceiptPackItem = packItem;
        }

        public cReceiptDetailPackagePair(ReceiptDetail pDetail, ReceiptPackItem packItem, long quantity)
        {
            ReceiptDetail = pDetail;
            isReturn = false;
            ReceiptPackItem = packItem;
            this.Quantity = quantity;
        }

        /// <summary>
        /// ReceiptDetail and ReceiptPackItem stay null; a null packItem throws because its
        /// PackagesGroupId is read.
        /// </summary>
        public cReceiptDetailPackagePair(PackagesItem packItem,long quantity)
        {
            isReturn = false;            
            PackagesItem = packItem;
            this.GroupId = packItem.PackagesGroupId; 
            this.Quantity = quantity;
        }

        public ReceiptDetail ReceiptDetail { get; set; }
        public bool isReturn { get; set; }
        public ReceiptPackItem ReceiptPackItem { get; set; }
        public long Quantity { get; set; }
        public PackagesItem PackagesItem { get; set; }
        public long? GroupId { get; set; }
    }
}
