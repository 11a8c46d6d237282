namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// Pass-through to the TerminalSettings values the sales screens share with the tender screen.
    /// </summary>
    public class cTerminalSettings
    {
        /// <summary>Whether an item may be sold when the store has fewer on hand.</summary>
        public static bool AllowSellBelowOnHand
        {
            get { return TerminalSettings.Default.SaleBelowOnHand; }
        }

        /// <summary>The amount tendered on the receipt being finished.</summary>
        public static decimal CurrentTenderAmount
        {
            get { return TerminalSettings.Default.CurrentTenderAmount; }
            set { TerminalSettings.Default.CurrentTenderAmount = value; }
        }

        /// <summary>The change due on the receipt being finished.</summary>
        public static decimal CurrentChangeDue
        {
            get { return TerminalSettings.Default.CurrentChangeDue; }
            set { TerminalSettings.Default.CurrentChangeDue = value; }
        }
    }
}
