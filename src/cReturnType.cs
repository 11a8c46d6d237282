/*
 * Holds a text id with its display name; both are set by the constructor and can be replaced later
 * without validation.
 */
namespace FrontEnd
{
    public class cReturnType
    {

        public cReturnType(string pType, string pName)
        {
            typeid = pType;
            displayname = pName;
        }

        /// <summary>
        /// This id is a string rather than the nullable number used by cReceiptType.
        /// </summary>
        private string typeid;
        public string TypeId
        {
            get { return typeid; }
            set { typeid = value; }
        }

        private string displayname;

        public string DisplayName
        {
            get { return displayname; }
            set { displayname = value; }
        }
    }
}
