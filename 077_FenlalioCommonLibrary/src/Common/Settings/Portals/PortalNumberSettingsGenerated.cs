using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.Common.Settings.Portals
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portal-settings.example/PortalSettings")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.portal-settings.example/PortalSettings", IsNullable = true)]
    public class PortalNumberSettingItemGenerated {

        private int decimalPartDigitsField;

        private int integerPartDigitsField;

        private int widthField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int DecimalPartDigits {
            get {
                return this.decimalPartDigitsField;
            }
            set {
                this.decimalPartDigitsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int IntegerPartDigits {
            get {
                return this.integerPartDigitsField;
            }
            set {
                this.integerPartDigitsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portal-settings.example/PortalSettings")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.portal-settings.example/PortalSettings", IsNullable = true)]
    public class PortalNumberSettingItem : PortalNumberSettingItemGenerated {

        public int GetIntegerPartDigits(int? integerDigits) {
            if (integerDigits.HasValue && (integerDigits.Value <= IntegerPartDigits))
                return integerDigits.Value;
            else
                return IntegerPartDigits;
        }

        public int GetDecimalPartDigits(int? decimalDigits) {
            if (decimalDigits.HasValue && (decimalDigits.Value <= DecimalPartDigits))
                return decimalDigits.Value;
            else
                return DecimalPartDigits;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portal-settings.example/PortalSettings")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.portal-settings.example/PortalSettings", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DecimalNumberSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DoubleNumberSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FloatNumberSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LongNumberSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerNumberSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShortNumberSettings))]
    public class PortalNumberSettingsGenerated {

        private PortalNumberSettingItem enabledField;

        private PortalNumberSettingItem disabledField;

        private OverflowSettings overflowField;

        public virtual PortalNumberSettingItem Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }

        public virtual PortalNumberSettingItem Disabled {
            get {
                return this.disabledField;
            }
            set {
                this.disabledField = value;
            }
        }

        public virtual OverflowSettings Overflow {
            get {
                return this.overflowField;
            }
            set {
                this.overflowField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.portal-settings.example/PortalSettings")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.portal-settings.example/PortalSettings", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DecimalNumberSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DoubleNumberSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FloatNumberSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LongNumberSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerNumberSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShortNumberSettings))]
    public abstract class PortalNumberSettings : PortalNumberSettingsGenerated {
    }
}
