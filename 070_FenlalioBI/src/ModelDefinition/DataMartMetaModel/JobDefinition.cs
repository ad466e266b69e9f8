using System.CodeDom.Compiler;
using System.Xml.Serialization;
namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class JobDefinitionGenerated
    {
        private Schedule scheduleField;

        public virtual Schedule Schedule
        {
            get { return scheduleField; }
            set { scheduleField = value; }
        }

        public JobDefinitionGenerated()
        {
        }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class JobDefinition : JobDefinitionGenerated
    {
        public JobDefinition()
        {
        }
    }
}
