/*
 * Holds two static flags for the customer-edit form, shared by every instance of the form rather
 * than kept per form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Transactions;
using DevExpress.XtraBars;
using Model;
using DevExpress.XtraNavBar;
using Transaction;
using IdeaBlade.Util;
using DevExpress.Utils;
using AppHelper;
using System.Deployment.Application;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using MercuryShield;
using SplashScreen;
using FrontEnd;



namespace FrontEnd
{
    public partial class xCustomerEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so its value persists after a form closes and carries over to the next one;
        /// starts true.
        /// </summary>
        private static Boolean allowSave = true;
        /// <summary>
        /// Public and static, so other code can read it without a form instance; starts false.
        /// </summary>
        public static bool mResult = false;
    }
}
