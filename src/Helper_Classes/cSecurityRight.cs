/*
 * Constant strings name security rights in the "FrontEnd - Area - Right" form, and secRightNames
 * gathers all 21 constants followed by further names written only as literals. Code that refers to
 * a constant fails to compile on a misspelt name, but a literal-only name must match its text
 * exactly wherever it is used. The list is a static readonly field, so its reference cannot be
 * replaced, but the List itself can still be added to or cleared at run time.
 */
using System.Collections.Generic;

namespace FrontEnd.Helper_Classes {
    /// <summary>
    /// Names of the security rights, as SecurityRights.RightsDescription carries them
    /// ("FrontEnd - Area - Right"). secRightNames lists every right the program checks; a name
    /// missing from it is not enforced.
    /// </summary>
    public class cSecurityRight {
        /// <summary>
        /// The constant's prefix before the underscore matches the area segment of its value.
        /// secRightNames refers to these constants rather than copying their text, so changing a
        /// value here also changes its entry in the list.
        /// </summary>
        public const string Customer_EditPriceLevel = "FrontEnd - Customer - Edit Customer Price Level";
        public const string Customer_OverrideTaxOnReceipt = "FrontEnd - Customer - Override Tax on Receipt";
        public const string General_CreateTransferOtherStore = "FrontEnd - General - Create Transfers For Other Stores";
        public const string General_NonTimeClock = "FrontEnd - General - Non TimeClock User";
        /// <summary>
        /// The name part before the underscore is General, the same area segment its value carries.
        /// </summary>
        public const string General_OverrideDisabledReturnTenders = "FrontEnd - General - Override Disabled Return Tenders";
        public const string General_ReceiveMisc = "FrontEnd - General - Receive Misc";
        public const string General_SeeItemCost = "FrontEnd - General - See Item Cost";
        public const string General_SetItemLocation = "FrontEnd - General - Set Item Location";
        /// <summary>
        /// The prefix PhysicalInv is shortened, while the value spells the area out as "Physical
        /// Inventory"; the value, not the constant's name, is what goes into secRightNames.
        /// </summary>
        public const string PhysicalInv_CanTakePhysCounts = "FrontEnd - Physical Inventory - Can Take Physical Counts";
        /// <summary>
        /// The Sales constants run from here to Sales_ViewZoutTotals; other Sales rights, such as
        /// "Accept Payment", exist only as literals in secRightNames.
        /// </summary>
        public const string Sales_OpenCashDrawer = "FrontEnd - Sales - Open Cash Drawer";
        public const string Sales_OverrideMaxDiscount = "FrontEnd - Sales - Override Max Discount";
        public const string Sales_OverrideTax = "FrontEnd - Sales - Override Tax";
        public const string Sales_SetPriceLevel = "FrontEnd - Sales - Set Price Level";
        public const string Sales_SetTaxRate = "FrontEnd - Sales - Set Tax Rate";
        public const string Sales_ViewArBalance = "FrontEnd - Sales - View AR Balance";
        public const string Sales_ViewArLimit = "FrontEnd - Sales - View AR Limit";
        /// <summary>
        /// The value writes "Z-outs" with a hyphen, while the constant's name drops it.
        /// </summary>
        public const string Sales_ViewPastZouts = "FrontEnd - Sales - View Past Z-outs";
        public const string Sales_ViewZoutTotals = "FrontEnd - Sales - View Z-out Totals";
        /// <summary>
        /// The TimeClock area also has "View Pay Rate", which is given only as a literal at the end
        /// of secRightNames.
        /// </summary>
        public const string TimeClock_ClockInOtherUsers = "FrontEnd - TimeClock - Clock In Other Users";
        public const string TimeClock_EditEntry = "FrontEnd - TimeClock - Edit Entry";
        public const string TimeClock_ViewOtherEmployees = "FrontEnd - TimeClock - View Other Employees";

        /// <summary>
        /// Every right the program checks: the named ones above and those the code spells out.
        /// </summary>
        public static readonly List<string> secRightNames = new List<string> {
            Customer_EditPriceLevel, Customer_OverrideTaxOnReceipt, General_CreateTransferOtherStore, General_NonTimeClock,
            General_OverrideDisabledReturnTenders, General_ReceiveMisc, General_SeeItemCost, General_SetItemLocation,
            PhysicalInv_CanTakePhysCounts, Sales_OpenCashDrawer, Sales_OverrideMaxDiscount, Sales_OverrideTax,
            Sales_SetPriceLevel, Sales_SetTaxRate, Sales_ViewArBalance, Sales_ViewArLimit, Sales_ViewPastZouts,
            Sales_ViewZoutTotals, TimeClock_ClockInOtherUsers, TimeClock_EditEntry, TimeClock_ViewOtherEmployees,
            "FrontEnd - Customer - Add New Customer", "FrontEnd - Customer - Edit Customer Id",
            "FrontEnd - EPS - Setup EPS Parameters", "FrontEnd - EPS - View EPS Transactions",
            "FrontEnd - General - Cancel Transfers", "FrontEnd - General - Create Transfers",
            "FrontEnd - General - Exit Program", "FrontEnd - General - Review Daily Sales",
            "FrontEnd - General - Review TimeClock Journal", "FrontEnd - General - Run Reports",
            "FrontEnd - General - Run Till Adjust", "FrontEnd - General - Run X/Z-out",
            "FrontEnd - General - View Manager Menu", "FrontEnd - Sales - Accept Payment",
            "FrontEnd - Sales - Accept Returns", "FrontEnd - Sales - Add Staff to Receipt",
            "FrontEnd - Sales - Allow General Discount", "FrontEnd - Sales - Allow Negative Price on Flash Item",
            "FrontEnd - Sales - Can Void Receipts", "FrontEnd - Sales - Cancel Held Receipt",
            "FrontEnd - Sales - Change Active Staff on Receipt", "FrontEnd - Sales - Change Staff on Receipt",
            "FrontEnd - Sales - Change Store Price", "FrontEnd - Sales - Create Demo Receipt",
            "FrontEnd - Sales - Create Losses Receipt", "FrontEnd - Sales - Create Simple Returns",
            "FrontEnd - Sales - Enterprise Level Returns",
            "FrontEnd - Sales - Override Restock Fee", "FrontEnd - Sales - Perform Cash Drop",
            "FrontEnd - Sales - Perform Paid In/Out", "FrontEnd - Security - Can view POS Dashboard",
            "FrontEnd - Security - Edit Security Settings", "FrontEnd - Setup - Change Terminal Settings",
            "FrontEnd - TimeClock - View Pay Rate"
        };
    }
}
