using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FrontEnd.Helper_Classes;
using Model;

namespace FrontEnd.UserControls
{
    /// <summary>
    /// Customer display shown as a window, on the second screen when there is one: the receipt
    /// lines with quantity and amount, and a status line for greetings, voids and totals. Lines
    /// added for a receipt line are updated in place when that line changes.
    /// </summary>
    public static class cPoleDisplayScreen
    {
        private static Form form;
        private static ListView lines;
        private static Label status;
        private static Label totals;

        /// <summary>
        /// Opens the window if it is not open yet.
        /// </summary>
        public static void ShowForm()
        {
            if (form != null && !form.IsDisposed) return;
            form = new Form { Text = "Customer Display", FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, Size = new Size(480, 360) };
            lines = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, Font = new Font("Tahoma", 12F) };
            lines.Columns.Add("Item", 280);
            lines.Columns.Add("Qty", 60, HorizontalAlignment.Right);
            lines.Columns.Add("Amount", 110, HorizontalAlignment.Right);
            status = new Label { Dock = DockStyle.Top, Height = 40, Font = new Font("Tahoma", 16F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter };
            totals = new Label { Dock = DockStyle.Bottom, Height = 30, Font = new Font("Tahoma", 12F), TextAlign = ContentAlignment.MiddleRight };
            form.Controls.Add(lines);
            form.Controls.Add(status);
            form.Controls.Add(totals);
            Screen second = Screen.AllScreens.FirstOrDefault(s => !s.Primary);
            if (second != null)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = second.WorkingArea.Location;
            }
            form.Show();
        }

        public static void CloseForm()
        {
            if (IsOpen) form.Close();
        }

        public static void Clear_Full()
        {
            if (!IsOpen) return;
            lines.Items.Clear();
            status.Text = "";
            totals.Text = "";
        }

        public static void Show_Greeting()
        {
            Clear_Full();
            if (IsOpen) status.Text = "Welcome to " + cCompanyInfo.CompanyName;
        }

        /// <summary>
        /// Shows a receipt line, replacing the one already shown for the same receipt detail.
        /// </summary>
        public static void AddUpdateLine(string pDescription, decimal pExtPrice, decimal pQuantity, ReceiptDetail pDetail)
        {
            if (!IsOpen) return;
            ListViewItem item = Find(pDetail);
            if (item == null)
            {
                item = new ListViewItem(new[] { "", "", "" }) { Tag = pDetail };
                lines.Items.Add(item);
            }
            Fill(item, pDescription, pQuantity, pExtPrice);
            item.EnsureVisible();
            status.Text = pDescription;
        }

        /// <summary>
        /// Adds a line that belongs to no receipt detail, such as a receipt discount.
        /// </summary>
        public static void Show_DescAndPrice(string pDescription, decimal pPrice, decimal pQuantity)
        {
            if (!IsOpen) return;
            ListViewItem item = new ListViewItem(new[] { "", "", "" });
            lines.Items.Add(item);
            Fill(item, pDescription, pQuantity, pPrice);
        }

        /// <summary>
        /// Takes the voided detail's line off the list and names the void in the status line.
        /// </summary>
        public static void Show_DescAndPriceVoid(string pDescription, decimal pPrice, decimal pQuantity, ReceiptDetail pDetail)
        {
            if (!IsOpen) return;
            ListViewItem item = Find(pDetail);
            if (item != null) lines.Items.Remove(item);
            status.Text = "VOID " + pDescription + "  " + cPoleDisplay.Money(-Math.Abs(pPrice));
        }

        public static void Show_TaxAmt(decimal pTax, decimal pSubTotal, decimal pTotal)
        {
            if (IsOpen) totals.Text = "Subtotal " + cPoleDisplay.Money(pSubTotal) + "   Tax " + cPoleDisplay.Money(pTax) + "   Total " + cPoleDisplay.Money(pTotal);
        }

        public static void Show_Total(string pDescription, decimal pPrice)
        {
            if (IsOpen) status.Text = pDescription + "  " + cPoleDisplay.Money(pPrice);
        }

        private static bool IsOpen { get { return form != null && !form.IsDisposed; } }

        private static ListViewItem Find(ReceiptDetail pDetail)
        {
            return pDetail == null ? null : lines.Items.Cast<ListViewItem>().FirstOrDefault(i => ReferenceEquals(i.Tag, pDetail));
        }

        private static void Fill(ListViewItem pItem, string pDescription, decimal pQuantity, decimal pAmount)
        {
            pItem.SubItems[0].Text = pDescription;
            pItem.SubItems[1].Text = pQuantity.ToString("0.##");
            pItem.SubItems[2].Text = cPoleDisplay.Money(pAmount);
        }
    }
}
