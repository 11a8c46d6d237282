namespace FrontEnd
{
    /// <summary>
    /// Answer of the coupon validation prompt: the code typed, and whether the cashier went on.
    /// </summary>
    public class cSaleCouponValidationResult
    {
        public cSaleCouponValidationResult()
        {
            ValidationCode = "";
        }

        public bool IsContinue { get; set; }
        public string ValidationCode { get; set; }
    }
}
