using System.CodeDom.Compiler;
using System.Xml.Serialization;
namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class ScheduleGenerated
    {
        private Frequency frequencyField;
        private DailyFrequency dailyFrequencyField;
        private string startHourField;
        private string endHourField;

        public virtual Frequency Frequency
        {
            get { return frequencyField; }
            set { frequencyField = value; }
        }

        public virtual DailyFrequency DailyFrequency
        {
            get { return dailyFrequencyField; }
            set { dailyFrequencyField = value; }
        }

        [XmlAttribute(DataType = "integer")]
        public virtual string StartHour
        {
            get { return startHourField; }
            set { startHourField = value; }
        }

        [XmlAttribute(DataType = "integer")]
        public virtual string EndHour
        {
            get { return endHourField; }
            set { endHourField = value; }
        }

        public ScheduleGenerated()
        {
        }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class Schedule : ScheduleGenerated
    {
        public Schedule()
        {
        }
    }
}
