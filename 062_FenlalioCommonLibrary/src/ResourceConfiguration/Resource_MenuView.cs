namespace Fenlalio.CommonLibrary.ResourceConfiguration
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class MenuViewElementGenerated : object {

        /// <remarks/>
        public MenuViewElementGenerated() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual ApplicatioName BaseApplicationName {
            get {
                return this.baseApplicationNameField;
            }
            set {
                this.baseApplicationNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool BaseApplicationNameSpecified {
            get {
                return this.baseApplicationNameFieldSpecified;
            }
            set {
                this.baseApplicationNameFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string EntryAction {
            get {
                return this.entryActionField;
            }
            set {
                this.entryActionField = value;
            }
        }
        private System.String nameField;
        private ApplicatioName baseApplicationNameField;
        private System.Boolean baseApplicationNameFieldSpecified;
        private System.String entryActionField;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class MenuViewElement : MenuViewElementGenerated
    {
    }
}
