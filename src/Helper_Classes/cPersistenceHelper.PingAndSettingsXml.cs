/*
 * Builds XmlElement records of workstation diagnostics: one helper makes a single Ping record
 * carrying a local timestamp, a result string and an elapsed time, and the other makes a
 * WkstSettings record that snapshots the current values of many application settings as child
 * elements. Both are static, take the XmlDocument that will own the nodes, and hand back an
 * element that is not yet placed anywhere, so the caller must still insert it into a tree of that
 * same document. No state is kept between calls; each call reads DateTime.Now and the settings
 * objects afresh, so two calls a moment apart can carry different timestamps and values. Attribute
 * text is produced through cConvert.ToString, while each settings child gets its text from the
 * value's own ToString.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;

using System.Xml;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraBars;

using System.Security.Cryptography;

namespace FrontEnd.Helper_Classes
{
    public partial class cPersistenceHelper
    {
        /// <summary>
        /// creates an xml element for a ping event with the specified time (1/1000 sec) result code and timestamp (now)
        /// </summary>
        /// <returns>an xml element the event data</returns>
        private static XmlElement MakePingXml(XmlDocument doc, string pResult, Int64 pTime)
        {
            // CreateElement only produces a node owned by doc without inserting it, so the Ping
            // element exists outside any tree until the caller appends it; appending it under a
            // node that belongs to a different XmlDocument throws ArgumentException.
            XmlElement newedevent = doc.CreateElement("Ping");
            XmlAttribute prattr = doc.CreateAttribute("TimeStamp");
            // The timestamp is read from DateTime.Now, in local time, when this method runs, not
            // from any time passed in, so it marks when the record was built rather than when the
            // measured interval began or ended.
            prattr.InnerText = cConvert.ToString(System.DateTime.Now);
            newedevent.Attributes.Append(prattr);
            // The prattr variable is reused for each attribute; every CreateAttribute call yields
            // a new node, so reassigning the variable after Append leaves the attribute already
            // attached untouched. Attributes serialize in append order: TimeStamp, Result, Time.
            prattr = doc.CreateAttribute("Result");
            // Casting the string to object makes overload resolution pick the cConvert.ToString
            // overload whose parameter is object rather than a more specific one, so the result
            // string goes through that general conversion path.
            prattr.InnerText = cConvert.ToString((object)pResult);
            newedevent.Attributes.Append(prattr);
            prattr = doc.CreateAttribute("Time");
            // pTime is a 64-bit integer, so only whole units can be recorded and no fractional
            // part is written; no unit is stored alongside the number, so anything reading the XML
            // must already know the unit.
            prattr.InnerText = cConvert.ToString(pTime);
            newedevent.Attributes.Append(prattr);

            // The caller decides where the Ping element goes; nothing here attaches or saves it.
            return newedevent;
        }

        /// <summary>
        /// Builds a WkstSettings element holding a snapshot of the workstation settings as they
        /// stand at call time. The values are read from TerminalSettings, PrintingSettings,
        /// Settings.ReceiptSettings, Settings.TestSettings and cQtyUpdate, plus the
        /// drawerMustBeOpen flag passed in by the caller. TimeStamp is the only attribute; every
        /// setting becomes a child element built by MakeXmlElement from a name and a text value.
        /// Children are appended in the order of the calls below, so reordering these lines changes
        /// the document order of the output. Like MakePingXml, it returns a node owned by doc but
        /// not yet inserted.
        /// </summary>
        private static XmlElement MakeTerminalSettingsHeader(XmlDocument doc, bool drawerMustBeOpen)
        {
            XmlElement newedevent = doc.CreateElement("WkstSettings");
            XmlAttribute prattr = doc.CreateAttribute("TimeStamp");
            // Read with DateTime.Now while this method runs and formatted with cConvert.ToString,
            // the same way as the Ping timestamp, so both kinds of record carry their times in one
            // format.
            prattr.InnerText = cConvert.ToString(System.DateTime.Now);
            newedevent.Attributes.Append(prattr);

            //General 
            newedevent.AppendChild(MakeXmlElement(doc, "CashDrawerCode", TerminalSettings.Default.CashDrawerCode.ToString()));
            // Each value is turned into text by the property's own ToString. A bool becomes True
            // or False, while numeric and date values follow the current thread culture, so a
            // fractional value may show a comma or a period as its decimal separator depending on
            // the machine's regional settings. If any of these properties is a reference type and
            // currently null, ToString throws NullReferenceException, the exception leaves the
            // method, and no element is returned.
            newedevent.AppendChild(MakeXmlElement(doc, "LogoFile_Use", TerminalSettings.Default.LogoFile_Use.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "CompanyLogo_Use", TerminalSettings.Default.CompanyLogo_Use.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "ReceiptLayout", TerminalSettings.Default.ReceiptLayout.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "ReportLayout", TerminalSettings.Default.ReportLayout.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "LogoutAfterEachSale", TerminalSettings.Default.LogoutAfterEachSale.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "TransferShowMasterItemList", TerminalSettings.Default.TransferShowMasterItemList.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "DisableAutoLogout", TerminalSettings.Default.DisableAutoLogout.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "AllowFillSoFromPo", TerminalSettings.Default.AllowFillSoFromPo.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "TransferDefective", TerminalSettings.Default.TransferDefective.ToString()));
            // The element name AllowSaleBelowOnHand differs from the property it reads,
            // SaleBelowOnHand, so searching for the element name will not find the property, and
            // renaming the property does not change what is written.
            newedevent.AppendChild(MakeXmlElement(doc, "AllowSaleBelowOnHand", TerminalSettings.Default.SaleBelowOnHand.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "RequireReferalTypeOnSale", TerminalSettings.Default.RequireReferalTypeOnSale.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "AllowStoreXout", TerminalSettings.Default.AllowStoreXout.ToString()));
            // Likewise UseEmpAssignStores is written from UseEmpAssignedStores; the element name
            // and the property name are not the same word.
            newedevent.AppendChild(MakeXmlElement(doc, "UseEmpAssignStores", TerminalSettings.Default.UseEmpAssignedStores.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "CouponReminder", TerminalSettings.Default.CouponReminder.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "PrintItemizedCreditCardSlip", TerminalSettings.Default.PrintItemizedCreditCardSlip.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "ShowMultipleBarcodeMatches", TerminalSettings.Default.ShowMultipleBarcodeMatches.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "HistoryCutoffEnable", TerminalSettings.Default.HistoryCutoffEnable.ToString()));
            // HistoryCutoff is written whatever HistoryCutoffEnable holds; the snapshot records
            // both raw values and does not interpret one in the light of the other.
            newedevent.AppendChild(MakeXmlElement(doc, "HistoryCutoff", TerminalSettings.Default.HistoryCutoff.ToString()));

            newedevent.AppendChild(MakeXmlElement(doc, "SpeedSalesV2", TerminalSettings.Default.SpeedSalesV2.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "useInvImagesOnSalesScreen", TerminalSettings.Default.useInvImagesOnSalesScreen.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "PrintServiceBasePriceAndHours", TerminalSettings.Default.PrintServiceBasePriceAndHours.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "TaxServices", TerminalSettings.Default.TaxServices.ToString()));
            
            // Element names copy the property names' casing as they stand, including the leading
            // lowercase in mAsyncPeriod, so any code matching these elements must use the exact
            // spelling, since XML names are case-sensitive.
            newedevent.AppendChild(MakeXmlElement(doc, "mAsyncPeriod", TerminalSettings.Default.mAsyncPeriod.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "AsyncCutoffTime", TerminalSettings.Default.AsyncCutoffTime.ToString()));

            // The five CustInfoLine values become separate sibling elements, one per line,
            // appended in the order 1 to 5.
            newedevent.AppendChild(MakeXmlElement(doc, "CustInfoLine1", TerminalSettings.Default.CustInfoLine1.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "CustInfoLine2", TerminalSettings.Default.CustInfoLine2.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "CustInfoLine3", TerminalSettings.Default.CustInfoLine3.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "CustInfoLine4", TerminalSettings.Default.CustInfoLine4.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "CustInfoLine5", TerminalSettings.Default.CustInfoLine5.ToString()));

            // PingTimeOut, PingTimeOutVeryHighLimit and ReconnectTimer are written as bare numbers
            // with no unit, and the snapshot makes no check on how the two ping limits compare
            // with each other.
            newedevent.AppendChild(MakeXmlElement(doc, "PingTimeOut", TerminalSettings.Default.PingTimeOut.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "PingTimeOutVeryHighLimit", TerminalSettings.Default.PingTimeOutVeryHighLimit.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "ReconnectTimer", TerminalSettings.Default.ReconnectTimer.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "DebugLogArchiveDays", TerminalSettings.Default.DebugLogArchiveDays.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "suppressArChit", TerminalSettings.Default.suppressArChit.ToString()));

            newedevent.AppendChild(MakeXmlElement(doc, "ShowRequestStock", TerminalSettings.Default.ShowRequestStock.ToString()));

            //Printing Settings
            newedevent.AppendChild(MakeXmlElement(doc, "PrintKitSubitems", TerminalSettings.Default.PrintKitSubitems.ToString()));
            // The group comment above says printing, but these values are still read from
            // TerminalSettings.Default until the PrintingSettings block further down.
            newedevent.AppendChild(MakeXmlElement(doc, "ReceiptNotesReq", TerminalSettings.Default.ReceiptNotesReq.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "SaveCacheEveryReceipt", TerminalSettings.Default.SaveCacheEveryReceipt.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "AllowSavedSoEdit", TerminalSettings.Default.AllowSavedSoEdit.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "UseMultiCacheFiles", TerminalSettings.Default.UseMultiCacheFiles.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "InvListEnableOnHandQty", TerminalSettings.Default.InvListEnableOnHandQty.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "InvListEnableStorePrice", TerminalSettings.Default.InvListEnableStorePrice.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "InvLoadFromDatabase", TerminalSettings.Default.InvLoadFromDatabase.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "ConfirmProgramExit", TerminalSettings.Default.ConfirmProgramExit.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "AlwaysDropShipSo", TerminalSettings.Default.AlwaysDropShipSo.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "PrintLoyaltyChit", TerminalSettings.Default.PrintLoyaltyChit.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "PrintTimeClockChit", TerminalSettings.Default.PrintTimeClockChit.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "AutoPrintTimeClockReport", TerminalSettings.Default.AutoPrintTimeClockReport.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "AdvLoyaltyLookup", TerminalSettings.Default.AdvLoyaltyLookup.ToString()));
            // QtyUpdateStoredProc is the one value in this run read from
            // cQtyUpdate.QtyUpdateStoredProc rather than TerminalSettings.Default, so it reflects
            // whatever that member holds when this method runs.
            newedevent.AppendChild(MakeXmlElement(doc, "QtyUpdateStoredProc", cQtyUpdate.QtyUpdateStoredProc.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "OldInventoryLoad", TerminalSettings.Default.OldInventoryLoad.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "OldInventoryCutoff", TerminalSettings.Default.OldInventoryCutoff.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "CustomerLoadV2", TerminalSettings.Default.CustomerLoadV2.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "ForcePoLoadOnStart", TerminalSettings.Default.ForcePoLoadOnStart.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "CashDrawerOpenService", TerminalSettings.Default.CashDrawerOpenService.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "CashDrawerOpenSo", TerminalSettings.Default.CashDrawerOpenSo.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "TimeClockReportFormat", TerminalSettings.Default.TimeClockReportFormat.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "BarcodeSeparateLoad", TerminalSettings.Default.BarcodeSeparateLoad.ToString()));

            // From here the values come from PrintingSettings.Default, and in this group each
            // element name matches the property name it reads.
            newedevent.AppendChild(MakeXmlElement(doc, "ReceiptPrintItemCount", PrintingSettings.Default.ReceiptPrintItemCount.ToString()));        
            newedevent.AppendChild(MakeXmlElement(doc, "ReceiptPrintSecondCopy", PrintingSettings.Default.ReceiptPrintSecondCopy.ToString()));        
            newedevent.AppendChild(MakeXmlElement(doc, "ReceiptPrinterHorzAdjust", PrintingSettings.Default.ReceiptPrinterHorzAdjust.ToString()));        
            newedevent.AppendChild(MakeXmlElement(doc, "ReportPrinterHorzAdjust", PrintingSettings.Default.ReportPrinterHorzAdjust.ToString()));        
            newedevent.AppendChild(MakeXmlElement(doc, "PrintLabelsOnReceive", PrintingSettings.Default.PrintLabelsOnReceive.ToString()));        
            newedevent.AppendChild(MakeXmlElement(doc, "OpenDrawerOnCredit", PrintingSettings.Default.OpenDrawerOnCredit.ToString()));        
            newedevent.AppendChild(MakeXmlElement(doc, "ReportDefaultLayout", PrintingSettings.Default.ReportDefaultLayout.ToString()));        
            newedevent.AppendChild(MakeXmlElement(doc, "AutoPrintReceipt", PrintingSettings.Default.AutoPrintReceipt.ToString()));        
            // CashDrawerMustBeOpen is the only child taken from a method argument rather than a
            // settings store; with drawerMustBeOpen true, bool.ToString writes the text True, and
            // with false it writes False.
            newedevent.AppendChild(MakeXmlElement(doc, "CashDrawerMustBeOpen", drawerMustBeOpen.ToString())); 

            // Receipt values come from Settings.ReceiptSettings.Default, a settings class reached
            // through the Settings qualifier, unlike the TerminalSettings and PrintingSettings
            // classes used above.
            newedevent.AppendChild(MakeXmlElement(doc, "PrintAttribute2", Settings.ReceiptSettings.Default.PrintAttribute2.ToString()));

            newedevent.AppendChild(MakeXmlElement(doc, "PrintDescription2", Settings.ReceiptSettings.Default.PrintDescription2.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "PrintDescription3", Settings.ReceiptSettings.Default.PrintDescription3.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "PrintDescription4", Settings.ReceiptSettings.Default.PrintDescription4.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "PrintSize", Settings.ReceiptSettings.Default.PrintSize.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "ConsolidateReceiptItems", Settings.ReceiptSettings.Default.ConsolidateReceiptItems.ToString()));

            //Alt Sales related settings

            newedevent.AppendChild(MakeXmlElement(doc, "Journal_TimeClock", Settings.TestSettings.Default.Journal_TimeClock.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "UseAltSales", Settings.TestSettings.Default.UseAltSales.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "InvQtyAuditJournal", Settings.TestSettings.Default.InvQtyAuditJournal.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "CustomerReturn", Settings.TestSettings.Default.CustomerReturn.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "UseCustomerLookupv2", Settings.TestSettings.Default.UseCustomerLookupv2.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "CashDrawerCount", Settings.TestSettings.Default.CashDrawerCount.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "ReviewTimeClockJournal", Settings.TestSettings.Default.ReviewTimeClockJournal.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "ZoutStore", Settings.TestSettings.Default.ZoutStore.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "RunAsyncQueries", Settings.TestSettings.Default.RunAsyncQueries.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "OpenDrawerOnStartDay", Settings.TestSettings.Default.OpenDrawerOnStartDay.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "DiscPrompt", Settings.TestSettings.Default.DiscPrompt.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "EmailReceipts", Settings.TestSettings.Default.EmailReceipts.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "EnableReceiveMisc", Settings.TestSettings.Default.EnableReceiveMisc.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "AltSaleCouponProcessing", Settings.TestSettings.Default.AltSaleCouponProcessing.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "ShowGeneralDiscountButton", Settings.TestSettings.Default.ShowGeneralDiscountButton.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "ReceiptDetailEmpId", Settings.TestSettings.Default.ReceiptDetailEmpId.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "CacheAltSave", Settings.TestSettings.Default.CacheAltSave.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "AltTaxExemptCheck", Settings.TestSettings.Default.AltTaxExemptCheck.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "ThreadedPrint", Settings.TestSettings.Default.ThreadedPrint.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "TenderIdFixup", Settings.TestSettings.Default.TenderIdFixup.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "DisableFixupTempId", Settings.TestSettings.Default.DisableFixupTempId.ToString()));
            // InvPagedQuerySize and the later AsyncUsePagedQueriesPageSize are separate settings,
            // each written as its own element; neither is checked against the other here.
            newedevent.AppendChild(MakeXmlElement(doc, "InvPagedQuerySize", Settings.TestSettings.Default.InvPagedQuerySize.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "CacheFileFilterLoading", Settings.TestSettings.Default.CacheFileFilterLoading.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "FindBarcodeAltMethod", Settings.TestSettings.Default.FindBarcodeAltMethod.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "PrintReceiptBeforeSave", Settings.TestSettings.Default.PrintReceiptBeforeSave.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "TenderFullPaymentAutoAccept", Settings.TestSettings.Default.TenderFullPaymentAutoAccept.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "CashDrawerAuditImmediateSave", Settings.TestSettings.Default.CashDrawerAuditImmediateSave.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "ImportPiExactMatchLast", Settings.TestSettings.Default.ImportPiExactMatchLast.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "ConfirmWkstOnNewReceipt", Settings.TestSettings.Default.ConfirmWkstOnNewReceipt.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "ConfirmNoTaxOnReceipt", Settings.TestSettings.Default.ConfirmNoTaxOnReceipt.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "AllowGeneralTaxExempt", Settings.TestSettings.Default.AllowGeneralTaxExempt.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "useInventoryImages", Settings.TestSettings.Default.useInventoryImages.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "TimeClockChitPreview", Settings.TestSettings.Default.TimeClockChitPreview.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "useServiceIntake", Settings.TestSettings.Default.useServiceIntake.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "FixNegativeIds", Settings.TestSettings.Default.FixNegativeIds.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "EpsJournal", Settings.TestSettings.Default.EpsJournal.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "ArChargeOnSoPrintout", Settings.TestSettings.Default.ArChargeOnSoPrintout.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "CustomerJournal", Settings.TestSettings.Default.CustomerJournal.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "CheckDuplicateOnExit", Settings.TestSettings.Default.CheckDuplicateOnExit.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "SalesScreenV2", Settings.TestSettings.Default.SalesScreenV2.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "CheckDuplicateOnCacheSave", Settings.TestSettings.Default.CheckDuplicateOnCacheSave.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "Udf5BarcodeMatch", Settings.TestSettings.Default.Udf5BarcodeMatch.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "TransferQtyImmediateSave", Settings.TestSettings.Default.TransferQtyImmediateSave.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "SubTransferAlt", Settings.TestSettings.Default.SubTransferAlt.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "RecordInvQtyAsyncResults", Settings.TestSettings.Default.RecordInvQtyAsyncResults.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "SalesScreenAltProc", Settings.TestSettings.Default.SalesScreenAltProc.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "PurgeInactiveInvItems", Settings.TestSettings.Default.PurgeInactiveInvItems.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "EnableArInvoices", Settings.TestSettings.Default.EnableArInvoices.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "EnableOnScreenKeyboard", Settings.TestSettings.Default.EnableOnScreenKeyboard.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "PrintAlt", Settings.TestSettings.Default.PrintAlt.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "DisableQtyTracking", Settings.TestSettings.Default.DisableQtyTracking.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "IdFixupAfterInvUpdate", Settings.TestSettings.Default.IdFixupAfterInvUpdate.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "SaleRequiresLoyalty", Settings.TestSettings.Default.SaleRequiresLoyalty.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "AsyncUsePagedQueries", Settings.TestSettings.Default.AsyncUsePagedQueries.ToString()));
            // The page size is written whatever AsyncUsePagedQueries holds, so the snapshot keeps
            // the size even when that switch is off.
            newedevent.AppendChild(MakeXmlElement(doc, "AsyncUsePagedQueriesPageSize", Settings.TestSettings.Default.AsyncUsePagedQueriesPageSize.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "forceQtyQuery", Settings.TestSettings.Default.forceQtyQuery.ToString()));
            // Zout_RecInvValue keeps its underscore while the next element, ZoutRecItemCount, has
            // none; both names are copied from their properties as they stand, so matching code
            // must use each exact spelling.
            newedevent.AppendChild(MakeXmlElement(doc, "Zout_RecInvValue", Settings.TestSettings.Default.Zout_RecInvValue.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "ZoutRecItemCount", Settings.TestSettings.Default.ZoutRecItemCount.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "SaleCouponAtTender", Settings.TestSettings.Default.SaleCouponAtTender.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "CacheChangedEntitiesOnly", Settings.TestSettings.Default.CacheChangedEntitiesOnly.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "UpdateModelOnStart", Settings.TestSettings.Default.UpdateModelOnStart.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "InvListForceDefaultLayout", Settings.TestSettings.Default.InvListForceDefaultLayout.ToString()));
            // The three ForceRedModeTime values are written in the order of these calls:
            // ForceRedModeTime, then End, then Start, so End precedes Start in the output.
            newedevent.AppendChild(MakeXmlElement(doc, "ForceRedModeTime", Settings.TestSettings.Default.ForceRedModeTime.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "ForceRedModeTimeEnd", Settings.TestSettings.Default.ForceRedModeTimeEnd.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "ForceRedModeTimeStart", Settings.TestSettings.Default.ForceRedModeTimeStart.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "SuppressEpsChit", Settings.TestSettings.Default.SuppressEpsChit.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "PingAlt", Settings.TestSettings.Default.PingAlt.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "ReceiptPrintTaxRate", Settings.TestSettings.Default.ReceiptPrintTaxRate.ToString()));
            newedevent.AppendChild(MakeXmlElement(doc, "CheckRequireCustomerGC", Settings.TestSettings.Default.CheckRequireCustomerGC.ToString()));
            // Returned without being attached: the caller must insert it into a tree of doc, and
            // this method only reads the settings, without saving or reloading any of them.
            return newedevent;
        }
    }
}
