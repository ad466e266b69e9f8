namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public partial class ConditionalSplitConditionGenerated
    {
        
        private int orderField;

        private string outputDatasetNameField;

        private string conditionExpressionField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int Order
        {
            get
            {
                return this.orderField;
            }
            set
            {
                this.orderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string OutputDatasetName
        {
            get
            {
                return this.outputDatasetNameField;
            }
            set
            {
                this.outputDatasetNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ConditionExpression
        {
            get
            {
                return this.conditionExpressionField;
            }
            set
            {
                this.conditionExpressionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public partial class ConditionalSplitCondition : ConditionalSplitConditionGenerated
    {
    }
}
