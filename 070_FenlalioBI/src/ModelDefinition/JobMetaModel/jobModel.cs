namespace Fenlalio.BI.ModelDefinition.JobMetaModel {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class JobDefinitionGenerated {
        
        private Schedule scheduleField;
        
        public virtual Schedule Schedule {
            get {
                return this.scheduleField;
            }
            set {
                this.scheduleField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class JobDefinition : JobDefinitionGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class ScheduleGenerated {
        
        private Frequency frequencyField;
        
        private DailyFrequency dailyFrequencyField;
        
        private string startHourField;
        
        private string endHourField;
        
        public virtual Frequency Frequency {
            get {
                return this.frequencyField;
            }
            set {
                this.frequencyField = value;
            }
        }
        
        public virtual DailyFrequency DailyFrequency {
            get {
                return this.dailyFrequencyField;
            }
            set {
                this.dailyFrequencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public virtual string StartHour {
            get {
                return this.startHourField;
            }
            set {
                this.startHourField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public virtual string EndHour {
            get {
                return this.endHourField;
            }
            set {
                this.endHourField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class Schedule : ScheduleGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class FrequencyGenerated {
        
        private string valueField;
        
        private FrequencyEnum frequencyTypeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public virtual string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual FrequencyEnum FrequencyType {
            get {
                return this.frequencyTypeField;
            }
            set {
                this.frequencyTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class Frequency : FrequencyGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class DailyFrequencyGenerated {
        
        private string valueField;
        
        private DailyFrequencyEnum dailyFrequencyTypeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public virtual string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual DailyFrequencyEnum DailyFrequencyType {
            get {
                return this.dailyFrequencyTypeField;
            }
            set {
                this.dailyFrequencyTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class DailyFrequency : DailyFrequencyGenerated {
    }
}
