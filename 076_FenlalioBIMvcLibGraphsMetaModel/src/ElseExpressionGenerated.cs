using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [XmlType(Namespace = "http://www.studio-models.example/mdastudio/models/expressionsModel")]
    [XmlRoot(Namespace = "http://www.studio-models.example/mdastudio/models/expressionsModel", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class ElseExpressionGenerated : Expression
    {
        private ExpressionChoice expression1Field;
        
        private ExpressionChoice thenField;
        
        [XmlElementAttribute("Expression")]
        public virtual ExpressionChoice Expression1
        {
            get
            {
                return this.expression1Field;
            }
            set
            {
                this.expression1Field = value;
            }
        }
        
        public virtual ExpressionChoice Then
        {
            get
            {
                return this.thenField;
            }
            set
            {
                this.thenField = value;
            }
        }
    }
}
