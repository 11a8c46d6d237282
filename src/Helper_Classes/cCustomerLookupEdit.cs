using DevExpress.XtraEditors.Controls;
using FrontEnd.Settings;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// Customer picker of the service order form: a lookup whose empty text reads
    /// "[No Customer Selected]", the text the form tests for before taking EditValue as the
    /// customer code. Its Plus button asks for a new customer: it raises
    /// CustomSettings.CustomAddCustomer, which the form's timer answers with the customer editor.
    /// </summary>
    public class cCustomerLookupEdit : DevExpress.XtraEditors.LookUpEdit
    {
        public const string NoCustomerText = "[No Customer Selected]";

        public cCustomerLookupEdit()
        {
            Properties.NullText = NoCustomerText;
            if (Properties.Buttons.Count == 0) Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            Properties.Buttons.Add(new EditorButton(ButtonPredefines.Plus));
            Properties.ButtonClick += (sender, e) =>
            {
                if (e.Button.Kind == ButtonPredefines.Plus && cEmployee.Sec_AddNewCustomer) CustomSettings.Default.CustomAddCustomer = true;
            };
        }
    }
}
