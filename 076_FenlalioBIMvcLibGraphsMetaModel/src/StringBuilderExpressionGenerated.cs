using System.Collections.Generic;
using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class StringBuilderExpressionGenerated : Expression
    {
        private System.Collections.Generic.List<StringBuilderAppendItem> appendField;

        private string idField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Value", IsNullable=false)]
        public virtual System.Collections.Generic.List<StringBuilderAppendItem> Append
        {
            get
            {
                return this.appendField;
            }
            set
            {
                this.appendField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
    }
}
