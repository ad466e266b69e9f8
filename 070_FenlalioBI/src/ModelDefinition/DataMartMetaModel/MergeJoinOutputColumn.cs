namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public partial class MergeJoinOutputColumnGenerated
    {
        
        private string inputDatasetNameField;

        private string columnNameField;

        private string outputAliasField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string InputDatasetName
        {
            get
            {
                return this.inputDatasetNameField;
            }
            set
            {
                this.inputDatasetNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ColumnName
        {
            get
            {
                return this.columnNameField;
            }
            set
            {
                this.columnNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string OutputAlias
        {
            get
            {
                return this.outputAliasField;
            }
            set
            {
                this.outputAliasField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public partial class MergeJoinOutputColumn : MergeJoinOutputColumnGenerated
    {
    }
}
