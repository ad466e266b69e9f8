namespace Fenlalio.CommonLibrary.CatalogEvents {
    using System.Collections.Generic;

    public class CatalogEventProvider {
        private Dictionary<string, string> procedureEvents = new Dictionary<string, string>();

        private Dictionary<string, string> taskEvents = new Dictionary<string, string>();

        public Dictionary<string, string> ProcedureEvents {
            get {
                return procedureEvents;
            }
        }

        public Dictionary<string, string> TaskEvents {
            get {
                return taskEvents;
            }
        }

        public CatalogEventProvider(CatalogEvents catalog) {
            foreach (CatalogEventsProcedureEvent procedureEvent in catalog.ProcedureEvents) {
                procedureEvents.Add(procedureEvent.FallbackLabel.Replace(" ", ""), procedureEvent.Name.ToString());
            }
            foreach (CatalogEventsTaskEvent taskEvent in catalog.TaskEvents) {
                taskEvents.Add(taskEvent.FallbackLabel.Replace(" ", ""), string.Format("Event.{0}.{1}", taskEvent.ApplicationName, taskEvent.Name.ToString()));
            }
        }
    }
}


namespace Fenlalio.CommonLibrary.CatalogEvents
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/CatalogEvents")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/CatalogEvents", IsNullable=false)]
    public class CatalogEventsGenerated {
        
        private System.Collections.Generic.List<CatalogEventsProcedureEvent> procedureEventsField;
        
        private System.Collections.Generic.List<CatalogEventsTaskEvent> taskEventsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ProcedureEvent", IsNullable=false)]
        public virtual System.Collections.Generic.List<CatalogEventsProcedureEvent> ProcedureEvents {
            get {
                return this.procedureEventsField;
            }
            set {
                this.procedureEventsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TaskEvent", IsNullable=false)]
        public virtual System.Collections.Generic.List<CatalogEventsTaskEvent> TaskEvents {
            get {
                return this.taskEventsField;
            }
            set {
                this.taskEventsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/CatalogEvents")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/CatalogEvents", IsNullable=false)]
    public class CatalogEvents : CatalogEventsGenerated {

        public static CatalogEvents Deserialize(string filePath)
        {
            CatalogEvents tempChannels = null;
            if (string.IsNullOrEmpty(filePath))
            {
                throw new System.ArgumentNullException("filePath");
            }
            using (System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(CatalogEvents));
                tempChannels = (CatalogEvents)serializer.Deserialize(fs);
            }
            return tempChannels;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/CatalogEvents")]
    public class CatalogEventsProcedureEventGenerated {
        
        private ProcedureEventType nameField;
        
        private string fallbackLabelField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual ProcedureEventType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string FallbackLabel {
            get {
                return this.fallbackLabelField;
            }
            set {
                this.fallbackLabelField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/CatalogEvents")]
    public class CatalogEventsProcedureEvent : CatalogEventsProcedureEventGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/CatalogEvents")]
    public class CatalogEventsTaskEventGenerated {
        
        private PlatformEventType nameField;
        
        private string applicationNameField;
        
        private string fallbackLabelField;

        private TimeStampType timestampTypeField;

        private bool timestampTypeFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual PlatformEventType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ApplicationName {
            get {
                return this.applicationNameField;
            }
            set {
                this.applicationNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string FallbackLabel {
            get {
                return this.fallbackLabelField;
            }
            set {
                this.fallbackLabelField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual TimeStampType TimestampType {
            get {
                return this.timestampTypeField;
            }
            set {
                this.timestampTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool TimestampTypeSpecified {
            get {
                return this.timestampTypeFieldSpecified;
            }
            set {
                this.timestampTypeFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/CatalogEvents")]
    public class CatalogEventsTaskEvent : CatalogEventsTaskEventGenerated {
    }
}
