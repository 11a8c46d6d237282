/*
 * Holds stock count selection criteria: an inventory group, six location values each with a use
 * flag, department, category and vendor code lists, and a display choice. The constructor starts
 * the lists empty and the locations blank.
 */
using System.Collections.Generic;

namespace FrontEnd.Filter_Forms
{
    public class cStockCountFilter
    {
        public cStockCountFilter()
        {
            // No group is set here, so isContinue starts false.
            InvGroupId = null;
            ItemLoc1 = "";
            ItemLoc2 = "";
            ItemLoc3 = "";
            ItemLoc4 = "";
            ItemLoc5 = "";
            ItemLoc6 = "";

            DepartmentCodes = new List<long>();
            CategoryCodes = new List<string>();
            // Items without a category are included by default.
            CategoryNullInclude = true;
            VendorCodes = new List<string>();
        }

        public long? InvGroupId { get; set; }
        public string ItemLoc1 { get; set; }
        public string ItemLoc2 { get; set; }
        public string ItemLoc3 { get; set; }
        public string ItemLoc4 { get; set; }
        public string ItemLoc5 { get; set; }
        public string ItemLoc6 { get; set; }

        /// <summary>
        /// Each flag starts false, whatever its location string holds.
        /// </summary>
        public bool ItemLoc1Use = false;
        public bool ItemLoc2Use = false;
        public bool ItemLoc3Use = false;
        public bool ItemLoc4Use = false;
        public bool ItemLoc5Use = false;
        public bool ItemLoc6Use = false;

        public List<long> DepartmentCodes { get; set; }
        public List<string> CategoryCodes { get; set; }
        public bool CategoryNullInclude { get; set; }
        public List<string> VendorCodes { get; set; }

        public bool ShowAsGrid { get; set; }

        public bool isContinue
        {
            get
            {
                // True only once a group is chosen: an InvGroupId of 5 gives true, and null gives
                // false.
                return (InvGroupId != null);
            }
        }
    }
}
