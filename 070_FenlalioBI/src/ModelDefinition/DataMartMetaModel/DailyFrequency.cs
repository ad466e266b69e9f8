using System.CodeDom.Compiler;
using System.Xml.Serialization;
namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class DailyFrequencyGenerated
    {
        private string valueField;
        private DailyFrequencyEnum dailyFrequencyTypeField;

        [XmlAttribute(DataType = "integer")]
        public virtual string Value
        {
            get { return valueField; }
            set { valueField = value; }
        }

        [XmlAttribute]
        public virtual DailyFrequencyEnum DailyFrequencyType
        {
            get { return dailyFrequencyTypeField; }
            set { dailyFrequencyTypeField = value; }
        }

        public DailyFrequencyGenerated()
        {
        }
    }

    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class DailyFrequency : DailyFrequencyGenerated
    {
        public DailyFrequency()
        {
        }
    }
}
