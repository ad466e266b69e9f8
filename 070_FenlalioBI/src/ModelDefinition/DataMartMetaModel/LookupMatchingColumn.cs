namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public partial class LookupMatchingColumnGenerated
    {
        
        private string inputDatasetColumnNameField;

        private string sQLCommandColumnNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string InputDatasetColumnName
        {
            get
            {
                return this.inputDatasetColumnNameField;
            }
            set
            {
                this.inputDatasetColumnNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string SQLCommandColumnName
        {
            get
            {
                return this.sQLCommandColumnNameField;
            }
            set
            {
                this.sQLCommandColumnNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public partial class LookupMatchingColumn : LookupMatchingColumnGenerated
    {
    }
}
