namespace Fenlalio.BI.ModelDefinition.JobMetaModel {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/JobModel")]
    public class ProcessDimensionGenerated {
        
        private string dimensionNameField;
        
        private ProcessingOptionEnum processingTypeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DimensionName {
            get {
                return this.dimensionNameField;
            }
            set {
                this.dimensionNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual ProcessingOptionEnum ProcessingType {
            get {
                return this.processingTypeField;
            }
            set {
                this.processingTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/JobModel")]
    public class ProcessDimension : ProcessDimensionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/JobModel")]
    public class ProcessMeasureGroupGenerated {
        
        private string cubeNameField;
        
        private string measureGroupNameField;
        
        private ProcessingOptionEnum processingTypeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string CubeName {
            get {
                return this.cubeNameField;
            }
            set {
                this.cubeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string MeasureGroupName {
            get {
                return this.measureGroupNameField;
            }
            set {
                this.measureGroupNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual ProcessingOptionEnum ProcessingType {
            get {
                return this.processingTypeField;
            }
            set {
                this.processingTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/JobModel")]
    public class ProcessMeasureGroup : ProcessMeasureGroupGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/JobModel")]
    public class ProcessCubeGenerated {
        
        private string cubeNameField;
        
        private ProcessingOptionEnum processingTypeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string CubeName {
            get {
                return this.cubeNameField;
            }
            set {
                this.cubeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual ProcessingOptionEnum ProcessingType {
            get {
                return this.processingTypeField;
            }
            set {
                this.processingTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/JobModel")]
    public class ProcessCube : ProcessCubeGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/JobModel")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/JobModel")]
    public class Schedule : ScheduleGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/JobModel")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/JobModel")]
    public class Frequency : FrequencyGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/JobModel")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/JobModel")]
    public class DailyFrequency : DailyFrequencyGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/JobModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/JobModel", IsNullable=false)]
    public enum ProcessingOptionEnum {
        ProcessFull,
        
        ProcessClear,
        
        ProcessDefault,
        
        ProcessData,
        
        ProcessIndexes,
        
        ProcessUpdate,
        
        ProcessAdd,
        
        ProcessStructure,
        
        ProcessScriptCache,
        
        ProcessClearStructureOnly,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/JobModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/JobModel", IsNullable=false)]
    public enum FrequencyEnum {
        
        Daily,
        
        Weekly,
        
        Monthly,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/JobModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/JobModel", IsNullable=false)]
    public enum DailyFrequencyEnum {
        
        [System.Xml.Serialization.XmlEnumAttribute("second(s)")]
        seconds,
        
        [System.Xml.Serialization.XmlEnumAttribute("minute(s)")]
        minutes,
        
        [System.Xml.Serialization.XmlEnumAttribute("hour(s)")]
        hours,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/JobModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/JobModel", IsNullable=false)]
    public enum AfterJobActionEnum {
        
        GoToNextStep,
        
        QuitWithFailure,
        
        QuitWithSuccess,
    }
}
