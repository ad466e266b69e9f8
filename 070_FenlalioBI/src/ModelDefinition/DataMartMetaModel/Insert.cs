namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public partial class InsertGenerated
    {
        
        private string commandField;

        private System.Collections.Generic.List<ETLTransformations> eTLTransformationsField;

        private string joinTemporaryTableNameField;
        
        public virtual string Command
        {
            get
            {
                return this.commandField;
            }
            set
            {
                this.commandField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ETLTransformations")]
        public virtual System.Collections.Generic.List<ETLTransformations> ETLTransformations
        {
            get
            {
                return this.eTLTransformationsField;
            }
            set
            {
                this.eTLTransformationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string JoinTemporaryTableName
        {
            get
            {
                return this.joinTemporaryTableNameField;
            }
            set
            {
                this.joinTemporaryTableNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public partial class Insert : InsertGenerated
    {
    }
}
