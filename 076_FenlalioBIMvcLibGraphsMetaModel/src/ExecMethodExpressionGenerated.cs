using System.Xml;
using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable = true)]
    public class ExecMethodExpressionGenerated : Expression
    {
        private System.Collections.Generic.List<MethodArgumentsExpression> methodArgumentField;

        private string methodNameField;

        [System.Xml.Serialization.XmlElementAttribute("MethodArgument")]
        public virtual System.Collections.Generic.List<MethodArgumentsExpression> MethodArgument
        {
            get
            {
                return this.methodArgumentField;
            }
            set
            {
                this.methodArgumentField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string MethodName
        {
            get
            {
                return this.methodNameField;
            }
            set
            {
                this.methodNameField = value;
            }
        }
    }
}
