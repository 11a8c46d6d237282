namespace RetailApp {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TStreamTransactionItems {

        private string pointsField;

        private string unitsField;

        private string priceField;

        private string promoIDField;

        private string descField;

        public string Points {
            get {
                return this.pointsField;
            }
            set {
                this.pointsField = value;
            }
        }

        public string Units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
            }
        }

        public string Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }

        public string PromoID {
            get {
                return this.promoIDField;
            }
            set {
                this.promoIDField = value;
            }
        }

        public string Desc {
            get {
                return this.descField;
            }
            set {
                this.descField = value;
            }
        }
    }
}
