/*
 * Gives a grid of buttons that send DataCap loyalty and prepaid card requests and show each reply
 * in a message box. Each handler does nothing unless the matching processor setting is exactly
 * "DataCap". It then calls a cDataCap method with the current receiptNum and advances receiptNum
 * whether or not a reply came back. Replies go into aLoyaltyReply and are shown as command status,
 * reason text and a balance, and a null reply shows "null Response". The amount buttons first ask
 * for a value through xGiftCardAmount.ShowLoyalty and drop the request without a message when the
 * user does not proceed or the value fails that handler's limit.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEnd.Helper_Classes;
using System.Deployment.Application;
using System.Deployment;
using Model;

namespace FrontEnd.LoyaltyForms
{
    public partial class xLoyaltyDc : XtraForm
    {
        /// <summary>
        /// Holds only the most recent reply; each button overwrites it before reading it.
        /// </summary>
        private cCardResponse aLoyaltyReply = new cCardResponse();
        /// <summary>
        /// Static, so numbering carries on across every opening of this form in the process: open,
        /// check a balance (sends 1), close, reopen and Issue sends 2.
        /// </summary>
        private static long receiptNum = 1;

        public xLoyaltyDc()
        {
            InitializeComponent();
        }

        public static void ShowForm()
        {
            xLoyaltyDc frmX = new xLoyaltyDc();

            frmX.ShowDialog();
            frmX.Dispose();

        }

        private void xLoyaltyDc_Load(object sender, EventArgs e)
        {
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonBalanceCheck_Click(object sender, EventArgs e)
        {
            if (Settings.EPSSettings.Default.LoyaltyCard_Processor == "DataCap")
            {
                aLoyaltyReply = cDataCap.Process_LoyaltyBalance(receiptNum);
                // Incremented even when the reply is null, so a request with no reply still uses
                // up its number.
                receiptNum++;
                if (aLoyaltyReply != null)
                {
                    string Message = "CmdStatus: {0}" + Environment.NewLine + "TextResponse: {1}";
                    Message += Environment.NewLine + "Balance: {2}";
                    XtraMessageBox.Show(string.Format(Message, aLoyaltyReply.CmdStatus, aLoyaltyReply.ReasonText, aLoyaltyReply.PointsBalance));
                }
                else
                    XtraMessageBox.Show("null Response");
            }
        }
        private void buttonIssue_Click(object sender, EventArgs e)
        {
            if (Settings.EPSSettings.Default.LoyaltyCard_Processor == "DataCap")
            {
                decimal amount = 0;
                cGiftCardGetAmount x = xGiftCardAmount.ShowLoyalty(amount);
                // Issue needs a positive amount; zero or a negative value, or a declined prompt,
                // sends nothing.
                if (x.Proceed && x.Amount > 0)
                {
                    aLoyaltyReply = cDataCap.Process_LoyaltyIssue(x.Amount, receiptNum);
                    receiptNum++;
                    if (aLoyaltyReply != null)
                    {
                        string Message = "CmdStatus: {0}" + Environment.NewLine + "TextResponse: {1}";
                        Message += Environment.NewLine + "Balance: {2}";
                        XtraMessageBox.Show(string.Format(Message, aLoyaltyReply.CmdStatus, aLoyaltyReply.ReasonText, aLoyaltyReply.PointsBalance));
                    }
                    else
                        XtraMessageBox.Show("null Response");
                }
            }
        }
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (Settings.EPSSettings.Default.LoyaltyCard_Processor == "DataCap")
            {
                // 50 is both passed to the prompt and used as the upper limit: entering 60 sends
                // and shows nothing, while 50 or less is sent.
                decimal amount = 50;
                cGiftCardGetAmount x = xGiftCardAmount.ShowLoyalty(amount);
                if (x.Proceed)
                {
                    if (x.Amount <= amount)
                    {
                        aLoyaltyReply = cDataCap.Process_LoyaltyAdd(x.Amount, receiptNum);
                        receiptNum++;
                        if (aLoyaltyReply != null)
                        {
                            string Message = "CmdStatus: {0}" + Environment.NewLine + "TextResponse: {1}";
                            Message += Environment.NewLine + "Balance: {2}";
                            XtraMessageBox.Show(string.Format(Message, aLoyaltyReply.CmdStatus, aLoyaltyReply.ReasonText, aLoyaltyReply.PointsBalance));
                        }
                        else
                            XtraMessageBox.Show("null Response");
                    }
                }
            }
        }
        private void buttonSubtract_Click(object sender, EventArgs e)
        {
            if (Settings.EPSSettings.Default.LoyaltyCard_Processor == "DataCap")
            {
                // Same pattern as Add with a limit of 5; the extra text argument is handed to
                // Process_LoyaltySubtract as given.
                decimal amount = 5;
                cGiftCardGetAmount x = xGiftCardAmount.ShowLoyalty(amount);
                if (x.Proceed)
                {
                    if (x.Amount <= amount)
                    {
                        aLoyaltyReply = cDataCap.Process_LoyaltySubtract(x.Amount, receiptNum, "Swipe Loyalty Card");
                        receiptNum++;
                        if (aLoyaltyReply != null)
                        {
                            string Message = "CmdStatus: {0}" + Environment.NewLine + "TextResponse: {1}";
                            Message += Environment.NewLine + "Balance: {2}";
                            XtraMessageBox.Show(string.Format(Message, aLoyaltyReply.CmdStatus, aLoyaltyReply.ReasonText, aLoyaltyReply.PointsBalance));
                        }
                        else
                            XtraMessageBox.Show("null Response");
                    }
                }
            }
        }
        private void buttonGiftBalance_Click(object sender, EventArgs e)
        {
            // Checks the gift card setting rather than the loyalty one, so this button can act
            // even when loyalty processing is set to another processor.
            if (Settings.EPSSettings.Default.GiftCard_Processor == "DataCap")
            {
                aLoyaltyReply = cDataCap.Process_PrePaidBalance(receiptNum);
                receiptNum++;
                if (aLoyaltyReply != null)
                {
                    string Message = "CmdStatus: {0}" + Environment.NewLine + "TextResponse: {1}";
                    Message += Environment.NewLine + "Balance: {2}";
                    // Shows Balance here, where the loyalty buttons show PointsBalance.
                    XtraMessageBox.Show(string.Format(Message, aLoyaltyReply.CmdStatus, aLoyaltyReply.ReasonText, aLoyaltyReply.Balance));
                }
                else
                    XtraMessageBox.Show("null Response");
            }
        }

    }
}
