using System.Collections.Generic;
using Model;

namespace FrontEnd.Reports {

    /// <summary>
    /// Z-out report on letter paper; its controls carry the same names as XtraZoutReport's.
    /// </summary>
    public partial class xrZoutLetter {
        public xrZoutLetter() {
            InitializeComponent();
            ShowPrintMarginsWarning = false;
        }

        public void SetDataSourceAndBindings(cXoutZout pZout, Zout pRow, List<string> pHeaderInfo, string pTitle) {
            PrintingSystem.ShowMarginsWarning = false;
            pZout.FillZoutReport(this, pRow, pHeaderInfo, pTitle);
        }
    }
}
