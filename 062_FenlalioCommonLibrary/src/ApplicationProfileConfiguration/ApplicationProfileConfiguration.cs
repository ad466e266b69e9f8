namespace Fenlalio.CommonLibrary.ApplicationProfileConfiguration
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class CreditQueueBasedOnAssemblyElement : CreditQueueBasedOnAssemblyElementGenerated
    {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ActionsElementGenerated
    {
        
        private System.Collections.Generic.List<UseCreditQueueElement> useCreditQueueField;
        
        private System.Collections.Generic.List<CreditQueueBasedOnAssemblyElement> creditQueueBasedOnAssemblyField;
        
        private ExecuteAssemblyElement executeAssemblyField;
        
        private System.Collections.Generic.List<MarketElement> marketsField;
        
        private string nameField;
        
        private bool useTeaserField;
        
        private bool useTeaserWhenNoCreditsField;
        
        public ActionsElementGenerated()
        {
            this.useTeaserField = false;
            this.useTeaserWhenNoCreditsField = false;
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
        
        [System.Xml.Serialization.XmlElementAttribute("CreditQueueBasedOnAssembly")]
        public virtual System.Collections.Generic.List<CreditQueueBasedOnAssemblyElement> CreditQueueBasedOnAssembly {
            get {
                return this.creditQueueBasedOnAssemblyField;
            }
            set {
                this.creditQueueBasedOnAssemblyField = value;
            }
        }
        
        public virtual ExecuteAssemblyElement ExecuteAssembly {
            get {
                return this.executeAssemblyField;
            }
            set {
                this.executeAssemblyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Market", IsNullable=false)]
        public virtual System.Collections.Generic.List<MarketElement> Markets {
            get {
                return this.marketsField;
            }
            set {
                this.marketsField = value;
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
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool UseTeaser {
            get {
                return this.useTeaserField;
            }
            set {
                this.useTeaserField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool UseTeaserWhenNoCredits {
            get {
                return this.useTeaserWhenNoCreditsField;
            }
            set {
                this.useTeaserWhenNoCreditsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ActionsElement : ActionsElementGenerated
    {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ActionsCollectionGenerated
    {
        
        private System.Collections.Generic.List<ActionsElement> includeActionsField;
        
        private System.Collections.Generic.List<ActionsElement> excludeActionsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Action", IsNullable=false)]
        public virtual System.Collections.Generic.List<ActionsElement> IncludeActions {
            get {
                return this.includeActionsField;
            }
            set {
                this.includeActionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Action", IsNullable=false)]
        public virtual System.Collections.Generic.List<ActionsElement> ExcludeActions {
            get {
                return this.excludeActionsField;
            }
            set {
                this.excludeActionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ActionsCollection : ActionsCollectionGenerated
    {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ViewElementGenerated
    {
        
        private ActionsCollection actionsField;
        
        private ElementsCollection elementsField;
        
        private string nameField;
        
        private ApplicationType applicationField;
        
        private bool applicationFieldSpecified;
        
        private string fallbackLabelField;

        public virtual ActionsCollection Actions {
            get {
                return this.actionsField;
            }
            set {
                this.actionsField = value;
            }
        }
        
        public virtual ElementsCollection Elements {
            get {
                return this.elementsField;
            }
            set {
                this.elementsField = value;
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
        public virtual ApplicationType Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool ApplicationSpecified {
            get {
                return this.applicationFieldSpecified;
            }
            set {
                this.applicationFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string FallbackLabel
        {
            get
            {
                return this.fallbackLabelField;
            }
            set
            {
                this.fallbackLabelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ViewElement : ViewElementGenerated
    {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ItemElementGenerated
    {
        
        private MenuViewElement viewField;
        
        private System.Collections.Generic.List<ParameterElement> parametersField;
        
        private System.Collections.Generic.List<UseCreditQueueElement> useCreditQueueField;
        
        private string nameField;
        
        private string imageField;
        
        private string fallbackLabelField;
        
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
        public virtual string Image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ItemElement : ItemElementGenerated
    {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ResourceItemsElementGenerated
    {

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

        [System.Xml.Serialization.XmlArrayItemAttribute("MenuArea", IsNullable=false)]
        public virtual System.Collections.Generic.List<MenuAreaElement> MenuAreas {
            get {
                return this.menuAreasField;
            }
            set {
                this.menuAreasField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("View", IsNullable=false)]
        public virtual System.Collections.Generic.List<ViewElement> Views {
            get {
                return this.viewsField;
            }
            set {
                this.viewsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("QuickAccessArea", IsNullable=false)]
        public virtual System.Collections.Generic.List<QuickAccessAreaElement> QuickAcessAreas {
            get {
                return this.quickAcessAreasField;
            }
            set {
                this.quickAcessAreasField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("QuickAccessLink", IsNullable=false)]
        public virtual System.Collections.Generic.List<QuickAccessLinkElement> QuickAcessLinks {
            get {
                return this.quickAcessLinksField;
            }
            set {
                this.quickAcessLinksField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Widget", IsNullable=false)]
        public virtual System.Collections.Generic.List<WidgetElement> Widgets {
            get {
                return this.widgetsField;
            }
            set {
                this.widgetsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Event", IsNullable=false)]
        public virtual System.Collections.Generic.List<EventElement> Events {
            get {
                return this.eventsField;
            }
            set {
                this.eventsField = value;
            }
        }

        public virtual FeaturesCollection Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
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

        [System.Xml.Serialization.XmlArrayItemAttribute("ProcedureEvent", IsNullable=false)]
        public virtual System.Collections.Generic.List<ProcedureEventElement> ProcedureEvents {
            get {
                return this.procedureEventsField;
            }
            set {
                this.procedureEventsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ApplicationsPermitted", IsNullable=false)]
        public virtual System.Collections.Generic.List<ApplicationsPermittedElement> ApplicationsPermitted {
            get {
                return this.applicationsPermittedField;
            }
            set {
                this.applicationsPermittedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AlertGroupConfiguration", IsNullable=false)]
        public virtual System.Collections.Generic.List<AlertGroupConfigurationElement> AlertGroupsConfiguration {
            get {
                return this.alertGroupsConfigurationField;
            }
            set {
                this.alertGroupsConfigurationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ResourceItemsElement : ResourceItemsElementGenerated
    {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class FeaturesCollectionGenerated
    {
        private FeatureElement recaptchaField;

        private FeatureElement queryBuilderField;

        private FeatureElement advanceSearchField;

        private FeatureElement rolesField;

        private FeatureElement evaluationModelField;

        private FeatureElement contractsManagementModelField;

        private FeatureElement isUniversalServiceField;

        private FeatureElement fenlalioConnectField;

        private FeatureElement buyerDossierContractsWidgetField;

        private FeatureElement counterProposalField;

        private FeatureElement comparativeMapEditionField;

        private FeatureElement totalFeedbackField;

        private FeatureElement fenlalioTrustField;

        private FeatureElement fenlalioTrustIsHiddenField;

        private FeatureElement companyBannerField;

        private FeatureElement suggestedCompanyField;

        private FeatureElement filterAccessByBOField;

        private FeatureElement copyProcedureReplyField;

        private FeatureElement copyProcedureRequestField;

        private FeatureElement copyBuyerDossierField;

        private FeatureElement publicOperationField;

        private FeatureElement directOrderField;

        private FeatureElement supplierEvaluationField;

        private FeatureElement buyerEvaluationField;

        private FeatureElement annualPurchasingPlanField;

        private FeatureElement annualPurchasingPlanNotificationsField;

        private FeatureElement userTaskReassignmentField;

        private FeatureElement userTaskCommentsAndAttachmentsField;

        private FeatureElement userTaskHistoryField;

        private FeatureElement defineClarificationFormatField;

        private FeatureElement businessIndicatorsField;

        private FeatureElement companyEvaluationQuestionnaireScopeModeField;

        private FeatureElement showEvaluationsInContractNoticeField;

        private FeatureElement companyEvaluationTypeField;

        private FeatureElement associateMarketsToEvaluationSystemsField;

        private FeatureElement advancedContractManagementField;

        private FeatureElement eAuctionsField;

        private FeatureElement scanMarketField;

        private FeatureElement mobileApiField;

        private FeatureElement objectionsReplyField;

        private FeatureElement showAllNonCompliancesField;

        private FeatureElement requestImportMultipleLotsField;

        public virtual FeatureElement Recaptcha {
            get {
                return this.recaptchaField;
            }
            set {
                this.recaptchaField = value;
            }
        }

        public virtual FeatureElement QueryBuilder {
            get {
                return this.queryBuilderField;
            }
            set {
                this.queryBuilderField = value;
            }
        }

        public virtual FeatureElement AdvanceSearch {
            get {
                return this.advanceSearchField;
            }
            set {
                this.advanceSearchField = value;
            }
        }

        public virtual FeatureElement Roles {
            get {
                return this.rolesField;
            }
            set {
                this.rolesField = value;
            }
        }

        public virtual FeatureElement EvaluationModel {
            get {
                return this.evaluationModelField;
            }
            set {
                this.evaluationModelField = value;
            }
        }

        public virtual FeatureElement ContractsManagementModel {
            get {
                return this.contractsManagementModelField;
            }
            set {
                this.contractsManagementModelField = value;
            }
        }

        public virtual FeatureElement IsUniversalService {
            get {
                return this.isUniversalServiceField;
            }
            set {
                this.isUniversalServiceField = value;
            }
        }

        public virtual FeatureElement FenlalioConnect {
            get {
                return this.fenlalioConnectField;
            }
            set {
                this.fenlalioConnectField = value;
            }
        }

        public virtual FeatureElement BuyerDossierContractsWidget {
            get {
                return this.buyerDossierContractsWidgetField;
            }
            set {
                this.buyerDossierContractsWidgetField = value;
            }
        }

        public virtual FeatureElement CounterProposal {
            get {
                return this.counterProposalField;
            }
            set {
                this.counterProposalField = value;
            }
        }

        public virtual FeatureElement ComparativeMapEdition {
            get {
                return this.comparativeMapEditionField;
            }
            set {
                this.comparativeMapEditionField = value;
            }
        }

        public virtual FeatureElement TotalFeedback {
            get {
                return this.totalFeedbackField;
            }
            set {
                this.totalFeedbackField = value;
            }
        }

        public virtual FeatureElement FenlalioTrust {
            get {
                return this.fenlalioTrustField;
            }
            set {
                this.fenlalioTrustField = value;
            }
        }

        public virtual FeatureElement FenlalioTrustIsHidden {
            get {
                return this.fenlalioTrustIsHiddenField;
            }
            set {
                this.fenlalioTrustIsHiddenField = value;
            }
        }

        public virtual FeatureElement CompanyBanner {
            get {
                return this.companyBannerField;
            }
            set {
                this.companyBannerField = value;
            }
        }

        public virtual FeatureElement SuggestedCompany {
            get {
                return this.suggestedCompanyField;
            }
            set {
                this.suggestedCompanyField = value;
            }
        }

        public virtual FeatureElement FilterAccessByBO {
            get {
                return this.filterAccessByBOField;
            }
            set {
                this.filterAccessByBOField = value;
            }
        }

        public virtual FeatureElement CopyProcedureReply {
            get {
                return this.copyProcedureReplyField;
            }
            set {
                this.copyProcedureReplyField = value;
            }
        }

        public virtual FeatureElement CopyProcedureRequest {
            get {
                return this.copyProcedureRequestField;
            }
            set {
                this.copyProcedureRequestField = value;
            }
        }

        public virtual FeatureElement CopyBuyerDossier {
            get {
                return this.copyBuyerDossierField;
            }
            set {
                this.copyBuyerDossierField = value;
            }
        }

        public virtual FeatureElement PublicOperation {
            get {
                return this.publicOperationField;
            }
            set {
                this.publicOperationField = value;
            }
        }

        public virtual FeatureElement DirectOrder {
            get {
                return this.directOrderField;
            }
            set {
                this.directOrderField = value;
            }
        }

        public virtual FeatureElement SupplierEvaluation {
            get {
                return this.supplierEvaluationField;
            }
            set {
                this.supplierEvaluationField = value;
            }
        }

        public virtual FeatureElement BuyerEvaluation {
            get {
                return this.buyerEvaluationField;
            }
            set {
                this.buyerEvaluationField = value;
            }
        }

        public virtual FeatureElement AnnualPurchasingPlan {
            get {
                return this.annualPurchasingPlanField;
            }
            set {
                this.annualPurchasingPlanField = value;
            }
        }

        public virtual FeatureElement AnnualPurchasingPlanNotifications {
            get {
                return this.annualPurchasingPlanNotificationsField;
            }
            set {
                this.annualPurchasingPlanNotificationsField = value;
            }
        }

        public virtual FeatureElement UserTaskReassignment {
            get {
                return this.userTaskReassignmentField;
            }
            set {
                this.userTaskReassignmentField = value;
            }
        }

        public virtual FeatureElement UserTaskCommentsAndAttachments {
            get {
                return this.userTaskCommentsAndAttachmentsField;
            }
            set {
                this.userTaskCommentsAndAttachmentsField = value;
            }
        }

        public virtual FeatureElement UserTaskHistory {
            get {
                return this.userTaskHistoryField;
            }
            set {
                this.userTaskHistoryField = value;
            }
        }

        public virtual FeatureElement DefineClarificationFormat {
            get {
                return this.defineClarificationFormatField;
            }
            set {
                this.defineClarificationFormatField = value;
            }
        }

        public virtual FeatureElement BusinessIndicators {
            get {
                return this.businessIndicatorsField;
            }
            set {
                this.businessIndicatorsField = value;
            }
        }

        public virtual FeatureElement CompanyEvaluationQuestionnaireScopeMode {
            get {
                return this.companyEvaluationQuestionnaireScopeModeField;
            }
            set {
                this.companyEvaluationQuestionnaireScopeModeField = value;
            }
        }

        public virtual FeatureElement ShowEvaluationsInContractNotice {
            get {
                return this.showEvaluationsInContractNoticeField;
            }
            set {
                this.showEvaluationsInContractNoticeField = value;
            }
        }

        public virtual FeatureElement CompanyEvaluationType {
            get {
                return this.companyEvaluationTypeField;
            }
            set {
                this.companyEvaluationTypeField = value;
            }
        }

        public virtual FeatureElement AssociateMarketsToEvaluationSystems {
            get {
                return this.associateMarketsToEvaluationSystemsField;
            }
            set {
                this.associateMarketsToEvaluationSystemsField = value;
            }
        }

        public virtual FeatureElement AdvancedContractManagement {
            get {
                return this.advancedContractManagementField;
            }
            set {
                this.advancedContractManagementField = value;
            }
        }

        public virtual FeatureElement eAuctions {
            get {
                return this.eAuctionsField;
            }
            set {
                this.eAuctionsField = value;
            }
        }

        public virtual FeatureElement ScanMarket {
            get {
                return this.scanMarketField;
            }
            set {
                this.scanMarketField = value;
            }
        }

        public virtual FeatureElement MobileApi {
            get {
                return this.mobileApiField;
            }
            set {
                this.mobileApiField = value;
            }
        }

        public virtual FeatureElement ObjectionsReply {
            get {
                return this.objectionsReplyField;
            }
            set {
                this.objectionsReplyField = value;
            }
        }

        public virtual FeatureElement ShowAllNonCompliances {
            get {
                return this.showAllNonCompliancesField;
            }
            set {
                this.showAllNonCompliancesField = value;
            }
        }

        public virtual FeatureElement RequestImportMultipleLots {
            get {
                return this.requestImportMultipleLotsField;
            }
            set {
                this.requestImportMultipleLotsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class FeaturesCollection : FeaturesCollectionGenerated
    {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class FeatureElementGenerated
    {
        
        private bool activeField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class FeatureElement : FeatureElementGenerated
    {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ApplicationsPermittedElementGenerated
    {
        
        private ApplicatioName applicationField;
        
        private bool applicationFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual ApplicatioName Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool ApplicationSpecified {
            get {
                return this.applicationFieldSpecified;
            }
            set {
                this.applicationFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ApplicationsPermittedElement : ApplicationsPermittedElementGenerated
    {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class AlertGroupConfigurationElementGenerated
    {
        
        private PeriodicitiesElement periodicitiesField;
        
        private string codeField;
        
        private AlertGroupValueElement editRecipientsField;
        
        private bool editRecipientsFieldSpecified;
        
        private RecipientsDefinitionValueElement recipientsDefinitionField;
        
        private bool recipientsDefinitionFieldSpecified;
        
        public virtual PeriodicitiesElement Periodicities {
            get {
                return this.periodicitiesField;
            }
            set {
                this.periodicitiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual AlertGroupValueElement EditRecipients {
            get {
                return this.editRecipientsField;
            }
            set {
                this.editRecipientsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool EditRecipientsSpecified {
            get {
                return this.editRecipientsFieldSpecified;
            }
            set {
                this.editRecipientsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual RecipientsDefinitionValueElement RecipientsDefinition {
            get {
                return this.recipientsDefinitionField;
            }
            set {
                this.recipientsDefinitionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool RecipientsDefinitionSpecified {
            get {
                return this.recipientsDefinitionFieldSpecified;
            }
            set {
                this.recipientsDefinitionFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class AlertGroupConfigurationElement : AlertGroupConfigurationElementGenerated
    {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class PeriodicitiesElementGenerated
    {
        
        private System.Collections.Generic.List<PeriodicityElement> periodicityField;
        
        private bool hasBetterOffersField;
        
        private bool hasBetterOffersFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Periodicity")]
        public virtual System.Collections.Generic.List<PeriodicityElement> Periodicity {
            get {
                return this.periodicityField;
            }
            set {
                this.periodicityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool HasBetterOffers {
            get {
                return this.hasBetterOffersField;
            }
            set {
                this.hasBetterOffersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool HasBetterOffersSpecified {
            get {
                return this.hasBetterOffersFieldSpecified;
            }
            set {
                this.hasBetterOffersFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class PeriodicitiesElement : PeriodicitiesElementGenerated
    {
    }
}
