using System.CodeDom.Compiler;
using System.Xml.Serialization;
namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class FrequencyGenerated
    {
        private string valueField;
        private FrequencyEnum frequencyTypeField;

        [XmlAttribute(DataType = "integer")]
        public virtual string Value
        {
            get { return valueField; }
            set { valueField = value; }
        }

        [XmlAttribute]
        public virtual FrequencyEnum FrequencyType
        {
            get { return frequencyTypeField; }
            set { frequencyTypeField = value; }
        }

        public FrequencyGenerated()
        {
        }
    }

    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class Frequency : FrequencyGenerated
    {
        public Frequency()
        {
        }
    }
}
