namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class DataBaseSchemaCollectionGenerated {
        
        private System.Collections.Generic.List<DeployDataBaseSchema> schemaField;
        
        [System.Xml.Serialization.XmlElementAttribute("Schema")]
        public virtual System.Collections.Generic.List<DeployDataBaseSchema> Schema {
            get {
                return this.schemaField;
            }
            set {
                this.schemaField = value;
            }
        }
    }
}
