using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// Reads a card for a transaction: a reader types the stripe ("%B...^NAME^YYMM...?;...=YYMM...?")
    /// into the box, or the cashier keys the number and expiry. The tracks, number and expiry are
    /// written into the given cCardInfo; a closed dialog leaves them empty.
    /// </summary>
    public partial class xSwipeCard : XtraForm
    {
        private readonly cCardInfo mCardInfo;

        /// <summary>Set by the card web service path; the keyed expiry is then required.</summary>
        public bool isMercuryWeb { get; set; }

        public xSwipeCard(cCardInfo pCardInfo)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName;
            mCardInfo = pCardInfo;
            mCardInfo.Track1 = "";
            mCardInfo.Track2 = "";
            mCardInfo.CardNum = "";
            mCardInfo.ExpDate = "";
        }

        /// <summary>
        /// Reads a gift card: its number, or "" when none was read.
        /// </summary>
        public static string ShowFormGC()
        {
            cCardInfo aCard = new cCardInfo();
            using (xSwipeCard aForm = new xSwipeCard(aCard))
                aForm.ShowDialog();
            return aCard.CardNum ?? "";
        }

        /// <summary>
        /// Splits a stripe into its tracks and takes the number and expiry (MMYY) from them; a plain
        /// number is taken as keyed.
        /// </summary>
        public static void ParseSwipe(string pData, string pExpDate, cCardInfo pCard)
        {
            pData = (pData ?? "").Trim();
            int t2 = pData.IndexOf(';');
            pCard.Track1 = pData.StartsWith("%") ? (t2 > 0 ? pData.Substring(0, t2) : pData) : "";
            pCard.Track2 = t2 >= 0 ? pData.Substring(t2) : "";
            if (pCard.Track2 != "" && pCard.Track2.Contains("="))
            {
                string[] aParts = pCard.Track2.TrimStart(';').Split('=');
                pCard.CardNum = aParts[0];
                if (aParts[1].Length >= 4) pCard.ExpDate = aParts[1].Substring(2, 2) + aParts[1].Substring(0, 2);
            }
            else if (pCard.Track1 != "")
            {
                string[] aParts = pCard.Track1.Substring(2).Split('^');
                pCard.CardNum = aParts[0];
                if (aParts.Length > 2 && aParts[2].Length >= 4) pCard.ExpDate = aParts[2].Substring(2, 2) + aParts[2].Substring(0, 2);
            }
            else
            {
                pCard.CardNum = pData.Replace(" ", "").Replace("-", "");
                pCard.ExpDate = (pExpDate ?? "").Replace("/", "").Trim();
            }
        }

        private void mCardTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A reader ends the stripe with Enter.
            if (e.KeyChar == (char)Keys.Enter) mOkButton_Click(sender, e);
        }

        private void mOkButton_Click(object sender, EventArgs e)
        {
            ParseSwipe(mCardTB.Text, mExpDateTB.Text, mCardInfo);
            if (isMercuryWeb && mCardInfo.Track1 == "" && mCardInfo.Track2 == "" && mCardInfo.ExpDate == "")
            {
                xMessageBox.Show("Please enter the expiration date (MMYY).");
                mCardInfo.CardNum = "";
                return;
            }
            Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mCardInfo.Track1 = "";
            mCardInfo.Track2 = "";
            mCardInfo.CardNum = "";
            Close();
        }
    }
}
