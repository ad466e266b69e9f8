namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public partial class LookupGenerated
    {
        
        private System.Collections.Generic.List<LookupMatchingColumn> lookupMatchingColumnsField;

        private string nameField;

        private LookupRowMatchingHandler lookupRowMatchingHandlerField;

        private string sqlCommandField;

        private string dataSourceNameField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("LookupMatchingColumn", IsNullable=false)]
        public virtual System.Collections.Generic.List<LookupMatchingColumn> LookupMatchingColumns
        {
            get
            {
                return this.lookupMatchingColumnsField;
            }
            set
            {
                this.lookupMatchingColumnsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual LookupRowMatchingHandler LookupRowMatchingHandler
        {
            get
            {
                return this.lookupRowMatchingHandlerField;
            }
            set
            {
                this.lookupRowMatchingHandlerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string SqlCommand
        {
            get
            {
                return this.sqlCommandField;
            }
            set
            {
                this.sqlCommandField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DataSourceName
        {
            get
            {
                return this.dataSourceNameField;
            }
            set
            {
                this.dataSourceNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public partial class Lookup : LookupGenerated
    {
    }
}
