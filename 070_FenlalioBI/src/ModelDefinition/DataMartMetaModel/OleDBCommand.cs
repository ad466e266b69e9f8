namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public partial class OleDBCommandGenerated
    {
        
        private System.Collections.Generic.List<ColumnMapping> columnMappingsField;

        private System.Collections.Generic.List<OutputDataset> outputDatasetsField;

        private System.Collections.Generic.List<InputDataset> inputDatasetsField;

        private string nameField;

        private string sQLCommandField;

        private string dataSourceNameField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ColumnMapping", IsNullable=false)]
        public virtual System.Collections.Generic.List<ColumnMapping> ColumnMappings
        {
            get
            {
                return this.columnMappingsField;
            }
            set
            {
                this.columnMappingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OutputDataset", IsNullable=false)]
        public virtual System.Collections.Generic.List<OutputDataset> OutputDatasets
        {
            get
            {
                return this.outputDatasetsField;
            }
            set
            {
                this.outputDatasetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("InputDataset", IsNullable=false)]
        public virtual System.Collections.Generic.List<InputDataset> InputDatasets
        {
            get
            {
                return this.inputDatasetsField;
            }
            set
            {
                this.inputDatasetsField = value;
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
        public virtual string SQLCommand
        {
            get
            {
                return this.sQLCommandField;
            }
            set
            {
                this.sQLCommandField = value;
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
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public partial class OleDBCommand : OleDBCommandGenerated
    {
    }
}
