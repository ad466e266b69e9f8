namespace Fenlalio.CommonLibrary.ApplicationProfileConfiguration {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/ApplicationProfileModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ApplicationProfileModel", IsNullable=false)]
    public class ApplicationProfileDefinitionGenerated {
        
        private ApplicationProfileItems applicationProfileItemsField;
        
        private string nameField;
        
        private string fallbackLabelField;
        
        public virtual ApplicationProfileItems ApplicationProfileItems {
            get {
                return this.applicationProfileItemsField;
            }
            set {
                this.applicationProfileItemsField = value;
            }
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
    }
}
