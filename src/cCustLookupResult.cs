/*
 * Holds a customer lookup's result: an optional customer id and two independent flags, canceled
 * and cleared, all starting unset.
 */
namespace FrontEnd
{
    public class cCustLookupResult
    {
        #region - - - Properties - - -
        public long? CustomerId { get; set; }
        /// <summary>
        /// Backed by the isclear field, which is separate from IsCleared's iscleared.
        /// </summary>
        public bool IsCanceled
        {
            get
            {
                return isclear;
            }
            set
            {
                if (isclear == value)
                    return;
                isclear = value;
            }
        }
        public bool IsCleared
        {
            get { return this.iscleared; }
            set
            {
                this.iscleared = value;
            }
        }
        #endregion

        bool isclear;
        bool iscleared;
        public cCustLookupResult()
        {
            // These match the values the fields would get by default anyway.
            this.CustomerId = null;
            this.isclear = false;
            this.iscleared = false;
        }
    }
}
