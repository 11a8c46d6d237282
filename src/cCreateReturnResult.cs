/*
 * Holds three independent boolean flags behind read-write properties, with no checks or links
 * between them.
 */
namespace FrontEnd
{
    public class cCreateReturnResult
    {
        bool iscontinue;
        bool isquick;
        bool issale;

        /// <summary>
        /// The constructor does not assign issale, but as a bool field it still starts false, so
        /// all three flags begin false.
        /// </summary>
        public cCreateReturnResult()
        {
            this.iscontinue = false;
            this.isquick = false;
        }

        public bool isContinue { get { return this.iscontinue; } set { this.iscontinue = value; } }
        public bool isQuick { get { return this.isquick; } set { this.isquick = value; } }
        public bool isSale { get { return this.issale; } set { this.issale = value; } }

    }
}
