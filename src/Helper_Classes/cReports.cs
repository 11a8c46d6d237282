/*
 * Static helpers that gather shared report pieces: the date-range text, header lines for company,
 * store and workstation, and the current store's location ids, read afresh on each call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Model;
using IdeaBlade.Persistence;

namespace FrontEnd.Helper_Classes
{
    public class cReports
    {
        public static String ReportErrorMsg = "No data for report.";
            
        /// <summary>
        /// Joins the first date filter's start and end in short date form with " to "; if reading
        /// or formatting the settings throws, the error is swallowed and the initial value is
        /// returned.
        /// </summary>
        public static string TimePeriod
        {
            get
            {
                string timePeriod = "";

                try
                {
                    timePeriod = TerminalSettings.Default.mDateFilter1start.ToShortDateString() + " to " + TerminalSettings.Default.mDateFilter1end.ToShortDateString();
                }
                catch
                { }

                return timePeriod;
            }

        }

        /// <summary>
        /// Returns five lines in fixed order: company name, store address, city/state/zip line,
        /// workstation phone, workstation name.
        /// </summary>
        public static List<string> CreateReportHeader(PersistenceManager pPersMgr)
        {
            List<string> sHeader = new List<string>();

            sHeader.Add(cCompanyInfo.CompanyName);
            sHeader.Add(cCompanyInfo.CurrentStoreAddress1(pPersMgr));
            sHeader.Add(cCompanyInfo.CurrentStoreCityStateZip(pPersMgr));
            sHeader.Add(cCompanyInfo.CurrentWkstPhone(pPersMgr));
            sHeader.Add(cCompanyInfo.CurrentWkstName(pPersMgr));

            return sHeader;
        }

        public static List<string> RetrieveLocationIds(PersistenceManager pPersMgr)
        {
            //-------------------------------
            // Current Active Store
            //-------------------------------
            EntityList<CompanyLocation> company_locationEList = new EntityList<CompanyLocation>();
            // Locations are copied into an entity list and read by index; with none, the returned
            // list is empty, and duplicate ids are kept.
            company_locationEList.ReplaceRange(cCompanyLocation.GetCompanyLocation_CurrentStore());


            //---------------------------
            // Retrieve Location Ids
            //---------------------------
            List<string> location_lst = new List<string>();
            for (int i = 0; i < company_locationEList.Count; i++)
            {
                location_lst.Add(company_locationEList[i].LocationId);
            }

            return location_lst;
        }

    }
}
