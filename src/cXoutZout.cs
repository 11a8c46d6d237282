using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.Reports;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    /// <summary>
    /// X-out and Z-out: the receipts, tenders and card charges of a workstation since its last
    /// Z-out, their totals, and the Z-out that closes the period and is stored as a Zout row.
    /// </summary>
    public class cXoutZout
    {
        /// <summary>
        /// A receipt left out of the totals (the one still open on the sales screen); null for none.
        /// </summary>
        public static long? excludeRecNum;

        /// <summary>Start of the period: the earliest of the last Z-outs; null when a workstation never had one.</summary>
        public DateTime? Start;
        public DateTime End;
        public EntityList<ReceiptHeader> Headers = new EntityList<ReceiptHeader>();
        public EntityList<ReceiptTender> Tenders = new EntityList<ReceiptTender>();
        public EntityList<ReceiptCharge> Charges = new EntityList<ReceiptCharge>();

        #region Period

        /// <summary>The location's latest Z-out made before pBefore; null when it has none.</summary>
        public static Zout LastZout(PersistenceManager pPersMgr, string pLocationId, DateTime pBefore)
        {
            RdbQuery aQuery = new RdbQuery(typeof(Zout));
            aQuery.AddClause(ZoutDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pLocationId);
            aQuery.AddClause(ZoutDataRow.ModifyDateEntityColumn, EntityQueryOp.LT, pBefore);
            aQuery.AddOrderBy(ZoutDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            Zout aZout = pPersMgr.GetEntity<Zout>(aQuery, cCompany.StrategyVar(pPersMgr));
            return aZout == null || aZout.IsNullEntity ? null : aZout;
        }

        /// <summary>Loads each location's business since its last Z-out, up to now.</summary>
        public void Load(PersistenceManager pPersMgr, IEnumerable<string> pLocations)
        {
            End = DateTime.Now;
            bool aFirst = true;
            foreach (string aLoc in pLocations)
            {
                Zout aLast = LastZout(pPersMgr, aLoc, End);
                DateTime? aStart = aLast == null ? (DateTime?)null : aLast.ModifyDate;
                if (aFirst || (Start.HasValue && (!aStart.HasValue || aStart < Start))) Start = aStart;
                aFirst = false;
                Load(pPersMgr, aLoc, aStart, End);
            }
        }

        /// <summary>
        /// Adds the location's receipts, tenders (till adjustments included) and card charges made
        /// after pStart (from the first when null) up to pEnd. The excluded receipt of this
        /// workstation is left out with its tenders.
        /// </summary>
        public void Load(PersistenceManager pPersMgr, string pLocationId, DateTime? pStart, DateTime pEnd)
        {
            QueryStrategy aStrategy = cCompany.StrategyVar(pPersMgr);
            bool aExclude = excludeRecNum.HasValue && pLocationId == SessionViewModel.Active.CurrentStoreNumber;

            Headers.AddRange(pPersMgr.GetEntities<ReceiptHeader>(PeriodQuery(typeof(ReceiptHeader), ReceiptHeaderDataRow.LocationIdEntityColumn,
                ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, pLocationId, pStart, pEnd), aStrategy)
                .Where(h => !(aExclude && h.ReceiptNum == excludeRecNum)));
            Tenders.AddRange(pPersMgr.GetEntities<ReceiptTender>(PeriodQuery(typeof(ReceiptTender), ReceiptTenderDataRow.LocationIdEntityColumn,
                ReceiptTenderDataRow.DateTimeEntityColumn, pLocationId, pStart, pEnd), aStrategy)
                .Where(t => !(aExclude && t.ReceiptNum == excludeRecNum)));
            Charges.AddRange(LoadCharges(pPersMgr, pLocationId, pStart, pEnd));
        }

        public static EntityList<ReceiptCharge> LoadCharges(PersistenceManager pPersMgr, string pLocationId, DateTime? pStart, DateTime pEnd)
        {
            return pPersMgr.GetEntities<ReceiptCharge>(PeriodQuery(typeof(ReceiptCharge), ReceiptChargeDataRow.LocationIdEntityColumn,
                ReceiptChargeDataRow.TimeStampEntityColumn, pLocationId, pStart, pEnd), cCompany.StrategyVar(pPersMgr));
        }

        static RdbQuery PeriodQuery(Type pType, EntityColumn pLocation, EntityColumn pTime, string pLocationId, DateTime? pStart, DateTime pEnd)
        {
            RdbQuery aQuery = new RdbQuery(pType);
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQuery.AddClause(pLocation, EntityQueryOp.EQ, pLocationId);
            if (pStart.HasValue) aQuery.AddClause(pTime, EntityQueryOp.GT, pStart.Value);
            aQuery.AddClause(pTime, EntityQueryOp.LE, pEnd);
            return aQuery;
        }

        /// <summary>The workstations of the current store; this one alone when pWkstOnly.</summary>
        public static List<string> Locations(bool pWkstOnly)
        {
            List<string> aList = new List<string> { SessionViewModel.Active.CurrentStoreNumber };
            if (!pWkstOnly)
                aList.AddRange(cCompanyLocation.GetCompanyLocation_CurrentStore(cCompany.StrategyVar()).Select(l => l.LocationId).Where(l => !aList.Contains(l)));
            return aList;
        }

        #endregion

        #region Totals

        static IEnumerable<ReceiptHeader> Sales(IEnumerable<ReceiptHeader> pHeaders) { return pHeaders.Where(cReceiptHeader.isType_Sale); }
        static IEnumerable<ReceiptHeader> Returns(IEnumerable<ReceiptHeader> pHeaders) { return pHeaders.Where(cReceiptHeader.isType_Return); }

        /// <summary>Tenders of the sale and return receipts among pHeaders; till adjustments have no receipt.</summary>
        public static List<ReceiptTender> ReceiptTenders(IEnumerable<ReceiptHeader> pHeaders, IEnumerable<ReceiptTender> pTenders)
        {
            HashSet<string> aKeys = new HashSet<string>(pHeaders.Where(cReceiptHeader.isType_SaleOrReturn).Select(h => h.LocationId + "/" + h.ReceiptNum));
            return pTenders.Where(t => t.ReceiptNum.HasValue && aKeys.Contains(t.LocationId + "/" + t.ReceiptNum)).ToList();
        }

        static decimal Sum(IEnumerable<ReceiptTender> pTenders, string pType)
        {
            return pTenders.Where(t => t.TenderType == pType).Sum(t => cConvert.ToDecimal(t.Amount));
        }

        /// <summary>[cash, credit card, check, gift card, all tenders] of the sale and return receipts; change is a negative cash tender.</summary>
        public static List<decimal> TenderTotals(IEnumerable<ReceiptHeader> pHeaders, IEnumerable<ReceiptTender> pTenders)
        {
            List<ReceiptTender> aTenders = ReceiptTenders(pHeaders, pTenders);
            return new List<decimal> { Sum(aTenders, cCompanyConstants.Tender_Cash), Sum(aTenders, cCompanyConstants.Tender_CreditCard),
                Sum(aTenders, "Check"), Sum(aTenders, "Gift Card"), aTenders.Sum(t => cConvert.ToDecimal(t.Amount)) };
        }

        /// <summary>
        /// [total, tax, refunds, net, receipts, returns]: total and tax over sales and returns,
        /// refunds the (negative) total of the returns, net the total less tax and refunds.
        /// </summary>
        public static List<decimal> SalesTotals(IEnumerable<ReceiptHeader> pHeaders)
        {
            List<ReceiptHeader> aBoth = pHeaders.Where(cReceiptHeader.isType_SaleOrReturn).ToList();
            decimal aTotal = aBoth.Sum(h => cConvert.ToDecimal(h.Total)), aTax = aBoth.Sum(h => h.Tax);
            decimal aRefund = Returns(aBoth).Sum(h => cConvert.ToDecimal(h.Total));
            return new List<decimal> { aTotal, aTax, aRefund, aTotal - aTax - aRefund, Sales(aBoth).Count(), Returns(aBoth).Count() };
        }

        /// <summary>[count, total] of the cancelled receipts.</summary>
        public static List<decimal> CanceledTotals(IEnumerable<ReceiptHeader> pHeaders)
        {
            List<ReceiptHeader> aList = pHeaders.Where(cReceiptHeader.isType_Cancelled).ToList();
            return new List<decimal> { aList.Count, aList.Sum(h => cConvert.ToDecimal(h.Total)) };
        }

        public static cDailyVoidStats Voids(IEnumerable<ReceiptHeader> pHeaders)
        {
            List<ReceiptHeader> aList = pHeaders.Where(cReceiptHeader.isType_Void).ToList();
            return new cDailyVoidStats { VoidCount = aList.Count, Total = aList.Sum(h => cConvert.ToDecimal(h.Total)) };
        }

        /// <summary>The day's figures as the EOD reports read them, from the tender and sales totals lists.</summary>
        public static DailySalesStats DailyStats(PersistenceManager pPersMgr, DateTime pDate, List<decimal> pTender, List<decimal> pSales)
        {
            DailySalesStats aStats = pPersMgr.CreateEntity<DailySalesStats>();
            aStats.Date = pDate.Date;
            aStats.CashSum = pTender[0];
            aStats.ChargeSum = pTender[1];
            aStats.CheckSum = pTender[2];
            aStats.GiftCardSum = pTender[3];
            aStats.TenderTotal = pTender[4];
            aStats.SalesTotal = pSales[0];
            aStats.TaxSum = pSales[1];
            aStats.RefundSum = pSales[2];
            aStats.Net = pSales[3];
            aStats.ReceiptCount = pSales[4];
            aStats.ReturnCount = pSales[5];
            aStats.ReceiptAvg = pSales[4] == 0 ? 0 : Math.Round(pSales[0] / pSales[4], 2);
            return aStats;
        }

        /// <summary>
        /// Till adjustments as recorded (paid out and cash drop negative), store credit, AR charge,
        /// the other (custom) tenders, and the units sold.
        /// </summary>
        public static cDailySalesStats Expenses(IEnumerable<ReceiptHeader> pHeaders, IEnumerable<ReceiptTender> pTenders)
        {
            List<ReceiptTender> aTill = pTenders.Where(t => !t.ReceiptNum.HasValue).ToList();
            List<ReceiptTender> aRec = ReceiptTenders(pHeaders, pTenders);
            string[] aKnown = { cCompanyConstants.Tender_Cash, cCompanyConstants.Tender_CreditCard, "Check", "Gift Card", cCompanyConstants.Tender_StoreCredit, cCompanyConstants.Tender_ArCharge };
            return new cDailySalesStats
            {
                PaidIn = Sum(aTill, "Paid In"), PaidOut = Sum(aTill, "Paid Out"), CashDrop = Sum(aTill, "Cash Drop"),
                StoreCredit = Sum(aRec, cCompanyConstants.Tender_StoreCredit), ArChargeTotal = Sum(aRec, cCompanyConstants.Tender_ArCharge),
                CustomTender = aRec.Where(t => !aKnown.Contains(t.TenderType)).Sum(t => cConvert.ToDecimal(t.Amount)),
                UnitsSold = pHeaders.Where(cReceiptHeader.isType_SaleOrReturn).Sum(h => h.TotalItemCount)
            };
        }

        public List<cReceiptCharge> ChargeList() { return Charges.Select(c => new cReceiptCharge(c)).ToList(); }

        public List<cReceiptTenderItem> CheckList()
        {
            return ReceiptTenders(Headers, Tenders).Where(t => t.TenderType == "Check").Select(t => new cReceiptTenderItem(t)).ToList();
        }

        #endregion

        #region X-out

        /// <summary>
        /// The X-out of the loaded period on XtraEODReport2: the totals, the card batch, the check
        /// details, the till adjustments and the voids.
        /// </summary>
        public XtraEODReport2 CreateXoutReport(List<string> pHeaderInfo, DailySalesStats pStats, string pTitle, List<decimal> pCanceled)
        {
            XtraEODReport2 aReport = new XtraEODReport2();
            if (pCanceled != null) aReport.SetDataSourceAndBindings(pHeaderInfo, pStats, pTitle, ChargeList(), pCanceled);
            else aReport.SetDataSourceAndBindings(pHeaderInfo, pStats, pTitle, ChargeList());
            aReport.SetExpenses(Expenses(Headers, Tenders));
            aReport.SetVoided(Voids(Headers));
            aReport.SetCheckDetails(CheckList());
            return aReport;
        }

        public XtraEODReport2 CreateXoutReport(PersistenceManager pPersMgr, string pTitle)
        {
            List<decimal> aCanceled = CanceledTotals(Headers);
            return CreateXoutReport(cTimeClockReport.HeaderInfo(pPersMgr), DailyStats(pPersMgr, End, TenderTotals(Headers, Tenders), SalesTotals(Headers)),
                                    pTitle, aCanceled[0] > 0 ? aCanceled : null);
        }

        /// <summary>
        /// Former X-out: the period closed by the workstation's last Z-out, from the Z-out before it.
        /// </summary>
        public void RunXoutPrevious(PersistenceManager pPersMgr, CompanyLocation pWkst)
        {
            string aLoc = pWkst == null ? SessionViewModel.Active.CurrentStoreNumber : pWkst.LocationId;
            Zout aLast = LastZout(pPersMgr, aLoc, DateTime.Now);
            if (aLast == null)
            {
                xMessageBox.Show("There is no previous X-out for this workstation.");
                return;
            }
            Zout aBefore = LastZout(pPersMgr, aLoc, aLast.ModifyDate);
            Start = aBefore == null ? (DateTime?)null : aBefore.ModifyDate;
            End = aLast.ModifyDate;
            Load(pPersMgr, aLoc, Start, End);
            Output(CreateXoutReport(pPersMgr, "Former X-Out Report"), true);
        }

        /// <summary>Prints to the report printer when one is set (preview if that fails); else previews when allowed, else prints.</summary>
        public static void Output(XtraReport pReport, bool pMayPreview)
        {
            pReport.PageWidth += PrintingSettings.Default.ReportPrinterHorzAdjust;
            pReport.Margins.Left += PrintingSettings.Default.ReportPrinterHorzAdjust;
            string aPrinter = TerminalSettings.Default.mReportPrinterName;
            if (aPrinter != "")
            {
                try { pReport.Print(aPrinter); }
                catch { if (pMayPreview) pReport.ShowPreview(); }
            }
            else if (pMayPreview) pReport.ShowPreview();
            else pReport.Print();
        }

        #endregion

        #region Z-out

        /// <summary>
        /// Closes the loaded period of one workstation: a Zout row holding its card breakdown and
        /// till adjustments, time-stamped at the end of the period, which starts the next period.
        /// </summary>
        public Zout CloseZout(PersistenceManager pPersMgr, string pLocationId)
        {
            Zout aZout = pPersMgr.CreateEntity<Zout>();
            pPersMgr.GenerateId(aZout, ZoutDataRow.IdEntityColumn);
            aZout.LocationId = pLocationId;
            CompanyLocation aWkst = cCompanyLocation.GetCompanyLocation_All(cCompany.StrategyVar(pPersMgr)).FirstOrDefault(l => l.LocationId == pLocationId);
            aZout.WkstName = aWkst == null ? pLocationId : aWkst.StoreName;
            aZout.StoreName = cCompanyInfo.CurrentStoreName(pPersMgr);
            aZout.ModifyDate = End;
            cDailySalesStats aExp = Expenses(Headers, Tenders);
            aZout.PaidIn = aExp.PaidIn;
            aZout.PaidOut = aExp.PaidOut;
            aZout.CashDrop = aExp.CashDrop;
            List<ReceiptCharge> aCharges = Charges.Where(c => c.Voided != true).ToList();
            Func<ReceiptCharge, bool>[] aKinds = { cReceiptCharge.isVisa, cReceiptCharge.isMastercard, cReceiptCharge.isAmex, cReceiptCharge.isDiscover };
            aZout.VisaCount = aCharges.Count(aKinds[0]); aZout.VisaTotal = aCharges.Where(aKinds[0]).Sum(c => c.Amount);
            aZout.MasterCount = aCharges.Count(aKinds[1]); aZout.MasterTotal = aCharges.Where(aKinds[1]).Sum(c => c.Amount);
            aZout.AmexCount = aCharges.Count(aKinds[2]); aZout.AmexTotal = aCharges.Where(aKinds[2]).Sum(c => c.Amount);
            aZout.DiscoverCount = aCharges.Count(aKinds[3]); aZout.DiscoverTotal = aCharges.Where(aKinds[3]).Sum(c => c.Amount);
            List<ReceiptCharge> aOther = aCharges.Where(c => !aKinds.Any(k => k(c))).ToList();
            aZout.CreditOtherCount = aOther.Count;
            aZout.CreditOtherTotal = aOther.Sum(c => c.Amount);
            aZout.AddToManager();

            EntityList<Entity> aSave = new EntityList<Entity>();
            aSave.Add(aZout);
            cPersistenceHelper.SaveChanges(pPersMgr, aSave);
            return aZout;
        }

        /// <summary>
        /// Runs the Z-out of each location: closes its period and prints its Z-out report, on
        /// letter paper or the narrow report printer as the terminal's report layout says.
        /// </summary>
        public static List<Zout> RunZout(PersistenceManager pPersMgr, IEnumerable<string> pLocations)
        {
            List<Zout> aDone = new List<Zout>();
            foreach (string aLoc in pLocations)
            {
                cXoutZout aRun = new cXoutZout();
                aRun.Load(pPersMgr, new[] { aLoc });
                Zout aZout = aRun.CloseZout(pPersMgr, aLoc);
                Output(aRun.CreateZoutReport(pPersMgr, aZout, "Z-Out Report"), cEmployee.Sec_ViewZoutTotals);
                aDone.Add(aZout);
            }
            return aDone;
        }

        /// <summary>Loads again the period a stored Z-out closed, for a reprint.</summary>
        public void LoadZout(PersistenceManager pPersMgr, Zout pZout)
        {
            Zout aBefore = LastZout(pPersMgr, pZout.LocationId, pZout.ModifyDate);
            Start = aBefore == null ? (DateTime?)null : aBefore.ModifyDate;
            End = pZout.ModifyDate;
            Load(pPersMgr, pZout.LocationId, Start, End);
        }

        public XtraReport CreateZoutReport(PersistenceManager pPersMgr, Zout pZout, string pTitle)
        {
            List<string> aHeader = cTimeClockReport.HeaderInfo(pPersMgr);
            if (TerminalSettings.Default.ReportLayout == PrintingSettings.Default.LayoutLetter)
            {
                xrZoutLetter aLetter = new xrZoutLetter();
                aLetter.SetDataSourceAndBindings(this, pZout, aHeader, pTitle);
                return aLetter;
            }
            XtraZoutReport aReport = new XtraZoutReport();
            aReport.SetDataSourceAndBindings(this, pZout, aHeader, pTitle);
            return aReport;
        }

        /// <summary>The Z-out report controls that show a drawer count; no count is taken here, so they are hidden.</summary>
        static readonly string[] CountControls = ("xOpenAmount xOpenAmount_Label xDrawerCarry xrLabel33 xOverShort2 xrLabel42 xOverShort xrLabel26 xTotalCounted xrLabel54 "
            + "xOtherCount xrLabel24 xrLabel25 xrLine4 xOneCount xFiveCount xTenCount xTwentyCount xFiftyCount xHundredCount xOneCentCount xFiveCentCount "
            + "xTenCentCount xTwentyfiveCount xOneAmount xFiveAmount xTenAmount xTwentyAmount xFiftyAmount xHundredAmount xOneCentAmount xFiveCentAmount "
            + "xTenCentAmount xTwentyFiveCentAmount labelOneDollarCount labelFiveDollarCount labelTenDollarCount labelTwentyDollarCount labelFiftyDollarCount "
            + "labelOneHundredDollarCount labelOneCentCount labelFiveCentCount labelTenCentCount labelTwentyFiveCentCount").Split(' ')
            .Concat(Enumerable.Range(43, 21).Where(i => i != 54).Select(i => "xrLabel" + i)).ToArray();

        /// <summary>
        /// Fills a Z-out report (XtraZoutReport or xrZoutLetter, whose controls share their names)
        /// from the loaded period and its Zout row.
        /// </summary>
        public void FillZoutReport(XtraReport pReport, Zout pZout, List<string> pHeaderInfo, string pTitle)
        {
            List<decimal> aTender = TenderTotals(Headers, Tenders), aSales = SalesTotals(Headers);
            cDailySalesStats aExp = Expenses(Headers, Tenders);
            cDailyVoidStats aVoid = Voids(Headers);
            decimal aCredit = pZout.VisaTotal + pZout.MasterTotal + pZout.AmexTotal + pZout.DiscoverTotal + pZout.CreditOtherTotal;
            Func<decimal, string> M = d => d.ToString("0.00");
            Dictionary<string, string> aText = new Dictionary<string, string>
            {
                { "xrLabel1", pTitle }, { "xTimeStamp", DateTime.Now.ToString() },
                { "mCompanyName", pHeaderInfo[0] }, { "mAddress1Label", pHeaderInfo[1] }, { "mCityStateZipLabel", pHeaderInfo[2] },
                { "mPhoneLabel", pHeaderInfo[3] }, { "mStoreName", pZout.WkstName },
                { "xTimeSpan", "From: " + (Start.HasValue ? Start.Value.ToString() : "first receipt") }, { "xTimeSpan2", "To: " + End },
                { "xCashTotal", M(aTender[0]) }, { "xCCTotal", M(aTender[1]) }, { "xCheckTotal", M(aTender[2]) }, { "xGCTotal", M(aTender[3]) },
                { "xTenderTotal", M(aTender[4]) }, { "xStoreCredit", M(aExp.StoreCredit) }, { "xArCharge", M(aExp.ArChargeTotal) },
                { "xlCustomTender", M(aExp.CustomTender) },
                { "xNet", M(aSales[0] - aSales[1]) }, { "xTaxSum", M(aSales[1]) }, { "xSalesTotal", M(aSales[0]) }, { "xRefundSum", M(aSales[2]) },
                { "xReceiptCount", aSales[4].ToString("0") }, { "xReceiptAvg", M(aSales[4] == 0 ? 0 : Math.Round(aSales[0] / aSales[4], 2)) },
                { "xReturnCount", aSales[5].ToString("0") }, { "xlUnitsSold", aExp.UnitsSold.ToString("0.##") },
                { "xlUnitsPerRec", aSales[4] == 0 ? "0" : (aExp.UnitsSold / aSales[4]).ToString("0.##") },
                { "xlPricePerUnit", M(aExp.UnitsSold == 0 ? 0 : Math.Round(aSales[0] / aExp.UnitsSold, 2)) },
                { "xVisaTotal", M(pZout.VisaTotal) }, { "labelVisaCount", pZout.VisaCount.ToString() },
                { "xMasterCardTotal", M(pZout.MasterTotal) }, { "labelMasterCount", pZout.MasterCount.ToString() },
                { "xAmexTotal", M(pZout.AmexTotal) }, { "labelAmexCount", pZout.AmexCount.ToString() },
                { "xDiscoverTotal", M(pZout.DiscoverTotal) }, { "labelDiscoverCount", pZout.DiscoverCount.ToString() },
                { "xCreditOtherTotal", M(pZout.CreditOtherTotal) }, { "labelCreditOtherCount", pZout.CreditOtherCount.ToString() },
                { "xCreditTotal", M(aCredit) }, { "xCashTotal2", M(aTender[0]) },
                { "xPaidIn", M(pZout.PaidIn) }, { "xPaidOut", M(pZout.PaidOut) }, { "xCashDrop", M(pZout.CashDrop) },
                // The deposit is the cash the drawer should hold: cash tenders and the till adjustments as recorded.
                { "xDeposit", M(aTender[0] + pZout.PaidIn + pZout.PaidOut + pZout.CashDrop) },
                { "xVoidCount", aVoid.VoidCount.ToString() }, { "xVoidTotal", M(aVoid.Total) }
            };
            List<cReceiptCharge> aCharges = ChargeList();
            List<cReceiptTenderItem> aChecks = CheckList();
            foreach (Band aBand in pReport.Bands)
                foreach (XRControl aControl in aBand.Controls)
                {
                    string aValue;
                    if (aText.TryGetValue(aControl.Name, out aValue)) aControl.Text = aValue;
                    if (CountControls.Contains(aControl.Name)) aControl.Visible = false;
                    if (aControl.Name == "xVoidCount") aBand.Visible = true;
                    XRSubreport aSub = aControl as XRSubreport;
                    if (aSub == null) continue;
                    if (aSub.Name == "subBatch" && aCharges.Count > 0)
                    {
                        XtraBatchReport aBatch = new XtraBatchReport();
                        aBatch.SetDataSourceAndBindings(aCharges);
                        aSub.ReportSource = aBatch;
                    }
                    else if (aSub.Name == "subCheck" && aChecks.Count > 0)
                    {
                        xCheckDetails aCheck = new xCheckDetails();
                        aCheck.SetDataSourceAndBindings(aChecks);
                        aSub.ReportSource = aCheck;
                    }
                    aBand.Visible = aSub.ReportSource != null;
                }
        }

        #endregion
    }
}
