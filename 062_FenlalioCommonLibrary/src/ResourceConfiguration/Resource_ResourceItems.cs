namespace Fenlalio.CommonLibrary.ResourceConfiguration
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Collections.Generic;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ResourceItemsElementGenerated : object {

        private System.Collections.Generic.List<MenuAreaElement> menuAreasField;

        private System.Collections.Generic.List<ViewElement> viewsField;

        private System.Collections.Generic.List<QuickAccessAreaElement> quickAcessAreasField;

        private System.Collections.Generic.List<QuickAccessLinkElement> quickAcessLinksField;

        private System.Collections.Generic.List<WidgetElement> widgetsField;

        private System.Collections.Generic.List<EventElement> eventsField;

        private FeaturesCollection featuresField;

        private ProcedureProfileCollection procedureProfilesField;

        private System.Collections.Generic.List<ProcedureEventElement> procedureEventsField;

        private System.Collections.Generic.List<ApplicationsPermittedElement> applicationsPermittedField;

        private System.Collections.Generic.List<AlertGroupConfigurationElement> alertGroupsConfigurationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("MenuArea", IsNullable = false)]
        public virtual System.Collections.Generic.List<MenuAreaElement> MenuAreas {
            get {
                return this.menuAreasField;
            }
            set {
                this.menuAreasField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("View", IsNullable = false)]
        public virtual System.Collections.Generic.List<ViewElement> Views {
            get {
                return this.viewsField;
            }
            set {
                this.viewsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("QuickAccessArea", IsNullable = false)]
        public virtual System.Collections.Generic.List<QuickAccessAreaElement> QuickAcessAreas {
            get {
                return this.quickAcessAreasField;
            }
            set {
                this.quickAcessAreasField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("QuickAccessLink", IsNullable = false)]
        public virtual System.Collections.Generic.List<QuickAccessLinkElement> QuickAcessLinks {
            get {
                return this.quickAcessLinksField;
            }
            set {
                this.quickAcessLinksField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Widget", IsNullable = false)]
        public virtual System.Collections.Generic.List<WidgetElement> Widgets {
            get {
                return this.widgetsField;
            }
            set {
                this.widgetsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Event", IsNullable = false)]
        public virtual System.Collections.Generic.List<EventElement> Events {
            get {
                return this.eventsField;
            }
            set {
                this.eventsField = value;
            }
        }

        /// <remarks/>
        public virtual FeaturesCollection Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
            }
        }

        /// <remarks/>
        public virtual ProcedureProfileCollection ProcedureProfiles {
            get {
                return this.procedureProfilesField;
            }
            set {
                this.procedureProfilesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProcedureEvent", IsNullable = false)]
        public virtual System.Collections.Generic.List<ProcedureEventElement> ProcedureEvents {
            get {
                return this.procedureEventsField;
            }
            set {
                this.procedureEventsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ApplicationsPermitted", IsNullable = false)]
        public virtual System.Collections.Generic.List<ApplicationsPermittedElement> ApplicationsPermitted {
            get {
                return this.applicationsPermittedField;
            }
            set {
                this.applicationsPermittedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AlertGroupConfiguration", IsNullable = false)]
        public virtual System.Collections.Generic.List<AlertGroupConfigurationElement> AlertGroupsConfiguration {
            get {
                return this.alertGroupsConfigurationField;
            }
            set {
                this.alertGroupsConfigurationField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class ResourceItemsElement : ResourceItemsElementGenerated
    {
    }
}
