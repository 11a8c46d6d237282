/*
 * Holds static state for the sales screen form. Because these fields are static, every instance of
 * the form shares one copy, and each value lasts between openings of the form for the life of the
 * process.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;

using FrontEnd.Helper_Classes;

using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using IdeaBlade.Persistence.Rdb;

namespace FrontEnd
{
    public partial class xSalesScreen : XtraForm
    {
        static bool bResult = false; 
        /// <summary>
        /// Starts as Close, so any read before an assignment sees Close.
        /// </summary>
        public static cSalesScreenResult eResult = cSalesScreenResult.Close;     
        /// <summary>
        /// Starts false and keeps whatever value was last assigned, whether or not a form is
        /// currently shown.
        /// </summary>
        public static bool salesScreenOpen = false;
       
    }
}
