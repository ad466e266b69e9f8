namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement")]
    [System.Xml.Serialization.XmlRootAttribute("PropertyContext", Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public class PropertyContextDefinitionGenerated {
        
        private System.Collections.Generic.List<PropertyDefinition> propertiesField;
        
        private System.Collections.Generic.List<PropertyOverrideDefinition> overridesField;
        
        private System.Collections.Generic.List<PropertyContextDefinition> childContextsField;
        
        private string nameField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Property", IsNullable=false)]
        public virtual System.Collections.Generic.List<PropertyDefinition> Properties {
            get {
                return this.propertiesField;
            }
            set {
                this.propertiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Override", IsNullable=false)]
        public virtual System.Collections.Generic.List<PropertyOverrideDefinition> Overrides {
            get {
                return this.overridesField;
            }
            set {
                this.overridesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Context", IsNullable=false)]
        public virtual System.Collections.Generic.List<PropertyContextDefinition> ChildContexts {
            get {
                return this.childContextsField;
            }
            set {
                this.childContextsField = value;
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
    }
}
