/*
 * Plain data holder with four settable values; a new instance starts with Proceed false, isSwipe
 * true, isDebit false and Amount 0.
 */
namespace FrontEnd.Helper_Classes
{
	public class cDataCapGetAmount
	{
        private bool proceed;
		private bool isswipe;
		private decimal amount;

		public cDataCapGetAmount()
		{
            proceed = false;
			isswipe = true;
			isDebit = false;
			amount = 0;
		}

        public bool Proceed
        {
            get { return proceed; }
            set { proceed = value; }
        }

		public bool isSwipe
		{
			get { return isswipe;}
			set { isswipe = value; }
		}

		public decimal Amount
		{
			get { return amount;}
			set { amount = value; }
		}
        public bool isDebit { get; set; }
    }
}
