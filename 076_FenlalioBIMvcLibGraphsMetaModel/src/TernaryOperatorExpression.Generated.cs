namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public class TernaryOperatorExpressionGenerated : Expression {
        
        private BooleanExpressionChoice ifField;
        
        private ExpressionChoice thenField;
        
        private ExpressionChoice elseField;

        public TernaryOperatorExpressionGenerated() {}
        
        public virtual BooleanExpressionChoice If {
            get {
                return this.ifField;
            }
            set {
                this.ifField = value;
            }
        }

        public virtual ExpressionChoice Then {
            get {
                return this.thenField;
            }
            set {
                this.thenField = value;
            }
        }

        public virtual ExpressionChoice Else {
            get {
                return this.elseField;
            }
            set {
                this.elseField = value;
            }
        }
    }
}
