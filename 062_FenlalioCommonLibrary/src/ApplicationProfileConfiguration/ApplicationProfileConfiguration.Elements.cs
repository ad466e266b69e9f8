namespace Fenlalio.CommonLibrary.ApplicationProfileConfiguration
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class MenuViewElement : MenuViewElementGenerated
    {
        
        public MenuViewElement()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class EventElement : EventElementGenerated
    {
        
        public EventElement()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class UseCreditQueueElement : UseCreditQueueElementGenerated
    {
        
        public UseCreditQueueElement()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class PointsElement : PointsElementGenerated
    {
        
        public PointsElement()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class PerUseElement : PerUseElementGenerated
    {
        
        public PerUseElement()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ProcedureEventElement : ProcedureEventElementGenerated
    {
        
        public ProcedureEventElement()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ProcedureProfileElement : ProcedureProfileElementGenerated
    {
        
        public ProcedureProfileElement()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ProcedureProfileCollection : ProcedureProfileCollectionGenerated
    {
        
        public ProcedureProfileCollection()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class WidgetElement : WidgetElementGenerated
    {
        
        public WidgetElement()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class QuickAccessLinkElement : QuickAccessLinkElementGenerated
    {
        
        public QuickAccessLinkElement()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ParameterElement : ParameterElementGenerated
    {
        
        public ParameterElement()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class QuickAccessAreaElement : QuickAccessAreaElementGenerated
    {
        
        public QuickAccessAreaElement()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ElementsElement : ElementsElementGenerated
    {
        
        public ElementsElement()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ElementsCollection : ElementsCollectionGenerated
    {
        
        public ElementsCollection()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class MarketElement : MarketElementGenerated
    {
        
        public MarketElement()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ExecuteAssemblyElement : ExecuteAssemblyElementGenerated
    {
        
        public ExecuteAssemblyElement()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class EventElementGenerated
    {
        
        private System.Collections.Generic.List<UseCreditQueueElement> useCreditQueueField;
        
        private PlatformAvailableEvents nameField;
        
        private bool nameFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("UseCreditQueue")]
        public virtual System.Collections.Generic.List<UseCreditQueueElement> UseCreditQueue
        {
            get
            {
                return this.useCreditQueueField;
            }
            set
            {
                this.useCreditQueueField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual PlatformAvailableEvents Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool NameSpecified
        {
            get
            {
                return this.nameFieldSpecified;
            }
            set
            {
                this.nameFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class UseCreditQueueElementGenerated
    {
        
        private PointsElement pointsField;
        
        private string nameField;
        
        private bool notChargedField;

        private bool onlyBlockField;
        
        private PlatformAvailableEvents creditInEventCallField;
        
        private bool creditInEventCallFieldSpecified;
        
        private string actionNameField;
        
        public UseCreditQueueElementGenerated() {
            this.notChargedField = false;
            this.onlyBlockField = false;
        }

        public virtual PointsElement Points {
            get {
                return this.pointsField;
            }
            set {
                this.pointsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool NotCharged {
            get {
                return this.notChargedField;
            }
            set {
                this.notChargedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool OnlyBlock {
            get {
                return this.onlyBlockField;
            }
            set {
                this.onlyBlockField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual PlatformAvailableEvents CreditInEventCall {
            get {
                return this.creditInEventCallField;
            }
            set {
                this.creditInEventCallField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool CreditInEventCallSpecified {
            get {
                return this.creditInEventCallFieldSpecified;
            }
            set {
                this.creditInEventCallFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ActionName {
            get {
                return this.actionNameField;
            }
            set {
                this.actionNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class PointsElementGenerated
    {
        
        private PerUseElement perUseField;
        
        public virtual PerUseElement PerUse {
            get {
                return this.perUseField;
            }
            set {
                this.perUseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class PerUseElementGenerated
    {
        
        private int valueField;
        
        private bool valueFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool ValueSpecified {
            get {
                return this.valueFieldSpecified;
            }
            set {
                this.valueFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ProcedureEventElementGenerated
    {
        
        private System.Collections.Generic.List<UseCreditQueueElement> useCreditQueueField;
        
        private ProcedureAvailableEvents nameField;
        
        private bool nameFieldSpecified;
        
        private string procedureProfileField;
        
        private int procedureProfileVersionField;
        
        private bool procedureProfileVersionFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("UseCreditQueue")]
        public virtual System.Collections.Generic.List<UseCreditQueueElement> UseCreditQueue {
            get {
                return this.useCreditQueueField;
            }
            set {
                this.useCreditQueueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual ProcedureAvailableEvents Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool NameSpecified {
            get {
                return this.nameFieldSpecified;
            }
            set {
                this.nameFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ProcedureProfile {
            get {
                return this.procedureProfileField;
            }
            set {
                this.procedureProfileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int ProcedureProfileVersion {
            get {
                return this.procedureProfileVersionField;
            }
            set {
                this.procedureProfileVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool ProcedureProfileVersionSpecified {
            get {
                return this.procedureProfileVersionFieldSpecified;
            }
            set {
                this.procedureProfileVersionFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ProcedureProfileElementGenerated
    {
        
        private System.Collections.Generic.List<UseCreditQueueElement> useCreditQueueField;
        
        private string nameField;
        
        private ProcedureProfileRoleType roleField;
        
        private bool roleFieldSpecified;
        
        private string imageSourceField;
        
        private string descriptionField;
        
        private string fallbackLabelField;
        
        private ProcedureProfileScope scopeField;
        
        private bool scopeFieldSpecified;
        
        private bool procedureCreationDisabledField;
        
        public ProcedureProfileElementGenerated()
        {
            this.procedureCreationDisabledField = false;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UseCreditQueue")]
        public virtual System.Collections.Generic.List<UseCreditQueueElement> UseCreditQueue {
            get {
                return this.useCreditQueueField;
            }
            set {
                this.useCreditQueueField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual ProcedureProfileRoleType Role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool RoleSpecified {
            get {
                return this.roleFieldSpecified;
            }
            set {
                this.roleFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ImageSource {
            get {
                return this.imageSourceField;
            }
            set {
                this.imageSourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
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
        public virtual ProcedureProfileScope Scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool ScopeSpecified {
            get {
                return this.scopeFieldSpecified;
            }
            set {
                this.scopeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool ProcedureCreationDisabled {
            get {
                return this.procedureCreationDisabledField;
            }
            set {
                this.procedureCreationDisabledField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ProcedureProfileCollectionGenerated
    {
        
        private System.Collections.Generic.List<ProcedureProfileElement> procedureProfileField;
        
        private bool canAccessProcedureTeamField;
        
        public ProcedureProfileCollectionGenerated()
        {
            this.canAccessProcedureTeamField = true;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProcedureProfile")]
        public virtual System.Collections.Generic.List<ProcedureProfileElement> ProcedureProfile {
            get {
                return this.procedureProfileField;
            }
            set {
                this.procedureProfileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool CanAccessProcedureTeam {
            get {
                return this.canAccessProcedureTeamField;
            }
            set {
                this.canAccessProcedureTeamField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class WidgetElementGenerated
    {
        
        private System.Collections.Generic.List<UseCreditQueueElement> useCreditQueueField;
        
        private WidgetType nameField;
        
        private bool useWhenEmptyProfileField;
        
        private AreaType defaultAreaTypeField;
        
        private bool defaultAreaTypeFieldSpecified;
        
        private AreaSideType defaultAreaSideTypeField;
        
        private bool defaultAreaSideTypeFieldSpecified;
        
        private bool useTeaserField;
        
        public WidgetElementGenerated()
        {
            this.useWhenEmptyProfileField = false;
            this.useTeaserField = false;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UseCreditQueue")]
        public virtual System.Collections.Generic.List<UseCreditQueueElement> UseCreditQueue {
            get {
                return this.useCreditQueueField;
            }
            set {
                this.useCreditQueueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual WidgetType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool UseWhenEmptyProfile {
            get {
                return this.useWhenEmptyProfileField;
            }
            set {
                this.useWhenEmptyProfileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual AreaType DefaultAreaType {
            get {
                return this.defaultAreaTypeField;
            }
            set {
                this.defaultAreaTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool DefaultAreaTypeSpecified {
            get {
                return this.defaultAreaTypeFieldSpecified;
            }
            set {
                this.defaultAreaTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual AreaSideType DefaultAreaSideType {
            get {
                return this.defaultAreaSideTypeField;
            }
            set {
                this.defaultAreaSideTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool DefaultAreaSideTypeSpecified {
            get {
                return this.defaultAreaSideTypeFieldSpecified;
            }
            set {
                this.defaultAreaSideTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool UseTeaser {
            get {
                return this.useTeaserField;
            }
            set {
                this.useTeaserField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class QuickAccessLinkElementGenerated
    {
        
        private MenuViewElement viewField;
        
        private System.Collections.Generic.List<ParameterElement> parametersField;
        
        private string nameField;
        
        private string fallbackLabelField;
        
        private string urlField;
        
        public virtual MenuViewElement View {
            get {
                return this.viewField;
            }
            set {
                this.viewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Parameter", IsNullable=false)]
        public virtual System.Collections.Generic.List<ParameterElement> Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ParameterElementGenerated
    {
        
        private string nameField;
        
        private string valueField;
        
        private bool useCurrentContextUrlField;
        
        public ParameterElementGenerated()
        {
            this.useCurrentContextUrlField = false;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool UseCurrentContextUrl {
            get {
                return this.useCurrentContextUrlField;
            }
            set {
                this.useCurrentContextUrlField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class QuickAccessAreaElementGenerated
    {
        
        private string nameField;
        
        private string fallbackLabelField;
        
        private bool useWhenEmptyProfileField;
        
        public QuickAccessAreaElementGenerated()
        {
            this.useWhenEmptyProfileField = false;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool UseWhenEmptyProfile {
            get {
                return this.useWhenEmptyProfileField;
            }
            set {
                this.useWhenEmptyProfileField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ElementsElementGenerated
    {
        
        private string nameField;
        
        private bool disabledField;
        
        private bool useTeaserField;
        
        private string regularExpressionField;
        
        public ElementsElementGenerated()
        {
            this.disabledField = false;
            this.useTeaserField = false;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool Disabled {
            get {
                return this.disabledField;
            }
            set {
                this.disabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool UseTeaser {
            get {
                return this.useTeaserField;
            }
            set {
                this.useTeaserField = value;
            }
        }
        

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string RegularExpression {
            get {
                return this.regularExpressionField;
            }
            set {
                this.regularExpressionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ElementsCollectionGenerated
    {
        
        private System.Collections.Generic.List<ElementsElement> excludeElementsField;
        
        private System.Collections.Generic.List<ElementsElement> includeElementsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Element", IsNullable=false)]
        public virtual System.Collections.Generic.List<ElementsElement> ExcludeElements {
            get {
                return this.excludeElementsField;
            }
            set {
                this.excludeElementsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Element", IsNullable=false)]
        public virtual System.Collections.Generic.List<ElementsElement> IncludeElements {
            get {
                return this.includeElementsField;
            }
            set {
                this.includeElementsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class MarketElementGenerated
    {
        
        private MarketTypeList codeField;
        
        private bool codeFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual MarketTypeList Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool CodeSpecified {
            get {
                return this.codeFieldSpecified;
            }
            set {
                this.codeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ExecuteAssemblyElementGenerated
    {
        
        private string assemblyNameField;
        
        private string assemblyClassField;
        
        private string assemblyMethodField;
        
        private StepType stepField;
        
        public ExecuteAssemblyElementGenerated()
        {
            this.stepField = StepType.After;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string AssemblyName {
            get {
                return this.assemblyNameField;
            }
            set {
                this.assemblyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string AssemblyClass {
            get {
                return this.assemblyClassField;
            }
            set {
                this.assemblyClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string AssemblyMethod {
            get {
                return this.assemblyMethodField;
            }
            set {
                this.assemblyMethodField = value;
            }
        }
        

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(StepType.After)]
        public virtual StepType Step {
            get {
                return this.stepField;
            }
            set {
                this.stepField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class CreditQueueBasedOnAssemblyElementGenerated
    {
        
        private ExecuteAssemblyElement assemblyField;
        
        private System.Collections.Generic.List<UseCreditQueueElement> useCreditQueuesField;
        
        public virtual ExecuteAssemblyElement Assembly {
            get {
                return this.assemblyField;
            }
            set {
                this.assemblyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CreditQueueConfig", IsNullable=false)]
        public virtual System.Collections.Generic.List<UseCreditQueueElement> UseCreditQueues {
            get {
                return this.useCreditQueuesField;
            }
            set {
                this.useCreditQueuesField = value;
            }
        }
    }
}
