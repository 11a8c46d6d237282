/*
 * Carries a settable continue flag and Inventory entity list, starting false and empty.
 */
using System.Windows.Forms;
using Model;
using IdeaBlade.Persistence;

namespace FrontEnd
{
    public class cSelectItems
    {
        public cSelectItems()
        {
            isContinue = false;
            // An empty, non-null list lets callers add items at once.
            SelectedItems = new EntityList<Inventory>();
        }

        public bool isContinue { get; set; }
        public EntityList<Inventory> SelectedItems { get; set; }
    }
}
