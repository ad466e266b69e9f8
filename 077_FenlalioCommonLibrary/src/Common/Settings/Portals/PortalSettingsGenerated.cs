namespace Fenlalio.CommonLibrary.Common.Settings.Portals {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Alnedex.com/PortalSettings")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.Alnedex.com/PortalSettings", IsNullable=true)]
    public class PortalSettingsGenerated {
        
        private ShortNumberSettings shortSettingsField;
        
        private IntegerNumberSettings integerSettingsField;
        
        private LongNumberSettings longSettingsField;
        
        private FloatNumberSettings floatSettingsField;
        
        private DoubleNumberSettings doubleSettingsField;
        
        private DecimalNumberSettings decimalSettingsField;
        
        private CurrencySettings defaultCurrencyField;
        
        private string codeField;
        
        private RoundingOptions roundingField;
        
        /// <remarks/>
        public virtual ShortNumberSettings ShortSettings {
            get {
                return this.shortSettingsField;
            }
            set {
                this.shortSettingsField = value;
            }
        }
        
        /// <remarks/>
        public virtual IntegerNumberSettings IntegerSettings {
            get {
                return this.integerSettingsField;
            }
            set {
                this.integerSettingsField = value;
            }
        }
        
        /// <remarks/>
        public virtual LongNumberSettings LongSettings {
            get {
                return this.longSettingsField;
            }
            set {
                this.longSettingsField = value;
            }
        }
        
        /// <remarks/>
        public virtual FloatNumberSettings FloatSettings {
            get {
                return this.floatSettingsField;
            }
            set {
                this.floatSettingsField = value;
            }
        }
        
        /// <remarks/>
        public virtual DoubleNumberSettings DoubleSettings {
            get {
                return this.doubleSettingsField;
            }
            set {
                this.doubleSettingsField = value;
            }
        }
        
        /// <remarks/>
        public virtual DecimalNumberSettings DecimalSettings {
            get {
                return this.decimalSettingsField;
            }
            set {
                this.decimalSettingsField = value;
            }
        }
        
        /// <remarks/>
        public virtual CurrencySettings DefaultCurrency {
            get {
                return this.defaultCurrencyField;
            }
            set {
                this.defaultCurrencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual RoundingOptions Rounding {
            get {
                return this.roundingField;
            }
            set {
                this.roundingField = value;
            }
        }
    }
}
