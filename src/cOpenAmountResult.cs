/*
 * Plain mutable holder for an amount plus two flags, Accepted and IsPerc, each exposed through a
 * get/set property with no validation.
 */
namespace FrontEnd
{
	public class cOpenAmountResult
	{
		decimal amount;
		bool accepted;
		bool isperc;

		/// <summary>
		/// A new result starts at zero, not accepted and not a percentage.
		/// </summary>
		public cOpenAmountResult()
		{
			amount = 0;
			accepted = false;
			isperc = false;
		}

		public decimal Amount
		{
			get { return amount; }
			set { amount = value; }
		}

		public bool Accepted
		{
			get { return accepted; }
			set { accepted = value; }
		}

        public bool IsPerc
        {
            get { return isperc; }
            set { isperc = value; }
        }

    }
}
