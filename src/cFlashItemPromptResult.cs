/*
 * Holds the values one prompt returns (two description strings, a price, a cost and a continue
 * flag) with empty or zero defaults that can be restored so the object can be reused.
 */
using System;

namespace FrontEnd
{
    public class cFlashItemPromptResult
    {
        private String description;
        private String description2;
        private decimal price;
        private Boolean iscontinue;

        /// <summary>
        /// The descriptions start as empty strings rather than null. Cost is not set here, so it
        /// keeps the language default of zero.
        /// </summary>
        public cFlashItemPromptResult()
        {
            this.description = "";
            this.description2 = "";
            this.price = 0;
            this.iscontinue = false;
        }

        public String Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }

        public String Description2
        {
            get
            {
                return this.description2;
            }
            set
            {
                this.description2 = value;
            }
        }

        public Decimal Price
        {
            get
            {
                return this.price;
            }
            set
            {
                this.price = value;
            }
        }

        /// <summary>
        /// Cost is an auto-property with no backing field of its own, so ResetFields does not clear
        /// it. A cost of 12.50 survives a reset while Price returns to 0.
        /// </summary>
        public decimal Cost { get; set; }

        public Boolean isContinue
        {
            get
            {
                return this.iscontinue;
            }
            set
            {
                this.iscontinue = value;
            }
        }

        /// <summary>
        /// Sets the four backing fields back to the constructor's values, so isContinue reads false
        /// until a caller sets it again.
        /// </summary>
        public void ResetFields()
        {
            this.description = "";
            this.description2 = "";
            this.price = 0;
            this.iscontinue = false;
        }
    }
}
