namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public class MethodArgumentsExpressionGenerated : Expression {
        
        private Expression itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Model", typeof(NIEExpression))]
        [System.Xml.Serialization.XmlElementAttribute("BooleanValue", typeof(BooleanValueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IntValue", typeof(IntValueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("StringValue", typeof(StringValueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Literal", typeof(LiteralExpression))]
        [System.Xml.Serialization.XmlElementAttribute("ShortValue", typeof(ShortValueExpression))]
        public virtual Expression Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
