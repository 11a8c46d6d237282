namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// Customer picker of the service order form: a lookup whose empty text reads
    /// "[No Customer Selected]", the text the form tests for before taking EditValue as the
    /// customer code.
    /// </summary>
    public class cCustomerLookupEdit : DevExpress.XtraEditors.LookUpEdit
    {
        public const string NoCustomerText = "[No Customer Selected]";

        public cCustomerLookupEdit()
        {
            Properties.NullText = NoCustomerText;
        }
    }
}
