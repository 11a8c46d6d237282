namespace FrontEnd
{
    /// <summary>
    /// Card data captured by the swipe dialog for one transaction. Every field starts as "", which
    /// the transaction builders read as "not captured".
    /// </summary>
    public class cCardInfo
    {
        public cCardInfo()
        {
            Amount = ""; CardNum = ""; CardType = ""; EncryptedBlock = ""; EncryptedKey = "";
            ExpDate = ""; RefTransType = ""; Track1 = ""; Track2 = ""; TransType = "";
        }

        public string Track1 { get; set; }
        public string Track2 { get; set; }
        public string CardNum { get; set; }
        public string ExpDate { get; set; }
        public string CardType { get; set; }
        public string EncryptedBlock { get; set; }
        public string EncryptedKey { get; set; }
        public string Amount { get; set; }
        public string TransType { get; set; }
        public string RefTransType { get; set; }
    }
}
