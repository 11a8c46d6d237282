namespace RetailApp {
    using System.Xml.Serialization;

    /// <summary>
    /// The card data the terminal read from a swiped stripe.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class RStreamGetPrePaidStripe {

        public string AcctNo { get; set; }

        public string ExpDate { get; set; }

        public string Track2 { get; set; }
    }

    /// <summary>
    /// The receipt text the terminal asks to have printed, one element per line in order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class RStreamPrintData {

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Lines { get; set; }
    }

    /// <summary>
    /// A loyalty item of the reply: points or units credited for a promotion.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class RStreamTranResponseItem {

        public string Points { get; set; }

        public string Units { get; set; }

        public string Price { get; set; }

        public string PromoID { get; set; }

        public string Desc { get; set; }
    }
}
