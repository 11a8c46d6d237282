namespace FrontEnd
{
    /// <summary>
    /// One counted item of an imported physical inventory file: the item and how many were
    /// scanned.
    /// </summary>
    public class cInvPiData
    {
        public long ItemNum { get; set; }
        public decimal QtyScanned { get; set; }
    }
}
