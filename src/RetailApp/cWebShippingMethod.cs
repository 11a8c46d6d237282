namespace RetailApp {
    using System.Xml.Serialization;

    /// <summary>
    /// Root of the web store's shipping method list; each Method element is one method.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class cWebShippingMethod {

        [System.Xml.Serialization.XmlElementAttribute("Method")]
        public cWebShippingMethodMethod[] Method { get; set; }
    }
}
