namespace FrontEnd.Technician
{
    /// <summary>
    /// Answer of the technician's add-item prompt: the item's barcode, how many and at what unit
    /// price; isContinue is false until the technician accepts.
    /// </summary>
    public class cTechAddItem
    {
        public cTechAddItem()
        {
            Barcode = "";
        }

        public bool isContinue { get; set; }
        public string Barcode { get; set; }
        public decimal Quantity { get; set; }
        public decimal UnitPrice { get; set; }
    }
}
