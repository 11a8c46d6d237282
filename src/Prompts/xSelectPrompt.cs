/*
 * Pairs each entry with its display text once, and rebinds the list to the matching pairs whenever
 * the filter text changes. The chosen pair's object goes into a static field, which ShowForm
 * clears before showing the dialog and returns after disposing it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace FrontEnd.Prompts
{
    /// <summary>
    /// Picks one entry of a list (employees, tax groups, price levels, loyalty accounts …),
    /// shown by pDisplay; typing narrows the list to the entries whose text contains it.
    /// </summary>
    public partial class xSelectPrompt : DevExpress.XtraEditors.XtraForm
    {
        private static object mReturn;
        private readonly List<KeyValuePair<string, object>> mItems;

        public xSelectPrompt(string pCaption, IEnumerable pItems, Func<object, string> pDisplay)
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName + " - " + pCaption;
            labelCaption.Text = pCaption;
            // pDisplay runs once per entry here, so filtering compares the stored text; the list
            // shows each pair's Key through DisplayMember.
            mItems = pItems.Cast<object>().Select(i => new KeyValuePair<string, object>(pDisplay(i), i)).ToList();
            listItems.DisplayMember = "Key";
            ShowItems();
        }

        /// <summary>The entry chosen, or null when cancelled.</summary>
        public static object ShowForm(string pCaption, IEnumerable pItems, Func<object, string> pDisplay)
        {
            mReturn = null;
            xSelectPrompt aForm = new xSelectPrompt(pCaption, pItems, pDisplay);
            aForm.ShowDialog();
            aForm.Dispose();
            return mReturn;
        }

        private void ShowItems()
        {
            string aFilter = textFilter.Text.Trim();
            // An empty filter shows every entry; the filter "ann" keeps both "Joanne" and "ANNA",
            // since the match is case-insensitive and may fall anywhere in the text.
            listItems.DataSource = mItems.Where(i => aFilter == "" || (i.Key ?? "").IndexOf(aFilter, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
        }

        private void textFilter_TextChanged(object sender, EventArgs e)
        {
            ShowItems();
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            // Double-clicking the list also lands here; with nothing selected, such as when the
            // filter leaves the list empty, the dialog stays open.
            if (listItems.SelectedItem == null) return;
            mReturn = ((KeyValuePair<string, object>)listItems.SelectedItem).Value;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mReturn = null;
            Close();
        }
    }
}
