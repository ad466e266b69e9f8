namespace Fenlalio.CommonLibrary.ResourceConfiguration {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class QuickAccessAreaElementGenerated {
        
        private string nameField;
        
        private string fallbackLabelField;
        
        private bool useWhenEmptyProfileField;

        public QuickAccessAreaElementGenerated() {
            this.useWhenEmptyProfileField = false;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string FallbackLabel {
            get {
                return this.fallbackLabelField;
            }
            set {
                this.fallbackLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool UseWhenEmptyProfile {
            get {
                return this.useWhenEmptyProfileField;
            }
            set {
                this.useWhenEmptyProfileField = value;
            }
        }
    }
}
