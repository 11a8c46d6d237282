namespace FrontEnd
{
    /// <summary>
    /// The text printed on one shelf label. Size and Attribute may be null, which leaves their
    /// label lines blank.
    /// </summary>
    public class cLabelData
    {
        public string Barcode { get; set; }
        public string Description { get; set; }
        public string Price { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
    }
}
