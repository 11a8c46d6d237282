namespace FrontEnd
{
    /// <summary>
    /// The fields read from a businfo file, or hashed from the company record, for comparison.
    /// FullContents collects the raw lines in the order they were read.
    /// </summary>
    public class cBusinfoHash
    {
        public cBusinfoHash()
        {
            CompanyCode = ""; CompanyName = ""; LocationId = ""; StoreNum = ""; MaxStores = "";
            MaxWarehouses = ""; ActivationCode = ""; RemoteBaseUrl = ""; FullContents = "";
        }

        public string CompanyCode { get; set; }
        public string CompanyName { get; set; }
        public string LocationId { get; set; }
        public string StoreNum { get; set; }
        public string MaxStores { get; set; }
        public string MaxWarehouses { get; set; }
        public string ActivationCode { get; set; }
        public string RemoteBaseUrl { get; set; }
        public string FullContents { get; set; }
    }
}
