namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public partial class OutputDatasetGenerated
    {
        
        private string nameField;

        private OutputDatasetType outputDatasetTypeField;

        private bool outputDatasetTypeFieldSpecified;
        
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
        public virtual OutputDatasetType OutputDatasetType
        {
            get
            {
                return this.outputDatasetTypeField;
            }
            set
            {
                this.outputDatasetTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool OutputDatasetTypeSpecified
        {
            get
            {
                return this.outputDatasetTypeFieldSpecified;
            }
            set
            {
                this.outputDatasetTypeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public partial class OutputDataset : OutputDatasetGenerated
    {
    }
}
