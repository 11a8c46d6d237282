namespace FrontEnd
{
    
    /// <summary>
    /// To manage behaviour of Tender Screen.
    /// </summary>
    public class cTenderScreen
    {
        public cTenderScreen()
        {
            BalanceDue = 0;
        }
        /// <summary>
        /// Amount still owed; starts at zero, no range check on set.
        /// </summary>
        public decimal BalanceDue { get; set; }
    }
}
