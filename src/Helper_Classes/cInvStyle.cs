using Model;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// One variant (size and attributes) of a style item on the style receiving grid, with the
    /// quantity entered for it. Quantity starts at zero.
    /// </summary>
    public class cInvStyle
    {
        public cInvStyle(Inventory pItem)
        {
            Inventory = pItem;
            ItemNum = pItem.ItemNum;
            Sku = pItem.Sku;
            Description = pItem.Description;
            Size = pItem.Size;
            Attribute = pItem.Attribute;
            Attribute2 = pItem.Attribute2;
        }

        public Inventory Inventory { get; private set; }
        public long ItemNum { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }
        public decimal Quantity { get; set; }
        public decimal Cost { get; set; }
        public decimal Price { get; set; }
    }
}
