using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable = true)]
    public class ModelKeyExpressionGenerated : Expression
    {
        private bool getValueField;

        public ModelKeyExpressionGenerated()
        {
            this.getValueField = false;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool GetValue
        {
            get
            {
                return this.getValueField;
            }
            set
            {
                this.getValueField = value;
            }
        }
    }
}
