using FrontEnd.CustForms;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// The address part of a customer search filter: each field's text, whether it is used and
    /// its match type ("Starts With" and so on), copied from the filter when it is built.
    /// </summary>
    public class cAddressFilter
    {
        public cAddressFilter(cCustBuildFilter pFilter)
        {
            Address1 = pFilter.Address1; Address1_Check = pFilter.Address1_Check; Address1_Type = pFilter.Address1_Type;
            Address2 = pFilter.Address2; Address2_Check = pFilter.Address2_Check; Address2_Type = pFilter.Address2_Type;
            City = pFilter.City; City_Check = pFilter.City_Check; City_Type = pFilter.City_Type;
            State = pFilter.State; State_Check = pFilter.State_Check; State_Type = pFilter.State_Type;
            Zip = pFilter.Zip; Zip_Check = pFilter.Zip_Check; Zip_Type = pFilter.Zip_Type;
            Country = pFilter.Country; Country_Check = pFilter.Country_Check; Country_Type = pFilter.Country_Type;
        }

        public string Address1 { get; set; }
        public bool Address1_Check { get; set; }
        public string Address1_Type { get; set; }
        public string Address2 { get; set; }
        public bool Address2_Check { get; set; }
        public string Address2_Type { get; set; }
        public string City { get; set; }
        public bool City_Check { get; set; }
        public string City_Type { get; set; }
        public string State { get; set; }
        public bool State_Check { get; set; }
        public string State_Type { get; set; }
        public string Zip { get; set; }
        public bool Zip_Check { get; set; }
        public string Zip_Type { get; set; }
        public string Country { get; set; }
        public bool Country_Check { get; set; }
        public string Country_Type { get; set; }
    }
}
