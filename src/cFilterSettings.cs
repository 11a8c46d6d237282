/*
 * Exposes the report filter's start date, end date and vendor list as static properties. Each one
 * reads and writes FilterSettings.Default directly, so every caller shares the same values and
 * nothing is cached here. Whether changes persist depends on that settings object.
 */
using System;
using System.Collections;
using IdeaBlade.Persistence;
using Model;
using System.Windows.Forms;
using IdeaBlade.Persistence.Rdb;
using System.Security.Cryptography;
using DevExpress.XtraReports.UI;
using FrontEnd.Properties;

namespace FrontEnd
{
    public class cFilterSettings
    {

        /* **************************** */

        #region properties

        public static DateTime dateEnd
        {
            get { return FrontEnd.Helper_Classes.FilterSettings.Default.dateEnd; }
            set { FrontEnd.Helper_Classes.FilterSettings.Default.dateEnd = value; }
        }
        public static DateTime dateStart
        {
            get { return FrontEnd.Helper_Classes.FilterSettings.Default.dateStart; }
            set { FrontEnd.Helper_Classes.FilterSettings.Default.dateStart = value; }
        }
        public static ArrayList VendorList
        {
            get { return FrontEnd.Helper_Classes.FilterSettings.Default.VendorList; }
            set { FrontEnd.Helper_Classes.FilterSettings.Default.VendorList = value; }
        }
        #endregion properties
    }
}
