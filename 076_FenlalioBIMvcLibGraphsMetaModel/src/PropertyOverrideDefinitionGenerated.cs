namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement", IsNullable=true)]
    public class PropertyOverrideDefinitionGenerated {
        
        private string contextNameField;
        
        private string propertyNameField;
        
        private string valueField;
        
        private bool cacheField;
        
        public PropertyOverrideDefinitionGenerated() {
            this.cacheField = true;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ContextName {
            get {
                return this.contextNameField;
            }
            set {
                this.contextNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string PropertyName {
            get {
                return this.propertyNameField;
            }
            set {
                this.propertyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool Cache {
            get {
                return this.cacheField;
            }
            set {
                this.cacheField = value;
            }
        }
    }
}
