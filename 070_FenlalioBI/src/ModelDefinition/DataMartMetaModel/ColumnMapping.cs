namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public partial class ColumnMappingGenerated
    {
        
        private string inputColumnField;

        private string destinationColumnField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string InputColumn
        {
            get
            {
                return this.inputColumnField;
            }
            set
            {
                this.inputColumnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DestinationColumn
        {
            get
            {
                return this.destinationColumnField;
            }
            set
            {
                this.destinationColumnField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public partial class ColumnMapping : ColumnMappingGenerated
    {
    }
}
