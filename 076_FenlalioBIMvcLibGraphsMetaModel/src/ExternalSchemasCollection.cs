using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ExternalSchemasCollectionGenerated
    {
        
        private System.Collections.Generic.List<ExternalSchemaItem> externalSchemaField;
        
        [System.Xml.Serialization.XmlElementAttribute("ExternalSchema")]
        public virtual System.Collections.Generic.List<ExternalSchemaItem> ExternalSchema
        {
            get
            {
                return this.externalSchemaField;
            }
            set
            {
                this.externalSchemaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ExternalSchemasCollection : ExternalSchemasCollectionGenerated {
    }
}
