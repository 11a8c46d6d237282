/*
 * Carries the inputs and flags for a tax calculation on a receipt: header, detail list and tax
 * group, plus optional service and SOHeader data and amounts such as discounts, rates and item
 * count.
 */
using Model;
using IdeaBlade.Persistence;

namespace FrontEnd.Helper_Classes
{
    public class cTaxCalcData
    {
        #region Public Constructors

        /// <summary>
        /// Starts with an empty detail list; every other property keeps its default of null, false
        /// or zero.
        /// </summary>
        public cTaxCalcData()
        {
            this.mReceiptDetail = new EntityList<ReceiptDetail>();
        }

        /// <summary>
        /// Stores the given header, detail list and tax group as passed; the remaining properties
        /// keep their defaults until set.
        /// </summary>
        public cTaxCalcData(ReceiptHeader pHeader, EntityList<ReceiptDetail> pDetails, TaxGroups pTaxGroup)
        {
            this.bHeader = pHeader;
            this.mReceiptDetail = pDetails;
            this.bTaxGroup = pTaxGroup;
        }

        #endregion

        #region Public Properties

        public bool userTaxOverride { get; set; }
        public TaxGroups bTaxGroup { get; set; }
        public ReceiptHeader bHeader { get; set; }
        public EntityList<ReceiptDetail> mReceiptDetail { get; set; }

        /// <summary>
        /// These stay null unless assigned.
        /// </summary>
        public EntityList<ServiceDetail> serviceDetails { get; set; }
        public ServiceHeader serviceHeader { get; set; }
        public SOHeader soHeader { get; set; }
        public long? userTaxSelected { get; set; }

        public decimal mARAmount { get; set; }
        public bool mARCalc { get; set; }
        public decimal TotalDiscounts { get; set; }
        public decimal mFoodTaxRate { get; set; }
        public decimal mRestockFeeRate { get; set; }

        public bool hasGiftItems { get; set; }

        public bool ApplyTax { get; set; }
        public bool mCalcRestockFee { get; set; }

        public decimal itemCount { get; set; }

        #endregion
    }
}
