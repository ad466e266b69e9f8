namespace Fenlalio.CommonLibrary.ApplicationProfileConfiguration {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    public class MenuViewElementGenerated {
        
        private string nameField;
        
        private ApplicatioName baseApplicationNameField;
        
        private bool baseApplicationNameFieldSpecified;
        
        private string entryActionField;
        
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
        public virtual ApplicatioName BaseApplicationName {
            get {
                return this.baseApplicationNameField;
            }
            set {
                this.baseApplicationNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool BaseApplicationNameSpecified {
            get {
                return this.baseApplicationNameFieldSpecified;
            }
            set {
                this.baseApplicationNameFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string EntryAction {
            get {
                return this.entryActionField;
            }
            set {
                this.entryActionField = value;
            }
        }
    }
}
