namespace FrontEnd
{
    /// <summary>
    /// The least amount a gift card may be sold or loaded for; Amount 0 means no minimum.
    /// </summary>
    public class MinimumGiftCardCost
    {
        public decimal Amount { get; set; }
    }
}
