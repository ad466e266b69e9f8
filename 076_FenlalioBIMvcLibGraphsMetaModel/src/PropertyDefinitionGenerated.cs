namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement", IsNullable=true)]
    public class PropertyDefinitionGenerated {
        
        private System.Collections.Generic.List<PropertyDefinition> propertiesField;
        
        private string nameField;
        
        private string valueField;
        
        private bool cacheField;
        
        private string descriptionField;
        
        private OverrideFileMode overrideFileModeField;
        
        public PropertyDefinitionGenerated() {
            this.cacheField = true;
            this.overrideFileModeField = Fenlalio.BI.MvcLib.Graphs.MetaModel.OverrideFileMode.AppendProperties;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Property", IsNullable=false)]
        public virtual System.Collections.Generic.List<PropertyDefinition> Properties {
            get {
                return this.propertiesField;
            }
            set {
                this.propertiesField = value;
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
        [System.ComponentModel.DefaultValueAttribute(Fenlalio.BI.MvcLib.Graphs.MetaModel.OverrideFileMode.AppendProperties)]
        public virtual OverrideFileMode OverrideFileMode {
            get {
                return this.overrideFileModeField;
            }
            set {
                this.overrideFileModeField = value;
            }
        }
    }
}
