namespace FrontEnd
{
    /// <summary>
    /// Run-time state of the background (async) loads: the delay and current step of each async
    /// persistence manager, and which history loads are still wanted. Nothing here is saved; the
    /// delays come from AsyncSettings and the history switches from TerminalSettings.
    /// </summary>
    public class cAsyncSettings
    {
        public static int asyncPersMgr01_Delay, asyncPersMgr02_Delay, asyncPersMgr03_Delay, asyncPersMgr04_Delay, asyncPersMgr05_Delay,
            asyncPersMgr06_Delay, asyncPersMgr07_Delay, asyncPersMgr08_Delay, asyncPersMgr09_Delay, asyncPersMgr10_Delay, asyncPersMgr11_Delay,
            asyncPersMgr12_Delay, asyncPersMgr13_Delay, asyncPersMgr14_Delay, asyncPersMgr15_Delay, asyncPersMgr16_Delay, asyncPersMgr17_Delay,
            asyncPersMgr18_Delay, asyncPersMgr19_Delay;

        public static eAsync02 asyncPersMgr02_Cur;
        public static eAsync03 asyncPersMgr03_Cur;
        public static eAsync04 asyncPersMgr04_Cur;
        public static eAsync05 asyncPersMgr05_Cur;
        public static eAsync06 asyncPersMgr06_Cur;
        public static eAsync07 asyncPersMgr07_Cur;
        public static eAsync08 asyncPersMgr08_Cur;
        public static eAsync09 asyncPersMgr09_Cur;
        public static eAsync10 asyncPersMgr10_Cur;
        public static eAsync11 asyncPersMgr11_Cur;
        public static eAsync12 asyncPersMgr12_Cur;
        public static eAsync18 asyncPersMgr18_Cur;

        /// <summary>Set once the paged old-inventory query has been built.</summary>
        public static bool asyncPersMgr18_Running;

        /// <summary>Cleared when the old-customer pages run out.</summary>
        public static bool oldCustomer = true;
        /// <summary>Cleared when the old-inventory pages run out.</summary>
        public static bool oldInventory = true;

        /// <summary>Customers older than the customer cutoff are still to be loaded.</summary>
        public static bool OldCustomer
        {
            get { return oldCustomer && TerminalSettings.Default.CustomerCutoffEnable; }
            set { oldCustomer = value; }
        }

        /// <summary>Inventory older than the inventory cutoff is still to be loaded.</summary>
        public static bool OldInventory
        {
            get { return oldInventory && TerminalSettings.Default.OldInventoryLoad; }
            set { oldInventory = value; }
        }

        /// <summary>
        /// The old customer / old inventory chain on async manager 18 runs while either load is
        /// wanted, so the two loads never hand over to each other with both off.
        /// </summary>
        public static bool asyncPersMgr18
        {
            get { return OldCustomer || OldInventory; }
        }

        /// <summary>History older than the history cutoff (receipts, transfers, service orders).</summary>
        public static bool OldReceiptCharge
        {
            get { return TerminalSettings.Default.HistoryCutoffEnable; }
        }

        public static bool OldTransfer
        {
            get { return TerminalSettings.Default.HistoryCutoffEnable; }
        }

        public static bool OldServiceOrder
        {
            get { return TerminalSettings.Default.HistoryCutoffEnable; }
        }

        /// <summary>Web orders are polled only on a terminal that handles them.</summary>
        public static bool WebOrder
        {
            get { return TerminalSettings.Default.CanHandleWebOrders; }
        }
    }
}
