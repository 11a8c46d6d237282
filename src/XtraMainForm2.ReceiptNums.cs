using System.Collections.Generic;

namespace FrontEnd
{
    public partial class XtraMainForm2
    {
        /// <summary>Receipt numbers of the headers loaded for the current report, filled by RetrieveReceiptNums.</summary>
        private List<long> ReceiptNums = new List<long>();
    }
}
