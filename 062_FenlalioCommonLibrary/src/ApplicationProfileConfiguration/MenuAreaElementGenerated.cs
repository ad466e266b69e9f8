namespace Fenlalio.CommonLibrary.ApplicationProfileConfiguration {
    using System.Xml.Serialization;
    using System.ComponentModel;

    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class MenuAreaElementGenerated {
        
        private System.Collections.Generic.List<MenuElement> menuGroupsField;
        
        private string nameField;
        
        private string descriptionField;
        
        private string fallbackLabelField;
        
        private bool isAvailableForTopMenuField;
        
        private bool useWhenEmptyProfileField;
        
        public MenuAreaElementGenerated() {
            this.isAvailableForTopMenuField = false;
            this.useWhenEmptyProfileField = false;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MenuGroup", IsNullable=false)]
        public virtual System.Collections.Generic.List<MenuElement> MenuGroups {
            get {
                return this.menuGroupsField;
            }
            set {
                this.menuGroupsField = value;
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
        public virtual string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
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
        public virtual bool IsAvailableForTopMenu {
            get {
                return this.isAvailableForTopMenuField;
            }
            set {
                this.isAvailableForTopMenuField = value;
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
