using FrontEnd.Settings;

namespace FrontEnd
{
    /// <summary>
    /// The Mercury card and gift account: merchant ids, running invoice numbers, password and the
    /// servers, kept in MercurySettings. CreditServer and GiftServer hold "primary;secondary";
    /// the *Formated properties turn each into the https address the web service is called on.
    /// </summary>
    public class cMercurySettings
    {
        /// <summary>No Mercury request is sent while this is false.</summary>
        public static bool CheckDataCap { get { return MercurySettings.Default.CheckDataCap; } set { MercurySettings.Default.CheckDataCap = value; } }
        public static string CreditServer { get { return MercurySettings.Default.CreditServer; } set { MercurySettings.Default.CreditServer = value; } }
        public static string GiftServer { get { return MercurySettings.Default.GiftServer; } set { MercurySettings.Default.GiftServer = value; } }
        public static string MerchantId { get { return MercurySettings.Default.MerchantId; } set { MercurySettings.Default.MerchantId = value; } }
        public static string Gift_MerchantId { get { return MercurySettings.Default.Gift_MerchantId; } set { MercurySettings.Default.Gift_MerchantId = value; } }
        public static string Memo { get { return MercurySettings.Default.Memo; } set { MercurySettings.Default.Memo = value; } }
        public static long InvoiceNumber { get { return MercurySettings.Default.InvoiceNumber; } set { MercurySettings.Default.InvoiceNumber = value; } }
        public static long Gift_InvoiceNumber { get { return MercurySettings.Default.Gift_InvoiceNumber; } set { MercurySettings.Default.Gift_InvoiceNumber = value; } }
        public static string WebPassword { get { return MercurySettings.Default.WebPassword; } set { MercurySettings.Default.WebPassword = value; } }
        /// <summary>The authorisation code the voice-auth prompt returns when it is cancelled.</summary>
        public static string VoiceAuthCancelString { get { return MercurySettings.Default.VoiceAuthCancelString; } }

        public static string ServerPriFormated { get { return FormatServer(CreditServer, 0); } }
        public static string ServerSecFormated { get { return FormatServer(CreditServer, 1); } }
        public static string Gift_ServerPriFormated { get { return FormatServer(GiftServer, 0); } }
        public static string Gift_ServerSecFormated { get { return FormatServer(GiftServer, 1); } }

        /// <summary>
        /// The https address of server number index in a "primary;secondary" list; a list with one
        /// server uses it for both.
        /// </summary>
        private static string FormatServer(string servers, int index)
        {
            string[] parts = (servers ?? "").Split(new[] { ';', ',' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return "";
            string server = parts[System.Math.Min(index, parts.Length - 1)].Trim();
            return server.StartsWith("http") ? server : "https://" + server + "/";
        }

        public static void Save()
        {
            MercurySettings.Default.Save();
        }
    }
}
