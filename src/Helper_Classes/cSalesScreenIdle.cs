using System;
using System.Windows.Forms;
using FrontEnd.Settings;
using IdeaBlade.Persistence;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// The sales screens' timer tick: the wait panel let go, resets and close requests from other
    /// forms, and the idle count (milliseconds of the screen's timer ticks; -1 while paused) that
    /// logs off a blank receipt.
    /// </summary>
    public static class cSalesScreenIdle
    {
        /// <summary>
        /// Idle milliseconds before a blank receipt logs off: two minutes, whatever the interval of
        /// the screen's timer.
        /// </summary>
        public const long Limit = 120000;

        /// <summary>
        /// One tick of pTimer: the clock, the wait panel let go, another form's activity, and pClose
        /// when another form asks the screen to close or the idle count logs a blank receipt off.
        /// </summary>
        public static void Tick(Timer pTimer, Control pClock, Control pWaitPanel, ref bool pCloseWait, bool pLocked, ref long pTicks, Func<bool> pBlankReceipt, Action pClose)
        {
            pClock.Text = DateTime.Now.ToString("h:mm:ss tt");
            if (TakeWaitRelease(ref pCloseWait, pLocked)) pWaitPanel.Visible = false;
            if (TakeOtherFormReset()) Reset(ref pTicks);
            if (TakeCloseRequest() || CountIdle(ref pTicks, pTimer.Interval, pBlankReceipt)) pClose();
        }

        /// <summary>
        /// The screen is gone: the open flag is cleared and queries go to the data source again.
        /// </summary>
        public static void Closed(PersistenceManager pPersMgr)
        {
            CacheSettings.Default.SalesScreenOpen = false;
            pPersMgr.DefaultQueryStrategy = QueryStrategy.Normal;
        }

        /// <summary>
        /// True once when the wait panel may go: the screen or another form asked, and the screen
        /// is not locked by an open prompt. Both requests are cleared.
        /// </summary>
        static bool TakeWaitRelease(ref bool pCloseWait, bool pLocked)
        {
            if (pLocked || !(pCloseWait || WaitSettings.Default.CloseSalesScreen)) return false;
            pCloseWait = false;
            WaitSettings.Default.CloseSalesScreen = false;
            return true;
        }

        /// <summary>
        /// True once after another form saw the clerk at work.
        /// </summary>
        static bool TakeOtherFormReset()
        {
            if (!TerminalSettings.Default.autoLogoffOtherFormReset) return false;
            TerminalSettings.Default.autoLogoffOtherFormReset = false;
            return true;
        }

        /// <summary>
        /// True once after another form (switch user, exit) asked the sales screen to close.
        /// </summary>
        static bool TakeCloseRequest()
        {
            if (!CacheSettings.Default.CloseSalesScreen) return false;
            CacheSettings.Default.CloseSalesScreen = false;
            return true;
        }

        /// <summary>
        /// Counts one idle tick of pInterval milliseconds; true when the limit is reached, auto
        /// logout is allowed and the receipt is blank (asked only then). The count then pauses.
        /// </summary>
        static bool CountIdle(ref long pTicks, int pInterval, Func<bool> pBlankReceipt)
        {
            if (pTicks < 0) return false;
            pTicks += pInterval;
            if (pTicks < Limit || TerminalSettings.Default.DisableAutoLogout || !pBlankReceipt()) return false;
            pTicks = -1;
            return true;
        }

        public static void Start(ref long pTicks)
        {
            if (!TerminalSettings.Default.DisableAutoLogout && pTicks < 0) pTicks = 0;
        }

        public static void Reset(ref long pTicks)
        {
            if (pTicks > 0) pTicks = 0;
        }
    }
}
