namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public class ResourceExpressionGenerated : Expression {
        
        private string sentenceCodeField;
        
        private string sentenceTypeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string SentenceCode {
            get {
                return this.sentenceCodeField;
            }
            set {
                this.sentenceCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string SentenceType {
            get {
                return this.sentenceTypeField;
            }
            set {
                this.sentenceTypeField = value;
            }
        }
    }
}
