using FrontEnd.Settings;

namespace FrontEnd
{
    /// <summary>
    /// A card sale through the processor the terminal is set up with (EPSSettings.processor).
    /// </summary>
    public class cCardTransaction
    {
        /// <summary>
        /// Charges pAmount for the document named pDocName. For the card gateway the card is swiped
        /// or keyed first; when the cashier closes that dialog without a card the result is null
        /// and nothing is charged.
        /// </summary>
        public cCardResponse RunSale(decimal pAmount, string pDocName)
        {
            cCardResponse reply;
            switch (EPSSettings.Default.processor)
            {
                case "Mercury TranSentry":
                    reply = cMercuryPaymentSwitch.ProcessSale(pAmount);
                    break;
                case "DataCap":
                    reply = cDataCap.Process_Sale(pAmount, null);
                    break;
                default:
                    cCardInfo card = new cCardInfo();
                    using (xSwipeCard swipe = new xSwipeCard(card))
                        swipe.ShowDialog();
                    if (card.Track1 == "" && card.Track2 == "" && card.CardNum == "")
                        return null;
                    card.TransType = "AUTH_CAPTURE";
                    card.Amount = pAmount.ToString("0.00");
                    reply = new cEPSTransaction().SaleTransaction(card);
                    break;
            }
            cEpsLogging.WriteLogEntry(pDocName + " card sale " + pAmount.ToString("0.00") + ": " + reply.CmdStatus + " " + reply.ReasonText);
            return reply;
        }
    }
}
