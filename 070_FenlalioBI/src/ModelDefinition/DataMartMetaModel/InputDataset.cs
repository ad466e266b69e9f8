namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public partial class InputDatasetGenerated
    {
        
        private string nameField;

        private InputDatasetType inputDatasetTypeField;

        private bool inputDatasetTypeFieldSpecified;
        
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
        public virtual InputDatasetType InputDatasetType
        {
            get
            {
                return this.inputDatasetTypeField;
            }
            set
            {
                this.inputDatasetTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool InputDatasetTypeSpecified
        {
            get
            {
                return this.inputDatasetTypeFieldSpecified;
            }
            set
            {
                this.inputDatasetTypeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public partial class InputDataset : InputDatasetGenerated
    {
    }
}
