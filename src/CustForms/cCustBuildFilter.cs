/*
 * Holds a set of customer search criteria, each made of a text value, a boolean named with _Check
 * and a text setting named with _Type. The constructor gives eleven of these triples fixed
 * starting values, and the rest keep the language defaults. getAddressFilter passes the whole
 * object to a new cAddressFilter, so the values set before that call are what the new object is
 * given.
 */
namespace FrontEnd.CustForms
{
    public class cCustBuildFilter
    {
        /// <summary>
        /// Each new instance starts with isContinue false and with every triple from CustomerId to
        /// Country set to an empty value, an unchecked flag and the type text "Starts With".
        /// </summary>
        public cCustBuildFilter() { 
            isContinue = false;
            // For example, a fresh instance has CustomerId equal to "", CustomerId_Check false and
            // CustomerId_Type "Starts With", until a caller overwrites them.
            CustomerId = ""; CustomerId_Check = false; CustomerId_Type = "Starts With";
            FirstName = ""; FirstName_Check = false; FirstName_Type = "Starts With";
            LastName = ""; LastName_Check = false; LastName_Type = "Starts With";
            Phone = ""; Phone_Check = false; Phone_Type = "Starts With";
            Email = ""; Email_Check = false; Email_Type = "Starts With";
            Address1 = ""; Address1_Check = false; Address1_Type = "Starts With";
            Address2 = ""; Address2_Check = false; Address2_Type = "Starts With";
            City = ""; City_Check = false; City_Type = "Starts With";
            State = ""; State_Check = false; State_Type = "Starts With";
            Zip = ""; Zip_Check = false; Zip_Type = "Starts With";
            Country = ""; Country_Check = false; Country_Type = "Starts With";
        }

        /// <summary>
        /// Starts false from the constructor and is changed only by callers.
        /// </summary>
        public bool isContinue { get; set; }

        public string CustomerId { get; set; }
        public bool CustomerId_Check { get; set; }
        public string CustomerId_Type { get; set; }

        public string FirstName { get; set; }
        public bool FirstName_Check { get; set; }
        public string FirstName_Type { get; set; }

        public string LastName { get; set; }
        public bool LastName_Check { get; set; }
        public string LastName_Type { get; set; }

        public string Phone { get; set; }
        public bool Phone_Check { get; set; }
        public string Phone_Type { get; set; }

        public string Email { get; set; }
        public bool Email_Check { get; set; }
        public string Email_Type { get; set; }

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

        /// <summary>
        /// The constructor does not set the AccountNumber triple, so its strings start as null and
        /// its flag as false.
        /// </summary>
        public string AccountNumber { get; set; }
        public bool AccountNumber_Check { get; set; }
        public string AccountNumber_Type { get; set; }

        /// <summary>
        /// The Udf1 to Udf8 triples are also not set by the constructor, so callers reading their
        /// strings must allow for null.
        /// </summary>
        public string Udf1 { get; set; }
        public bool Udf1_Check { get; set; }
        public string Udf1_Type { get; set; }

        public string Udf2 { get; set; }
        public bool Udf2_Check { get; set; }
        public string Udf2_Type { get; set; }

        public string Udf3 { get; set; }
        public bool Udf3_Check { get; set; }
        public string Udf3_Type { get; set; }

        public string Udf4 { get; set; }
        public bool Udf4_Check { get; set; }
        public string Udf4_Type { get; set; }

        public string Udf5 { get; set; }
        public bool Udf5_Check { get; set; }
        public string Udf5_Type { get; set; }

        public string Udf6 { get; set; }
        public bool Udf6_Check { get; set; }
        public string Udf6_Type { get; set; }

        public string Udf7 { get; set; }
        public bool Udf7_Check { get; set; }
        public string Udf7_Type { get; set; }

        public string Udf8 { get; set; }
        public bool Udf8_Check { get; set; }
        public string Udf8_Type { get; set; }

        /// <summary>
        /// Each call builds a new cAddressFilter from this instance instead of reusing an earlier
        /// one.
        /// </summary>
        public FrontEnd.Helper_Classes.cAddressFilter getAddressFilter()
        {
            return new Helper_Classes.cAddressFilter(this);
        }

    }
}
