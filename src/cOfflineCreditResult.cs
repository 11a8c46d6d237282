/*
 * Carries three independently settable values, a completion flag, a double amount and a card-type
 * string, with no validation or logic linking them.
 */
namespace FrontEnd
{
    public class cOfflineCreditResult
    {
        bool iscomplete;
        double amount;
        string cardtype;

        /// <summary>
        /// Starts incomplete with a zero amount and an empty card type, so CardType reads as null
        /// only if a caller assigns null.
        /// </summary>
        public cOfflineCreditResult()
        {
            iscomplete = false;
            amount = 0;
            cardtype = "";
        }

        public bool isComplete
        {
            get { return iscomplete; }
            set { iscomplete = value; }
        }
        public double Amount
        {
            get { return amount; }
            set { amount = value; }
        }
        public string CardType
        {
            get { return cardtype; }
            set { cardtype = value; }
        }
    }
}
