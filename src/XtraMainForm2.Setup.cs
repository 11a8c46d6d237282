/*
 * Opens the Setup group's dialogs: most of them go through xSettingsSetupForm, which gets a title,
 * the settings objects involved and a list of cSetupItem entries. Each entry pairs a setting's
 * name with a getter and a setter lambda over the same property of a settings class's Default
 * instance, so the dialog reads and writes the live settings without knowing their types. Security
 * groups and gift card maintenance use their own forms instead, given a PersistenceManager. The
 * nav handlers pass the form's shared mPersMgr; the show_ helpers take the manager as a parameter
 * and use only that one.
 */
using System.Configuration;
using IdeaBlade.Persistence;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;

namespace FrontEnd
{
    /// <summary>
    /// The Setup group: security groups, terminal, EPS and e-mail setup, gift card maintenance.
    /// </summary>
    public partial class XtraMainForm2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>Opens the security groups; true when changes were saved.</summary>
        private bool show_SecurityGroupForm(PersistenceManager pPersMgr)
        {
            // The bool from xSecurityGroupForm.ShowForm is handed straight back, so a caller that
            // reacts to saved changes depends on that form's own result.
            return xSecurityGroupForm.ShowForm(pPersMgr);
        }

        /// <summary>
        /// Takes the manager from its caller rather than reading mPersMgr. Within this code only
        /// mGiftCardManage_LinkClicked calls it, passing the shared manager.
        /// </summary>
        private void show_GiftCardMaint(PersistenceManager pPersMgr)
        {
            // Nothing comes back from the maintenance form, so the caller cannot tell whether
            // anything changed.
            xGiftCardMaint.ShowForm(pPersMgr);
        }

        /// <summary>Printers, receipt and report layouts, cash drawer, pole display and scale of this terminal.</summary>
        private void mPrintersNBI_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The array names the two settings objects the entries below use: 7 entries on
            // TerminalSettings, then 23 on PrintingSettings (layouts, cash drawer and its five
            // drawer codes, pole display, weight scale). Each entry's name string repeats its
            // property name, and its getter and setter reach the same property. When adding an
            // entry, keep the three in step and make sure its settings class appears in the array.
            xSettingsSetupForm.ShowForm("Terminal Setup", new ApplicationSettingsBase[] { TerminalSettings.Default, PrintingSettings.Default },
                cSetupItem.Of("mReceiptPrinterName", () => TerminalSettings.Default.mReceiptPrinterName, v => TerminalSettings.Default.mReceiptPrinterName = v),
                cSetupItem.Of("mReportPrinterName", () => TerminalSettings.Default.mReportPrinterName, v => TerminalSettings.Default.mReportPrinterName = v),
                cSetupItem.Of("ReceiptLayout", () => TerminalSettings.Default.ReceiptLayout, v => TerminalSettings.Default.ReceiptLayout = v),
                cSetupItem.Of("ReportLayout", () => TerminalSettings.Default.ReportLayout, v => TerminalSettings.Default.ReportLayout = v),
                cSetupItem.Of("CashDrawerCode", () => TerminalSettings.Default.CashDrawerCode, v => TerminalSettings.Default.CashDrawerCode = v),
                cSetupItem.Of("PrintLoyaltyChit", () => TerminalSettings.Default.PrintLoyaltyChit, v => TerminalSettings.Default.PrintLoyaltyChit = v),
                cSetupItem.Of("PrintItemizedCreditCardSlip", () => TerminalSettings.Default.PrintItemizedCreditCardSlip, v => TerminalSettings.Default.PrintItemizedCreditCardSlip = v),
                cSetupItem.Of("AutoPrintReceipt", () => PrintingSettings.Default.AutoPrintReceipt, v => PrintingSettings.Default.AutoPrintReceipt = v),
                cSetupItem.Of("ReceiptPrintSecondCopy", () => PrintingSettings.Default.ReceiptPrintSecondCopy, v => PrintingSettings.Default.ReceiptPrintSecondCopy = v),
                cSetupItem.Of("printSecondReceiptPrinter", () => PrintingSettings.Default.printSecondReceiptPrinter, v => PrintingSettings.Default.printSecondReceiptPrinter = v),
                cSetupItem.Of("SecondReceiptLayout", () => PrintingSettings.Default.SecondReceiptLayout, v => PrintingSettings.Default.SecondReceiptLayout = v),
                cSetupItem.Of("ReceiptPrinterHorzAdjust", () => PrintingSettings.Default.ReceiptPrinterHorzAdjust, v => PrintingSettings.Default.ReceiptPrinterHorzAdjust = v),
                cSetupItem.Of("ReportDefaultLayout", () => PrintingSettings.Default.ReportDefaultLayout, v => PrintingSettings.Default.ReportDefaultLayout = v),
                cSetupItem.Of("ReportPrinterHorzAdjust", () => PrintingSettings.Default.ReportPrinterHorzAdjust, v => PrintingSettings.Default.ReportPrinterHorzAdjust = v),
                cSetupItem.Of("CashDrawerAttached", () => PrintingSettings.Default.CashDrawerAttached, v => PrintingSettings.Default.CashDrawerAttached = v),
                cSetupItem.Of("OpenDrawerOnCredit", () => PrintingSettings.Default.OpenDrawerOnCredit, v => PrintingSettings.Default.OpenDrawerOnCredit = v),
                cSetupItem.Of("DrawerCodeP1", () => PrintingSettings.Default.DrawerCodeP1, v => PrintingSettings.Default.DrawerCodeP1 = v),
                cSetupItem.Of("DrawerCodeP2", () => PrintingSettings.Default.DrawerCodeP2, v => PrintingSettings.Default.DrawerCodeP2 = v),
                cSetupItem.Of("DrawerCodeP3", () => PrintingSettings.Default.DrawerCodeP3, v => PrintingSettings.Default.DrawerCodeP3 = v),
                cSetupItem.Of("DrawerCodeP4", () => PrintingSettings.Default.DrawerCodeP4, v => PrintingSettings.Default.DrawerCodeP4 = v),
                cSetupItem.Of("DrawerCodeP5", () => PrintingSettings.Default.DrawerCodeP5, v => PrintingSettings.Default.DrawerCodeP5 = v),
                cSetupItem.Of("PoleDisplayType", () => PrintingSettings.Default.PoleDisplayType, v => PrintingSettings.Default.PoleDisplayType = v),
                cSetupItem.Of("PoleDisplayCommPort", () => PrintingSettings.Default.PoleDisplayCommPort, v => PrintingSettings.Default.PoleDisplayCommPort = v),
                cSetupItem.Of("PoleDisplayBaudRate", () => PrintingSettings.Default.PoleDisplayBaudRate, v => PrintingSettings.Default.PoleDisplayBaudRate = v),
                cSetupItem.Of("WeightScaleIsAttached", () => PrintingSettings.Default.WeightScaleIsAttached, v => PrintingSettings.Default.WeightScaleIsAttached = v),
                cSetupItem.Of("WeightScaleCommPort", () => PrintingSettings.Default.WeightScaleCommPort, v => PrintingSettings.Default.WeightScaleCommPort = v),
                cSetupItem.Of("WeightScaleBaudRate", () => PrintingSettings.Default.WeightScaleBaudRate, v => PrintingSettings.Default.WeightScaleBaudRate = v),
                cSetupItem.Of("WeightScaleDataBits", () => PrintingSettings.Default.WeightScaleDataBits, v => PrintingSettings.Default.WeightScaleDataBits = v),
                cSetupItem.Of("WeightScaleParityBit", () => PrintingSettings.Default.WeightScaleParityBit, v => PrintingSettings.Default.WeightScaleParityBit = v),
                cSetupItem.Of("WeightScaleStopBits", () => PrintingSettings.Default.WeightScaleStopBits, v => PrintingSettings.Default.WeightScaleStopBits = v));
        }

        /// <summary>The card processor, the gift and loyalty card processors and their accounts.</summary>
        private void mEPS_BI_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The same pattern over four settings objects, listed in the order their entries
            // appear: EPSSettings (9 entries for the processor, gateway and gift and loyalty card
            // choices), ValutecSettings (2), MercurySettings (4) and DataCapSettings (2). An entry
            // for a fifth settings class would need that class added to the array as well.
            xSettingsSetupForm.ShowForm("EPS Setup",
                new ApplicationSettingsBase[] { EPSSettings.Default, ValutecSettings.Default, MercurySettings.Default, DataCapSettings.Default },
                cSetupItem.Of("processor", () => EPSSettings.Default.processor, v => EPSSettings.Default.processor = v),
                cSetupItem.Of("GatewayUrl", () => EPSSettings.Default.GatewayUrl, v => EPSSettings.Default.GatewayUrl = v),
                cSetupItem.Of("x_login", () => EPSSettings.Default.x_login, v => EPSSettings.Default.x_login = v),
                cSetupItem.Of("x_tran_key", () => EPSSettings.Default.x_tran_key, v => EPSSettings.Default.x_tran_key = v),
                cSetupItem.Of("x_test_request", () => EPSSettings.Default.x_test_request, v => EPSSettings.Default.x_test_request = v),
                cSetupItem.Of("GiftCard_Online", () => EPSSettings.Default.GiftCard_Online, v => EPSSettings.Default.GiftCard_Online = v),
                cSetupItem.Of("GiftCard_Processor", () => EPSSettings.Default.GiftCard_Processor, v => EPSSettings.Default.GiftCard_Processor = v),
                cSetupItem.Of("LoyaltyCard_Online", () => EPSSettings.Default.LoyaltyCard_Online, v => EPSSettings.Default.LoyaltyCard_Online = v),
                cSetupItem.Of("LoyaltyCard_Processor", () => EPSSettings.Default.LoyaltyCard_Processor, v => EPSSettings.Default.LoyaltyCard_Processor = v),
                cSetupItem.Of("ServiceUrl", () => ValutecSettings.Default.ServiceUrl, v => ValutecSettings.Default.ServiceUrl = v),
                cSetupItem.Of("TerminalId", () => ValutecSettings.Default.TerminalId, v => ValutecSettings.Default.TerminalId = v),
                cSetupItem.Of("MerchantId", () => MercurySettings.Default.MerchantId, v => MercurySettings.Default.MerchantId = v),
                cSetupItem.Of("Gift_MerchantId", () => MercurySettings.Default.Gift_MerchantId, v => MercurySettings.Default.Gift_MerchantId = v),
                cSetupItem.Of("CreditServer", () => MercurySettings.Default.CreditServer, v => MercurySettings.Default.CreditServer = v),
                cSetupItem.Of("GiftServer", () => MercurySettings.Default.GiftServer, v => MercurySettings.Default.GiftServer = v),
                cSetupItem.Of("SecureDevice", () => DataCapSettings.Default.SecureDevice, v => DataCapSettings.Default.SecureDevice = v),
                cSetupItem.Of("GetSignature", () => DataCapSettings.Default.GetSignature, v => DataCapSettings.Default.GetSignature = v));
        }

        /// <summary>
        /// The Setup nav item for gift cards, routed through show_GiftCardMaint.
        /// </summary>
        private void mGiftCardManage_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // mPersMgr is the manager shared by the main window's other handlers, so the
            // maintenance form works against the same one.
            show_GiftCardMaint(mPersMgr);
        }

        /// <summary>The mail server that e-mailed receipts and error reports go through.</summary>
        private void popEmailSetup_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Only TerminalSettings is involved here: four entries for the SMTP server, its port,
            // the sender address and the support address. SupportEmail is the same property
            // navBarItem1_LinkClicked reads for its support message, so a change saved here also
            // changes what the Help item shows.
            xSettingsSetupForm.ShowForm("Email Setup", new ApplicationSettingsBase[] { TerminalSettings.Default },
                cSetupItem.Of("SmtpServer", () => TerminalSettings.Default.SmtpServer, v => TerminalSettings.Default.SmtpServer = v),
                cSetupItem.Of("SmtpPort", () => TerminalSettings.Default.SmtpPort, v => TerminalSettings.Default.SmtpPort = v),
                cSetupItem.Of("EmailFrom", () => TerminalSettings.Default.EmailFrom, v => TerminalSettings.Default.EmailFrom = v),
                cSetupItem.Of("SupportEmail", () => TerminalSettings.Default.SupportEmail, v => TerminalSettings.Default.SupportEmail = v));
        }
    }
}
