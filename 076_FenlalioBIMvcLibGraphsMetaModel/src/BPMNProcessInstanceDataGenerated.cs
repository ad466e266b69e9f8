using System.Xml.Serialization;
using System.ComponentModel;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [XmlType(Namespace = "http://www.studio-models.example/mdastudio/models/expressionsModel")]
    [XmlRoot(Namespace = "http://www.studio-models.example/mdastudio/models/expressionsModel", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class BPMNProcessInstanceDataGenerated : Expression
    {
        private object itemField;
        
        [XmlElementAttribute("DataObject", typeof(NIEExpression))]
        [XmlElementAttribute("ProcessInstanceId", typeof(object))]
        public virtual object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
}
