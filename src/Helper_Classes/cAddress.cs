using System;
using Model;

namespace FrontEnd.Helper_Classes {
    public class cAddress {
        /// <summary>
        /// "City, ST 12345" from an address row; parts that are empty are left out, and a missing
        /// address gives "".
        /// </summary>
        public static string CityStateZip(Addresses pAddress) {
            if (pAddress == null || pAddress.IsNullEntity) return "";
            string aCity = (pAddress.City ?? "").Trim();
            string aStateZip = ((pAddress.State ?? "").Trim() + " " + (pAddress.Zip ?? "").Trim()).Trim();
            if (aCity == "") return aStateZip;
            return aStateZip == "" ? aCity : aCity + ", " + aStateZip;
        }
    }
}
