using System.Xml.Serialization;
using System.ComponentModel;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class StringBuilderAppendItemGenerated : ExpressionChoice
    {
        
        private BooleanExpressionChoice onlyIfField;
        
        private bool newLineField;
        
        public StringBuilderAppendItemGenerated()
        {
            this.newLineField = false;
        }
        
        public virtual BooleanExpressionChoice OnlyIf
        {
            get
            {
                return this.onlyIfField;
            }
            set
            {
                this.onlyIfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool NewLine
        {
            get
            {
                return this.newLineField;
            }
            set
            {
                this.newLineField = value;
            }
        }
    }
}
