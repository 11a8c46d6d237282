using System;

namespace SplashScreen
{
    /// <summary>
    /// Shown while changes are saved. With AutoProgress on, StartTimer moves the bar one step every
    /// 100 ms, so it fills in about the average save time (cProgressSettings.SaveProgressMax).
    /// </summary>
    public class xSaveWait : xWaitForm
    {
        public xSaveWait()
        {
            Message = "Saving, please wait...";
            mTimer.Tick += mTimer_Tick;
        }

        /// <summary>When false, the bar only shows activity instead of the expected progress.</summary>
        public static bool AutoProgress { get; set; }

        public static void ShowWaitScreen()
        {
            Show<xSaveWait>();
        }

        public static void StartTimer()
        {
            xSaveWait form = Find<xSaveWait>();
            if (form == null) return;
            if (AutoProgress)
            {
                form.mProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Blocks;
                form.mProgressBar.Maximum = Math.Max(1, (int)Math.Ceiling(cProgressSettings.SaveProgressMax));
                form.mProgressBar.Value = 0;
            }
            form.mTimer.Start();
        }

        public static void CloseForm()
        {
            xSaveWait form = Find<xSaveWait>();
            if (form != null && !form.InvokeRequired) form.mTimer.Stop();
            Close<xSaveWait>();
        }

        private void mTimer_Tick(object sender, EventArgs e)
        {
            if (mProgressBar.Style == System.Windows.Forms.ProgressBarStyle.Blocks && mProgressBar.Value < mProgressBar.Maximum)
                mProgressBar.Value++;
            mProgressBar.Refresh();
        }
    }
}
