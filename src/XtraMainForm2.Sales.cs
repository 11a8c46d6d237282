using System;
using System.Windows.Forms;
using FrontEnd.Settings;

namespace FrontEnd
{
    public partial class XtraMainForm2
    {
        private void mSalesNBI_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            mSalesBLBI_ItemClick(sender, null);
        }

        /// <summary>
        /// The speed menu is used only when the terminal asks for it and a menu is assigned to this
        /// workstation; otherwise TestSettings.SalesScreenV2 chooses the standard screen over the
        /// legacy one.
        /// </summary>
        private static eSalesScreen SelectedSalesScreen()
        {
            if (TerminalSettings.Default.useSpeedMenu && SalesSettings.Default.SpeedMenuAssigned) return eSalesScreen.SpeedMenuV2;
            return TestSettings.Default.SalesScreenV2 ? eSalesScreen.SalesScreenV2 : eSalesScreen.SalesScreen;
        }

        /// <summary>
        /// Shows the chosen screen modally over the main window and returns the static result it
        /// leaves behind when it closes.
        /// </summary>
        private cSalesScreenResult ShowSalesScreen(eSalesScreen pScreen)
        {
            switch (pScreen)
            {
                case eSalesScreen.SpeedMenuV2:
                    using (xSpeedSalesScreenV2 speed = new xSpeedSalesScreenV2(mPersMgr))
                    {
                        speed.PmReconnect += GetInstance_PmReconnect;
                        speed.ShowDialog(this);
                    }
                    return xSpeedSalesScreenV2.eResult;
                case eSalesScreen.SalesScreenV2:
                    using (xSalesScreenV2 standard = new xSalesScreenV2(mPersMgr))
                    {
                        standard.PmReconnect += GetInstance_PmReconnect;
                        standard.ShowDialog(this);
                    }
                    return xSalesScreenV2.eResult;
                default:
                    using (xSalesScreen legacy = new xSalesScreen(mPersMgr))
                    {
                        legacy.PmReconnect += GetInstance_PmReconnect;
                        legacy.ShowDialog(this);
                    }
                    return xSalesScreen.eResult;
            }
        }

        /// <summary>
        /// Opens sales and acts on the screen's result. Switching layout flips useSpeedMenu and
        /// reopens at once with changingSalesScreens set, so the new screen carries on the receipt
        /// in progress; X-out and Z-out run here, after the screen has closed.
        /// </summary>
        private void OpenSalesScreen()
        {
            cSalesScreenResult result;
            do
            {
                Cursor = Cursors.WaitCursor;
                result = ShowSalesScreen(SelectedSalesScreen());
                if (result == cSalesScreenResult.SwitchLayout)
                {
                    TerminalSettings.Default.useSpeedMenu = !TerminalSettings.Default.useSpeedMenu;
                    TerminalSettings.Default.changingSalesScreens = true;
                }
            }
            while (result == cSalesScreenResult.SwitchLayout);

            CacheSettings.Default.SalesScreenOpen = false;
            Cursor = Cursors.Default;

            switch (result)
            {
                case cSalesScreenResult.Xout:
                    CreateEODReport();
                    break;
                case cSalesScreenResult.Zout:
                    mZoutBI_LinkClicked(this, null);
                    break;
            }
        }
    }
}
