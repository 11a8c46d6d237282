namespace FrontEnd
{
    /// <summary>
    /// Receipt header types as stored in ReceiptHeader.ReceiptType: 0 is a sale, 1 a return.
    /// </summary>
    public enum HeaderType : long
    {
        Sale = 0,
        Return = 1
    }
}
