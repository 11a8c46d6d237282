using FrontEnd.Settings;

namespace FrontEnd
{
    /// <summary>
    /// The card terminal attached through DataCap, as named in DataCapSettings.SecureDevice.
    /// </summary>
    public static class cDataCapSecureDevice
    {
        /// <summary>
        /// True for a chip (EMV) terminal, whose device names contain "EMV"; such terminals take
        /// the EMV transaction codes instead of the plain credit ones.
        /// </summary>
        public static bool isEMV()
        {
            return (DataCapSettings.Default.SecureDevice ?? "").ToUpperInvariant().Contains("EMV");
        }
    }
}
