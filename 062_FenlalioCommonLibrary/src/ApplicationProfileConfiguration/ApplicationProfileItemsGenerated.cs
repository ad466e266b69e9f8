namespace Fenlalio.CommonLibrary.ApplicationProfileConfiguration
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ApplicationProfileModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ApplicationProfileModel", IsNullable=true)]
    public class ApplicationProfileItemsGenerated {
        
        private System.Collections.Generic.List<MenuAreaElement> menuAreasField;
        
        private System.Collections.Generic.List<ViewElement> viewsField;
        
        private System.Collections.Generic.List<QuickAccessAreaElement> quickAcessAreasField;
        
        private System.Collections.Generic.List<QuickAccessLinkElement> quickAcessLinksField;
        
        private System.Collections.Generic.List<WidgetElement> widgetsField;
        
        private ProcedureProfileCollection procedureProfilesField;
        
        private System.Collections.Generic.List<ProcedureEventElement> procedureEventsField;
        
        private System.Collections.Generic.List<EventElement> eventsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MenuArea", Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=false)]
        public virtual System.Collections.Generic.List<MenuAreaElement> MenuAreas {
            get {
                return this.menuAreasField;
            }
            set {
                this.menuAreasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("View", Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=false)]
        public virtual System.Collections.Generic.List<ViewElement> Views {
            get {
                return this.viewsField;
            }
            set {
                this.viewsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("QuickAccessArea", Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=false)]
        public virtual System.Collections.Generic.List<QuickAccessAreaElement> QuickAcessAreas {
            get {
                return this.quickAcessAreasField;
            }
            set {
                this.quickAcessAreasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("QuickAccessLink", Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=false)]
        public virtual System.Collections.Generic.List<QuickAccessLinkElement> QuickAcessLinks {
            get {
                return this.quickAcessLinksField;
            }
            set {
                this.quickAcessLinksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Widget", Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=false)]
        public virtual System.Collections.Generic.List<WidgetElement> Widgets {
            get {
                return this.widgetsField;
            }
            set {
                this.widgetsField = value;
            }
        }
        
        public virtual ProcedureProfileCollection ProcedureProfiles {
            get {
                return this.procedureProfilesField;
            }
            set {
                this.procedureProfilesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ProcedureEvent", Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=false)]
        public virtual System.Collections.Generic.List<ProcedureEventElement> ProcedureEvents {
            get {
                return this.procedureEventsField;
            }
            set {
                this.procedureEventsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Event", Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=false)]
        public virtual System.Collections.Generic.List<EventElement> Events {
            get {
                return this.eventsField;
            }
            set {
                this.eventsField = value;
            }
        }
    }
}
