namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public partial class MergeJoinGenerated
    {
        
        private System.Collections.Generic.List<MergeJoinOutputColumn> mergeJoinOutputColumnsField;

        private System.Collections.Generic.List<InputDataset> inputDatasetsField;

        private System.Collections.Generic.List<OutputDataset> outputDatasetsField;

        private string nameField;

        private JoinType joinTypeField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MergeJoinOutputColumn", IsNullable=false)]
        public virtual System.Collections.Generic.List<MergeJoinOutputColumn> MergeJoinOutputColumns
        {
            get
            {
                return this.mergeJoinOutputColumnsField;
            }
            set
            {
                this.mergeJoinOutputColumnsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("InputDataset", typeof(InputDataset), IsNullable=false)]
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OutputDataset", typeof(OutputDataset), IsNullable=false)]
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
        public virtual JoinType JoinType
        {
            get
            {
                return this.joinTypeField;
            }
            set
            {
                this.joinTypeField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public partial class MergeJoin : MergeJoinGenerated
    {
    }
}
