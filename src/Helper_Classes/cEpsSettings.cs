using FrontEnd.Settings;

namespace FrontEnd
{
    /// <summary>
    /// Questions about the card (EPS) setup, answered from EPSSettings.
    /// </summary>
    public class cEpsSettings
    {
        /// <summary>Credit cards go through the DataCap processor.</summary>
        public static bool Credit_isDataCap
        {
            get { return EPSSettings.Default.processor == "DataCap"; }
        }

        /// <summary>
        /// True when credit cards are sent to an online processor; false for offline credit, no
        /// processor, or EPS disabled.
        /// </summary>
        public static bool UseOnline()
        {
            string processor = EPSSettings.Default.processor;
            return processor != "" & processor != "None" & processor != "Offline Credit" & processor != "-Disable";
        }

        /// <summary>The terms shown on the signature pad.</summary>
        public static string sigPrompt_Terms
        {
            get { return EPSSettings.Default.sigPrompt_Terms; }
        }

        /// <summary>A second page of terms; empty when there is none.</summary>
        public static string sigPrompt_Terms2
        {
            get { return EPSSettings.Default.sigPrompt_Terms2; }
        }
    }
}
