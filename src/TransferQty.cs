namespace FrontEnd
{
    /// <summary>
    /// One item's quantities in transit for the in-transit view: coming into this store (QtyIn)
    /// and sent out of it (QtyOut).
    /// </summary>
    public class TransferQty
    {
        public string ItemDescrip { get; set; }
        public decimal QtyIn { get; set; }
        public decimal QtyOut { get; set; }
    }
}
