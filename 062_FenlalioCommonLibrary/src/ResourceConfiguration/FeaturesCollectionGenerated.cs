namespace Fenlalio.CommonLibrary.ResourceConfiguration {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    public class FeaturesCollectionGenerated {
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
}
