// Stands in for the gift and loyalty card host: the SOAP web service (document/literal, namespace
// https://www.valutec.net/) that the program's client FrontEnd.net.valutec.www.Transaction_Integration_Service
// calls at ValutecSettings.ServiceUrl. It answers the operations that client makes (ActivateCard, AddValue,
// CardBalance, Sale, Void, DeactivateCard, ReplaceCard, HostTotals) for gift cards (money) and loyalty cards
// (points), keeping each card and each authorized transaction while it runs. It declines every card until a
// test that holds the host in its own process sets Approve.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace GiftCardService
{
    public sealed class CardHost : IDisposable
    {
        public const int DefaultPort = 8731;
        public const string Declined = "Card not accepted by the gift card service.";
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/", Ns = "https://www.valutec.net/";
        static readonly string[] Shown = { "ProgramType", "CardNumber", "OldCardNumber", "NewCardNumber", "Amount", "RequestAuthCode", "TotalType" };

        sealed class Card { public decimal Balance; public bool Active; }

        sealed class Entry { public string Kind, Program, Terminal, Card; public decimal Amount; public DateTime Time; public bool Voided; }

        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, Card> cards = new Dictionary<string, Card>();
        readonly Dictionary<string, Entry> byAuth = new Dictionary<string, Entry>();
        readonly List<Entry> entries = new List<Entry>();
        int lastAuth;

        /// <summary>Set only by a test that holds this host in its own process: approve instead of decline.</summary>
        public volatile bool Approve;
        /// <summary>Each call answered: the operation, the program type and the card, amount or code sent.</summary>
        public readonly List<string> Calls = new List<string>();
        public TextWriter Log;
        public readonly string Url;

        /// <summary>Listens on 127.0.0.1 at pPort; 0 takes a free port.</summary>
        public CardHost(int pPort)
        {
            if (pPort == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                pPort = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Url = "http://127.0.0.1:" + pPort + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception ex)
                {
                    Log?.WriteLine("not a SOAP call: " + ex.Message);
                    context.Response.StatusCode = 400;
                }
                context.Response.Close();
            }
        }

        void Answer(HttpListenerContext pContext)
        {
            XElement call = XDocument.Load(pContext.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
            string op = call.Name.LocalName;
            Func<string, string> arg = n => (string)call.Element(Ns + n) ?? "";
            string line = string.Join(" ", new[] { op }.Concat(Shown.Select(arg).Where(v => v != "")));
            lock (Calls) Calls.Add(line);
            var fields = new List<XElement>();
            string error = call.Name.Namespace != Ns ? null : Transact(op, arg, fields);
            XElement body;
            if (error == null)
            {
                pContext.Response.StatusCode = 500;
                body = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"),
                    new XElement("faultstring", "Server did not recognize the operation " + op + "."));
                Log?.WriteLine(line + " -> not an operation of this service");
            }
            else
            {
                bool approved = error == "";
                fields.InsertRange(0, new[] { new XElement(Ns + "Authorized", approved ? "true" : "false"), new XElement(Ns + "ErrorMsg", error),
                    new XElement(Ns + "TransactionType", arg("ProgramType")) });
                body = new XElement(Ns + (op + "Response"), new XElement(Ns + (op + "Result"), fields));
                Log?.WriteLine(line + " -> " + (approved ? "approved " + string.Join(" ", fields.Skip(3).Select(f => f.Name.LocalName + "=" + f.Value)) : "declined: " + error));
            }
            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", body));
            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting));
            pContext.Response.ContentType = "text/xml; charset=utf-8";
            pContext.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        static string Money(decimal pValue)
        {
            return pValue.ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Does the work of one call and adds its answer's fields. Returns "" when authorized, the reason
        /// when declined, and null for an operation the client does not make.
        /// </summary>
        string Transact(string pOp, Func<string, string> pArg, List<XElement> pFields)
        {
            string program = pArg("ProgramType"), terminal = pArg("TerminalID"), number = pArg("CardNumber");
            Card card;
            decimal amount = 0m, used = 0m;
            bool money = pOp == "ActivateCard" || pOp == "AddValue" || pOp == "Sale";
            switch (pOp)
            {
                case "ActivateCard": case "AddValue": case "Sale": case "CardBalance": case "DeactivateCard": case "Void": case "ReplaceCard": case "HostTotals": break;
                default: return null;
            }
            if (!Approve) return Declined;
            if (pOp == "HostTotals")
            {
                DateTime day = DateTime.Today.AddDays(pArg("TotalType") == "PreviousDay" ? -1 : 0);
                foreach (string kind in new[] { "Sale", "ActivateCard", "AddValue", "Void", "DeactivateCard" })
                {
                    List<Entry> of = entries.Where(e => e.Kind == kind && e.Program == program && e.Terminal == terminal && e.Time.Date == day).ToList();
                    string name = kind == "Sale" ? "TotalSales" : kind == "ActivateCard" ? "TotalActivations" : kind == "AddValue" ? "TotalAddValues"
                        : kind == "Void" ? "TotalVoids" : "TotalDeactivations";
                    pFields.Add(new XElement(Ns + name, of.Count));
                    pFields.Add(new XElement(Ns + (name + "_Amount"), Money(of.Sum(e => e.Amount))));
                }
                return "";
            }
            if (money && (!decimal.TryParse(pArg("Amount"), NumberStyles.Number, CultureInfo.InvariantCulture, out amount) || amount <= 0m))
                return "Invalid amount.";
            if (pOp == "ReplaceCard") number = pArg("OldCardNumber");
            cards.TryGetValue(program + " " + number, out card);
            if (pOp == "ActivateCard")
            {
                if (card != null && card.Active) return "Card is already active.";
                card = cards[program + " " + number] = new Card { Active = true };
            }
            else if (card == null || !card.Active) return "Card is not active.";
            Entry voided = null;
            if (pOp == "Void" && (!byAuth.TryGetValue(pArg("RequestAuthCode"), out voided) || voided.Card != number || voided.Program != program || voided.Voided
                || !(voided.Kind == "ActivateCard" || voided.Kind == "AddValue" || voided.Kind == "Sale")))
                return "No transaction to void with that authorization code.";
            switch (pOp)
            {
                case "ActivateCard":
                case "AddValue":
                    card.Balance += amount;
                    used = amount;
                    break;
                case "Sale":
                    // A card pays what it holds; the rest of the amount stays due.
                    used = Math.Min(amount, card.Balance);
                    card.Balance -= used;
                    pFields.Add(new XElement(Ns + "AmountDue", Money(amount - used)));
                    break;
                case "Void":
                    voided.Voided = true;
                    used = voided.Amount;
                    card.Balance += voided.Kind == "Sale" ? used : -used;
                    if (voided.Kind == "ActivateCard") card.Active = false;
                    break;
                case "DeactivateCard":
                    used = card.Balance;
                    card.Balance = 0m;
                    card.Active = false;
                    break;
                case "ReplaceCard":
                    string newNumber = pArg("NewCardNumber");
                    Card newCard;
                    if (cards.TryGetValue(program + " " + newNumber, out newCard) && newCard.Active) return "The new card is already active.";
                    cards[program + " " + newNumber] = new Card { Active = true, Balance = card.Balance };
                    card.Balance = 0m;
                    card.Active = false;
                    card = cards[program + " " + newNumber];
                    number = newNumber;
                    break;
            }
            if (pOp != "CardBalance")
            {
                var entry = new Entry { Kind = pOp, Program = program, Terminal = terminal, Card = number, Amount = used, Time = DateTime.Now };
                entries.Add(entry);
                string auth = "A" + (++lastAuth);
                byAuth[auth] = entry;
                pFields.Add(new XElement(Ns + "AuthorizationCode", auth));
            }
            pFields.Add(new XElement(Ns + (program == "Loyalty" ? "PointBalance" : "Balance"), Money(card.Balance)));
            if (money) pFields.Add(new XElement(Ns + "CardAmountUsed", Money(used)));
            return "";
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
