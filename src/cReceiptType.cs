/*
 * Holds a nullable numeric id with its display name; both are set by the constructor and can be
 * replaced later without checks.
 */
namespace FrontEnd
{
    public class cReceiptType
    {

        public cReceiptType(long? pType, string pName)
        {
            typeid = pType;
            displayname = pName;
        }

        /// <summary>
        /// Can hold null, so code reading TypeId must handle a missing id.
        /// </summary>
        private long? typeid;
        public long? TypeId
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
