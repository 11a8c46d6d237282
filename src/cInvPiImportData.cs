/*
 * Holds an import's results: a list of cInvPiData records and a text of items not imported, both
 * starting empty and replaceable through their setters.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using IdeaBlade.Persistence;
using Model;
using System.Collections.Generic;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    public class cInvPiImportData
    {
        private List<cInvPiData> importdata;
        private string itemsnotimported;

        public cInvPiImportData()
        {
            importdata = new List<cInvPiData>();
            // Starting at an empty string means reading it before anything is recorded yields no
            // null.
            itemsnotimported = "";
        }

        public List<cInvPiData> ImportData
        {
            get { return importdata; }
            set { importdata = value; }
        }

        public string ItemsNotImported
        {
            get { return itemsnotimported; }
            set { itemsnotimported = value; }
        }
    }
}
