/*
 * Merges a company's configured resources into one per-session view of what the company may see
 * and do. An instance starts empty, and each call to Add folds in one Resource. Add splits
 * resource names into services and platform resources, sets buyer and supplier side flags, and
 * merges view action and element visibility rules with their credit queues. It also merges
 * procedure profiles, task and procedure events, interest and contract-notice mappings, feature
 * toggles, permitted applications and alert groups. The merge rules let later resources widen
 * access but rarely narrow it: an inclusion beats an exclusion whatever the order, and a stored
 * active feature is never replaced. Read-only properties and query methods answer access questions
 * from the merged state, and a lock-guarded user list records which users are attached to the
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.CatalogEvents;
using Fenlalio.CommonLibrary.MetaModels.Caching;
using System.Configuration;

namespace Fenlalio.CommonLibrary.ResourceConfiguration
{
    /// <summary>
    /// The constructor builds an empty aggregate, and repeated calls to Add fill it in. No member
    /// ever empties the collections again, so the instance only grows until it is discarded.
    /// </summary>
    public class CompanySessionResourceProvider
    {
        #region Private instance members

        #region Properties

        /// <summary>
        /// Each feature field holds the FeatureElement taken from a merged resource's Features
        /// section. It stays null until such a resource is added, and every IsActive property below
        /// treats null as inactive.
        /// </summary>
        private FeatureElement queryBuilder { get; set; }
        private FeatureElement advanceSearch { get; set; }
        private FeatureElement evaluationModel { get; set; }
        private FeatureElement contractsManagementModel { get; set; }
        private FeatureElement rolesModel { get; set; }
        private FeatureElement fenlalioConnect { get; set; }
        private FeatureElement fenlalioTrust { get; set; }
        private FeatureElement fenlalioTrustIsHidden { get; set; }
        private FeatureElement totalFeedback { get; set; }
        private FeatureElement counterProposal { get; set; }
        private FeatureElement comparativeMapEdition { get; set; }
        private FeatureElement companyBanner { get; set; }
        private FeatureElement buyerDossierContractsWidget { get; set; }
        private FeatureElement filterAccessByBO { get; set; }
        private FeatureElement importMultipleLots { get; set; }
        private FeatureElement copyProcedureReply { get; set; }
        private FeatureElement copyProcedureRequest { get; set; }
        private FeatureElement copyBuyerDossier { get; set; }
        private FeatureElement eAuctions { get; set; }
        private FeatureElement ScanMarket { get; set; }
        private FeatureElement publicOperation { get; set; }
        private FeatureElement directOrder { get; set; }
        private FeatureElement supplierEvaluation { get; set; }
        private FeatureElement buyerEvaluation { get; set; }
        private FeatureElement objectionsReply { get; set; }
        private FeatureElement annualPurchasingPlan { get; set; }
        private FeatureElement annualPurchasingPlanNotifications { get; set; }
        private FeatureElement userTaskReassignment { get; set; }
        private FeatureElement businessIndicators { get; set; }
        private FeatureElement userTaskCommentsAndAttachments { get; set; }
        private FeatureElement userTaskHistory { get; set; }
        private FeatureElement defineClarificationFormat { get; set; }
        private FeatureElement companyEvaluationQuestionnaireScopeMode { get; set; }
        private FeatureElement showEvaluationsInContractNotice { get; set; }
        private FeatureElement companyEvaluationType { get; set; }
        private FeatureElement associateMarketsToEvaluationSystems { get; set; }
        private FeatureElement mobileApi { get; set; }
        private FeatureElement advancedContractManagement { get; set; }
        private FeatureElement showAllNonCompliances { get; set; }
        private FeatureElement Recaptcha { get; set; }

        #endregion

        #region Vars
        /// <summary>
        /// Holds the full action names ("Application.View.Action") that any added resource has
        /// listed under IncludeActions. Add checks this list so that an exclusion arriving later
        /// cannot override an earlier inclusion.
        /// </summary>
        private List<string> includedActionsMapper = new List<string>();
        /// <summary>
        /// Maps each view key ("Application.View") to the element names that some resource has
        /// included. Add checks it so that a later ExcludeElements entry cannot hide an element
        /// again once an inclusion has made it visible.
        /// </summary>
        private Dictionary<string, List<string>> incluededElementsMapper = new Dictionary<string, List<string>>();
        /// <summary>
        /// Set once in the constructor from the local clock. Add never updates it, so it shows when
        /// this aggregate was created, not when it was last merged.
        /// </summary>
        private DateTime _versionDate;
        public DateTime VersionDate
        {
            get { return _versionDate; }
        }
        #endregion
        #endregion

        #region Constructors

        public CompanySessionResourceProvider()
        {
            // Every collection is created here so that the getters and Add can index into them
            // without null checks. usersMonitorList also serves as the lock object for AddUser,
            // RemoveUser and HasUsers.
            _versionDate = DateTime.Now;
            usersMonitorList = new List<string>();
            applicationsList = new List<string>();
            buyerProcedureProfiles = new Dictionary<string, ProcedureProfileElement>();
            supplierProcedureProfiles = new Dictionary<string, ProcedureProfileElement>();
            otherProcedureProfiles = new Dictionary<string, ProcedureProfileElement>();
            viewsCreditQueuesParamaterization = new Dictionary<string, KeyValuePair<List<UseCreditQueueElement>, List<CreditQueueBasedOnAssemblyElement>>>();
            eventsCreditQueuesParamaterization = new Dictionary<string, List<UseCreditQueueElement>>();
            actionsParameterization = new Dictionary<string, Dictionary<string, ActionsElement>>();
            events = new Dictionary<string, EventElement>();
            procedureEvents = new Dictionary<string, ProcedureEventElement>();
            elementsVisibility = new Dictionary<string, List<ElementsElement>>();
            interestMapping = new List<MappingObject>();
            noticeMapping = new List<MappingObject>();
            iObraCodes = new List<string>();
            alertGroups = new Dictionary<string, AlertGroupConfigurationElement>();
        }

        #endregion

        #region Public members

        #region Gets

        /// <summary>
        /// Keyed by profile name. Supplier and other profiles keep the first entry seen for a name.
        /// A buyer entry can be swapped for a later one that re-enables procedure creation.
        /// </summary>
        private Dictionary<string, ProcedureProfileElement> buyerProcedureProfiles;
        private Dictionary<string, ProcedureProfileElement> supplierProcedureProfiles;
        private Dictionary<string, ProcedureProfileElement> otherProcedureProfiles;
        /// <summary>
        /// Keyed by the catalog task-event string with its dots removed. The first resource that
        /// maps to a key wins.
        /// </summary>
        private Dictionary<string, EventElement> events;
        private Dictionary<string, AlertGroupConfigurationElement> alertGroups;
        private Dictionary<string, ProcedureEventElement> procedureEvents;
        /// <summary>
        /// Keyed by "ViewAction." plus the full action name. Each value pairs the action's
        /// UseCreditQueue list with its CreditQueueBasedOnAssembly list, both taken by reference
        /// from the included ActionsElement.
        /// </summary>
        private Dictionary<string,KeyValuePair<List<UseCreditQueueElement>,List<CreditQueueBasedOnAssemblyElement>>> viewsCreditQueuesParamaterization;
        /// <summary>
        /// Holds two kinds of key: "Event.X" for task events and "ProcedureEvent.X" for procedure
        /// events, where X is the dot-stripped catalog string.
        /// </summary>
        private Dictionary<string, List<UseCreditQueueElement>> eventsCreditQueuesParamaterization;
        /// <summary>
        /// The outer key is the view key "Application.ViewName". The inner key is the full action
        /// name "Application.ViewName.ActionName", and its value is the ActionsElement that won the
        /// merge.
        /// </summary>
        private Dictionary<string, Dictionary<string, ActionsElement>> actionsParameterization;
        /// <summary>
        /// Maps each view key to the ElementsElement exclusions still in force. Inclusions remove
        /// entries from it and stop them from being added again.
        /// </summary>
        private Dictionary<string, List<ElementsElement>> elementsVisibility;
    
        /// <summary>
        /// Filled by Add from UsingInterests. Each entry is one expanded
        /// country/region/market/profile combination, and CanOnlyReadContractNotice searches these
        /// entries.
        /// </summary>
        private List<MappingObject> interestMapping;
        public List<MappingObject> InterestMapping
        {
            get { return interestMapping; }
        }

        /// <summary>
        /// Builds a new list of market codes on each read by walking interestMapping and passing
        /// each MarketCode to AddIfNew. The result reflects the mappings as they stand at the time
        /// of the call.
        /// </summary>
        public IEnumerable<string> InterestMarkets
        {
            get 
            {
                List<string> ids = new List<string>();
                foreach (MappingObject mapDef in this.interestMapping)
                {
                    ids.AddIfNew(mapDef.MarketCode);
                }
                return ids;
            }
        }

        /// <summary>
        /// Filled by Add from AccessingContractNotices with the same expansion used for
        /// interestMapping. HasAccessToContractNotice searches it.
        /// </summary>
        private List<MappingObject> noticeMapping;
        public List<MappingObject> NoticeMapping
        {
            get { return noticeMapping; }
        }
        
        /// <summary>
        /// Gathers the Value of every iObra element from the added resources, collected through
        /// AddIfNew.
        /// </summary>
        private List<string> iObraCodes;
        public List<string> IObraCodes
        {
            get { return iObraCodes; }
        }

        /// <summary>
        /// Returns the backing dictionary itself, so a caller that changes it changes this
        /// provider's state. The same holds for the other dictionary getters below.
        /// </summary>
        public Dictionary<string, List<ElementsElement>> ElementsVisibility
        {
            get
            {
                return elementsVisibility;
            }
        }

        public Dictionary<string, ProcedureProfileElement> BuyerProcedureProfiles
        {
            get
            {
                return buyerProcedureProfiles;
            }
        }

        public Dictionary<string, ProcedureProfileElement> SupplierProcedureProfiles
        {
            get
            {
                return supplierProcedureProfiles;
            }
        }

        public Dictionary<string, ProcedureProfileElement> OtherProcedureProfiles
        {
            get
            {
                return otherProcedureProfiles;
            }
        }

        /// <summary>
        /// Builds a new list on each read from the keys of the buyer, supplier and other profile
        /// dictionaries, in that order, passed through AddIfNew. For example, buyer {"P1"} and
        /// supplier {"P1","P2"} give a walk of P1, P1, P2. HasAccessToProcedure calls this on every
        /// check.
        /// </summary>
        public IEnumerable<string> AllProcedureProfiles
        {
            get
            {
                List<string> procedureProfiles = new List<string>();
                foreach (string x in buyerProcedureProfiles.Keys)
                {
                    procedureProfiles.AddIfNew(x);
                }
                foreach (string x in supplierProcedureProfiles.Keys)
                {
                    procedureProfiles.AddIfNew(x);
                }
                foreach (string x in otherProcedureProfiles.Keys)
                {
                    procedureProfiles.AddIfNew(x);
                }
                return procedureProfiles;
            }
        }

        public Dictionary<string, Dictionary<string, ActionsElement>> ActionsParameterization
        {
            get
            {
                return actionsParameterization;
            }
        }

        public Dictionary<string,KeyValuePair<List<UseCreditQueueElement>,List<CreditQueueBasedOnAssemblyElement>>> ViewsCreditQueuesParamaterization
        {
            get { return viewsCreditQueuesParamaterization; }
        }

        public Dictionary<string, List<UseCreditQueueElement>> EventsCreditQueuesParamaterization
        {
            get { return eventsCreditQueuesParamaterization; }
        }

        public Dictionary<string, AlertGroupConfigurationElement> AlertGroupsParameterization
        {
            get
            {
                return alertGroups;
            }
        }

        /// <summary>
        /// Names of resources whose type is anything other than Service. Add appends without
        /// checking for duplicates.
        /// </summary>
        private List<string> _companyPlatformResources = new List<string>();
        /// <summary>
        /// Names of resources whose type is Service. Add appends without checking for duplicates.
        /// </summary>
        private List<string> _companyServices = new List<string>();

        /// <summary>
        /// Returns a new list holding the platform resources followed by the services. For example,
        /// platform ["A"] and services ["S"] give ["A","S"]. Changing that list has no effect here,
        /// unlike CompanyServices, which returns the backing list.
        /// </summary>
        public List<string> CompanyPlatformResources
        {
            get
            {
                return _companyPlatformResources.Concat(_companyServices).ToList();
            }
        }

        public List<string> CompanyServices
        {
            get
            {
                return _companyServices;
            }
        }

        /// <summary>
        /// Add only ever turns this on, once any resource's ProcedureProfiles section allows
        /// procedure-team access. Only the public setter can turn it back off.
        /// </summary>
        public bool CanAccessProcedureTeam { get; set; }

        /// <summary>
        /// Set to true by Add for resources of type BuyerSide or All, and never reset. One
        /// buyer-side resource therefore marks the whole aggregate as buyer side.
        /// </summary>
        private bool _buyerSide;
        public bool BuyerSide
        {
            get { return _buyerSide; }
        }
        /// <summary>
        /// Set to true by Add for resources of type SupplierSide or All, and never reset.
        /// </summary>
        private bool _supplierSide;
        public bool SupplierSide
        {
            get { return _supplierSide; }
        }

        /// <summary>
        /// All of the IsActive properties follow this pattern: a feature that no resource supplied
        /// reads as false rather than throwing.
        /// </summary>
        public bool QueryBuilderIsActive
        {
            get { return queryBuilder != null && queryBuilder.Active; }
        }

        public bool AdvanceSearchIsActive
        {
            get { return advanceSearch != null && advanceSearch.Active; }
        }

        public bool EvaluationModelIsActive
        {
            get { return evaluationModel != null && evaluationModel.Active; }
        }

        public bool ContractsManagementModelIsActive
        {
            get { return contractsManagementModel != null && contractsManagementModel.Active; }
        }

        public bool RecaptchaIsActive
        {
            get { return Recaptcha != null && Recaptcha.Active; }
        }

        public bool RolesModelIsActive
        {
            get { return rolesModel != null && rolesModel.Active; }
        }

        public bool FenlalioConnectIsActive
        {
            get { return fenlalioConnect != null && fenlalioConnect.Active; }
        }
        public bool FenlalioTrustIsActive
        {
            get { return fenlalioTrust != null && fenlalioTrust.Active;  }
        }
        public bool FenlalioTrustIsHiddenIsActive
        {
            get { return fenlalioTrustIsHidden != null && fenlalioTrustIsHidden.Active; }
        }
        public bool TotalFeedbackIsActive
        {
            get { return totalFeedback != null && totalFeedback.Active; }
        }

        public bool CounterProposalIsActive
        {
            get { return counterProposal != null && counterProposal.Active; }
        }

        public bool ComparativeMapEditionIsActive
        {
            get { return comparativeMapEdition != null && comparativeMapEdition.Active; }
        }

        public bool CompanyBannerIsActive
        {
            get { return companyBanner != null && companyBanner.Active; }
        }

        public bool BuyerDossierContractsWidgetIsActive
        {
            get { return buyerDossierContractsWidget != null && buyerDossierContractsWidget.Active; }
        }

        public bool FilterAccessByBOIsActive
        {
            get { return filterAccessByBO != null && filterAccessByBO.Active; }
        }

        public bool ImportMultipleLotsIsActive
        {
            get { return importMultipleLots != null && importMultipleLots.Active; }
        }

        public bool CopyProcedureReplyIsActive
        {
            get { return copyProcedureReply != null && copyProcedureReply.Active; }
        }

        public bool CopyProcedureRequestIsActive
        {
            get { return copyProcedureRequest != null && copyProcedureRequest.Active; }
        }

        public bool CopyBuyerDossierIsActive
        {
            get { return copyBuyerDossier != null && copyBuyerDossier.Active; }
        }

        public bool eAuctionsIsActive
        {
            get { return eAuctions!=null && eAuctions.Active; }
        }

        /// <summary>
        /// Reading this property has a side effect. Whenever an eAuctions feature is stored, the
        /// getter sets its Active to true, so eAuctionsIsActive reads true after any call here. The
        /// result itself needs a stored, active ScanMarket and a "PortalCode" app setting different
        /// from the literal compared here. A missing setting gives null, which counts as different.
        /// </summary>
        public bool ScanMarketIsActive
        {
            get {
                if(eAuctions != null) { eAuctions.Active = true; }
                return (ScanMarket != null && ScanMarket.Active && ConfigurationManager.AppSettings["PortalCode"] != "Colombia"); }
        }

        public bool PublicOperationIsActive
        {
            get { return publicOperation != null && publicOperation.Active; }
        }
        
        public bool DirectOrderIsActive
        {
            get { return directOrder != null && directOrder.Active; }
        }

        /// <summary>
        /// Returns the feature's Value only while the feature is active, and null otherwise. The
        /// same rule holds for the Get… properties and for BusinessIndicatorsValue,
        /// CompanyEvaluationTypeValue and ShowAllNonCompliancesValue.
        /// </summary>
        public string GetDirectOrder
        {
            get
            {
                if(!DirectOrderIsActive) { return null; }
                return directOrder.Value;
            }
        }

        public bool SupplierEvaluationIsActive
        {
            get { return supplierEvaluation != null && supplierEvaluation.Active; }
        }

        /// <summary>
        /// Unlike the Get… properties, this returns Value whenever the element exists, even if it
        /// is inactive. It returns null only when no resource supplied the feature.
        /// BuyerEvaluationValue, ObjectionsReplyValue, UserTaskReassignmentValue and
        /// DefineClarificationFormatValue behave the same way.
        /// </summary>
        public string SupplierEvaluationValue
        {
            get {
                if(supplierEvaluation == null) { return null; }
                return supplierEvaluation.Value;
            }
        }

        public bool BuyerEvaluationIsActive
        {
            get { return buyerEvaluation != null && buyerEvaluation.Active; }
        }

        public string BuyerEvaluationValue
        {
            get
            {
                if (buyerEvaluation == null) { return null; }
                return buyerEvaluation.Value;
            }
        }

        public bool ObjectionsReplyIsActive
        {
            get { return objectionsReply != null && objectionsReply.Active; }
        }

        public string ObjectionsReplyValue
        {
            get
            {
                if (objectionsReply == null) { return null; }
                return objectionsReply.Value;
            }
        }

        public bool AnnualPurchasingPlanIsActive
        {
            get { return annualPurchasingPlan != null && annualPurchasingPlan.Active; }
        }

        public string GetAnnualPurchasingPlan
        {
            get 
            {
                if(!AnnualPurchasingPlanIsActive) { return null; }
                return annualPurchasingPlan.Value;
            }
        }

        public bool AnnualPurchasingPlanNotificationsIsActive
        {
            get { return annualPurchasingPlanNotifications != null && annualPurchasingPlanNotifications.Active; }
        }

        public string GetAnnualPurchasingPlanNotifications
        {
            get
            {
                if(!AnnualPurchasingPlanNotificationsIsActive) { return null; }
                return annualPurchasingPlanNotifications.Value;
            }
        }

        public bool UserTaskReassignmentIsActive
        {
            get { return userTaskReassignment != null && userTaskReassignment.Active; }
        }

        public string UserTaskReassignmentValue
        {
            get 
            {
                if (userTaskReassignment == null) { return null; }
                return userTaskReassignment.Value;
            }
        }

        public bool BusinessIndicatorsActive
        {
            get { return businessIndicators != null && businessIndicators.Active; }
        }

        public string BusinessIndicatorsValue
        {
            get
            {
                if(!BusinessIndicatorsActive) { return null; }
                return businessIndicators.Value;
            }
        }

        public bool UserTaskCommentsAndAttachmentsIsActive
        {
            get { return userTaskCommentsAndAttachments != null && userTaskCommentsAndAttachments.Active; }
        }

        public string GetUserTaskCommentsAndAttachments
        {
            get 
            {
                if(!UserTaskCommentsAndAttachmentsIsActive) { return null; }
                return userTaskCommentsAndAttachments.Value;
            }
        }

        public bool UserTaskHistoryIsActive
        {
            get { return userTaskHistory != null && userTaskHistory.Active; }
        }

        public string GetUserTaskHistory
        {
            get 
            {
                if(!UserTaskHistoryIsActive) { return null; }
                return userTaskHistory.Value;
            }
        }

        public bool DefineClarificationFormatIsActive
        {
            get { return defineClarificationFormat != null && defineClarificationFormat.Active; }
        }

        public string DefineClarificationFormatValue
        {
            get 
            {
                if (defineClarificationFormat == null) { return null; }
                return defineClarificationFormat.Value;
            }
        }

        public bool CompanyEvaluationQuestionnaireScopeModeIsActive
        {
            get { return companyEvaluationQuestionnaireScopeMode != null && companyEvaluationQuestionnaireScopeMode.Active; }
        }

        public string GetCompanyEvaluationQuestionnaireScopeMode
        {
            get 
            {
                if(!CompanyEvaluationQuestionnaireScopeModeIsActive) { return null; }
                return companyEvaluationQuestionnaireScopeMode.Value;
            }
        }

        public bool ShowEvaluationsInContractNoticeIsActive
        {
            get { return showEvaluationsInContractNotice != null && showEvaluationsInContractNotice.Active; }
        }

        public string GetShowEvaluationsInContractNotice
        {
            get
            {
                if (!ShowEvaluationsInContractNoticeIsActive) { return null; }
                return showEvaluationsInContractNotice.Value;
            }
        }

        public bool CompanyEvaluationTypeIsActive
        {
            get
            {
                return companyEvaluationType != null && companyEvaluationType.Active;
            }
        }

        public string CompanyEvaluationTypeValue
        {
            get
            {
                if (!CompanyEvaluationTypeIsActive) { return null; }
                return companyEvaluationType.Value;
            }
        }

        public bool AssociateMarketsToEvaluationSystemsIsActive
        {
            get { return associateMarketsToEvaluationSystems != null && associateMarketsToEvaluationSystems.Active; }
        }

        public string GetAssociateMarketsToEvaluationSystems
        {
            get
            {
                if (!AssociateMarketsToEvaluationSystemsIsActive) { return null; }
                return associateMarketsToEvaluationSystems.Value;
            }
        }

        public bool MobileApiIsActive
        {
            get { return mobileApi != null && mobileApi.Active; }
        }

        public string GetMobileApi
        {
            get
            {
                if (!MobileApiIsActive) { return null; }
                return mobileApi.Value;
            }
        }

        /// <summary>
        /// Three-state result: null when no resource supplied the feature, otherwise the stored
        /// element's Active flag. Callers can therefore tell "not configured" apart from
        /// "configured but off".
        /// </summary>
        public bool? AdvancedContractManagementActive
        {
            get { return advancedContractManagement != null ? (bool?) advancedContractManagement.Active : null; }
        }

        public bool ShowAllNonCompliancesActive
        {
            get { return showAllNonCompliances != null && showAllNonCompliances.Active; }
        }

        public string ShowAllNonCompliancesValue
        {
            get
            {
                if(!ShowAllNonCompliancesActive) { return null; }
                return showAllNonCompliances.Value;
            }
        }
        #endregion

        #region Functions

        /// <summary>
        /// Merges one resource into the aggregate. Sections are handled in a fixed order: name and
        /// side, views, procedure profiles, events, procedure events, interests, features, contract
        /// notices, iObra, applications, alert groups and the read-excluded flag. Because
        /// inclusions are remembered in includedActionsMapper and incluededElementsMapper, the
        /// outcome for actions and elements does not depend on whether the including or the
        /// excluding resource comes first. Most other sections keep the first value seen, and the
        /// feature and alert-group sections follow their own rules described below.
        /// </summary>
        public void Add(Resource element)
        {
            // Any resource type other than Service is counted as a platform resource.
            if(element.ResourceType == ResourceType.Service)
            {
                _companyServices.Add(element.Name);
            }
            else
            {
                _companyPlatformResources.Add(element.Name);
            }

            ProcedureProfileRoleType profileRole = element.Type;
            // Only BuyerSide, SupplierSide and All change the flags. Any other role leaves both
            // flags as they are, and no case clears them.
            switch (profileRole)
            {
                case ProcedureProfileRoleType.BuyerSide:
                    _buyerSide = true;
                    break;
                case ProcedureProfileRoleType.SupplierSide:
                    _supplierSide = true;
                    break;
                case ProcedureProfileRoleType.All:
                _buyerSide = true;
                _supplierSide = true;
                    break;
            }

            // The event catalog is read from the cache under this key once per call. Only the two
            // event sections use it, to turn event names into catalog strings.
            CatalogEventProvider catalogEventProvider = EventCatalogCacheManager.Instance.Get("CatalogKey");
            if (element.ResourceItems.Views != null)
            {
                string application = string.Empty;
                string actionFullName = string.Empty;
                foreach (ViewElement element2 in element.ResourceItems.Views)
                {
                    // Builds the view key from the application and the view name. For example,
                    // application "Buyer" and view "Dossier" give "Buyer.Dossier", and an action
                    // "Edit" under that view becomes "Buyer.Dossier.Edit".
                    application = string.Format("{0}.{1}", (object)element2.Application, (object)element2.Name);
                    if (element2.Actions != null)
                    {
                        // The inner dictionary is created for any view that declares an Actions
                        // section, so later lookups by view key cannot miss.
                        if (!this.actionsParameterization.ContainsKey(application))
                            this.actionsParameterization.Add(application, new Dictionary<string, ActionsElement>());
                        if (element2.Actions.ExcludeActions != null)
                        {
                            foreach (ActionsElement actionsElement1 in element2.Actions.ExcludeActions)
                            {
                                actionFullName = string.Format("{0}.{1}", (object)application, (object)actionsElement1.Name);
                                // An exclusion is ignored outright if any earlier resource
                                // included the same action.
                                if (!this.includedActionsMapper.Contains(actionFullName))
                                {
                                    // An excluded action stays visible only in teaser form. With
                                    // UseTeaser true it is shown as a teaser, and with UseTeaser
                                    // false it is hidden.
                                    actionsElement1.VisibleAction = actionsElement1.UseTeaser;
                                    // An entry stored at this point can only come from an earlier
                                    // exclusion, because included actions never reach here. A
                                    // stored teaser yields to this exclusion, while a stored fully
                                    // hidden exclusion is kept. For example, teaser first and then
                                    // hidden gives hidden, and hidden first and then teaser stays
                                    // hidden.
                                    if (!this.actionsParameterization[application].ContainsKey(actionFullName))
                                        this.actionsParameterization[application].Add(actionFullName, actionsElement1);
                                    else if (this.actionsParameterization[application][actionFullName].UseTeaser)
                                        this.actionsParameterization[application][actionFullName] = actionsElement1;
                                }
                            }
                        }
                        if (element2.Actions.IncludeActions != null)
                        {
                            foreach (ActionsElement actionsElement3 in element2.Actions.IncludeActions)
                            {
                                // The flag records that an earlier inclusion already granted this
                                // action free, full access: visible, no teaser and no credit
                                // queues. In that case this inclusion's credit queues are not
                                // registered, and any registered queue entry is removed.
                                bool flag = false;
                                actionFullName = string.Format("{0}.{1}", (object)application, (object)actionsElement3.Name);
                                // The inclusion is recorded before the stored entry is touched, so
                                // exclusions in this and later resources skip the action.
                                if (!this.includedActionsMapper.Contains(actionFullName))
                                    this.includedActionsMapper.Add(actionFullName);
                                // An included action is always fully visible, whatever the
                                // element's own settings were.
                                actionsElement3.VisibleAction = true;
                                actionsElement3.UseTeaser = false;
                                if (!this.actionsParameterization[application].ContainsKey(actionFullName))
                                    this.actionsParameterization[application].Add(actionFullName, actionsElement3);
                                else
                                {
                                    // Looks only at the stored entry's credit queues, treating
                                    // null and empty the same. Only a stored entry with neither
                                    // kind of queue can set the flag.
                                    if ((this.actionsParameterization[application][actionFullName].UseCreditQueue == null || this.actionsParameterization[application][actionFullName].UseCreditQueue.Count <= 0) && (this.actionsParameterization[application][actionFullName].CreditQueueBasedOnAssembly == null || this.actionsParameterization[application][actionFullName].CreditQueueBasedOnAssembly.Count <= 0))
                                    {
                                        if (this.actionsParameterization[application][actionFullName].VisibleAction && !this.actionsParameterization[application][actionFullName].UseTeaser)
                                            flag = true;
                                    }

                                    // UseTeaserWhenNoCredits can only move toward false. If the
                                    // stored entry already had it false, the incoming entry is
                                    // forced to false before it replaces the stored one.
                                    if (!this.actionsParameterization[application][actionFullName].UseTeaserWhenNoCredits && actionsElement3.UseTeaserWhenNoCredits)
                                        actionsElement3.UseTeaserWhenNoCredits = false;
                                    // The newest inclusion always becomes the stored
                                    // ActionsElement for the action.
                                    this.actionsParameterization[application][actionFullName] = actionsElement3;
                                }
                                // If the action is not already free and this inclusion carries
                                // either kind of credit queue, the first registration under this
                                // key is kept and later ones are ignored. Otherwise any
                                // registration is removed. For example, inclusion A with queues
                                // registers "ViewAction.Buyer.Dossier.Edit". A later inclusion B
                                // with no queues removes that registration, and B also becomes the
                                // stored entry.
                                if (!flag && (actionsElement3.UseCreditQueue != null && actionsElement3.UseCreditQueue.Count > 0 || actionsElement3.CreditQueueBasedOnAssembly != null && actionsElement3.CreditQueueBasedOnAssembly.Count > 0))
                                {
                                    if (!this.viewsCreditQueuesParamaterization.ContainsKey(string.Format("ViewAction.{0}", (object)actionFullName)))
                                        this.viewsCreditQueuesParamaterization.Add(string.Format("ViewAction.{0}", (object)actionFullName), new KeyValuePair<List<UseCreditQueueElement>, List<CreditQueueBasedOnAssemblyElement>>(actionsElement3.UseCreditQueue, actionsElement3.CreditQueueBasedOnAssembly));
                                }
                                else if (this.viewsCreditQueuesParamaterization.ContainsKey(string.Format("ViewAction.{0}", (object)actionFullName)))
                                    this.viewsCreditQueuesParamaterization.Remove(string.Format("ViewAction.{0}", (object)actionFullName));
                            }
                        }
                    }
                    // Element exclusions are processed only when the view lists at least one, and
                    // the view's list is created on first need.
                    if (element2.Elements != null && element2.Elements.ExcludeElements != null && element2.Elements.ExcludeElements.Count > 0)
                    {
                        if (!this.elementsVisibility.ContainsKey(application))
                            this.elementsVisibility.Add(application, new List<ElementsElement>());
                        foreach (ElementsElement elementView in element2.Elements.ExcludeElements)
                        {
                            // An exclusion is added only if no exclusion with the same name is
                            // already listed for the view and no resource has included that name
                            // for the view. Each name therefore appears at most once per view.
                            if (!this.elementsVisibility[application].Exists((Predicate<ElementsElement>)(inList => inList.Name == elementView.Name)) && (!this.incluededElementsMapper.ContainsKey(application) || !this.incluededElementsMapper[application].Contains(elementView.Name)))
                                this.elementsVisibility[application].Add(elementView);
                        }
                    }
                    // Inclusions are recorded per view first, so that exclusions in later
                    // resources are blocked, and then any matching exclusion already stored is
                    // removed.
                    if (element2.Elements != null && element2.Elements.IncludeElements != null && element2.Elements.IncludeElements.Count > 0)
                    {
                        if (!this.incluededElementsMapper.ContainsKey(application))
                            this.incluededElementsMapper.Add(application, new List<string>());
                        ElementsElement elementsElement = (ElementsElement)null;
                        foreach (ElementsElement elementView in element2.Elements.IncludeElements)
                        {
                            if (!this.incluededElementsMapper[application].Contains(elementView.Name))
                                this.incluededElementsMapper[application].Add(elementView.Name);
                            if (this.elementsVisibility.ContainsKey(application))
                            {
                                // Because an exclusion name appears at most once per view,
                                // removing the first match removes the exclusion entirely.
                                elementsElement = this.elementsVisibility[application].FirstOrDefault<ElementsElement>((Func<ElementsElement, bool>)(inList => inList.Name.Equals(elementView.Name)));
                                if (elementsElement != null)
                                    this.elementsVisibility[application].Remove(elementsElement);
                            }
                        }
                    }
                }
            }
            // CanAccessProcedureTeam is OR-merged across resources: once it is true, a later
            // resource reporting false does not clear it.
            if (element.ResourceItems.ProcedureProfiles != null)
            {
                if (!CanAccessProcedureTeam)
                    CanAccessProcedureTeam = element.ResourceItems.ProcedureProfiles.CanAccessProcedureTeam;
                foreach (ProcedureProfileElement item in element.ResourceItems.ProcedureProfiles.ProcedureProfile)
                {
                    // For buyer profiles the first entry for a name is kept, unless it has
                    // procedure creation disabled and the new one does not. For example, stored P1
                    // with creation disabled and an incoming P1 with it enabled gives the incoming
                    // P1. Two enabled entries keep the first.
                    if(item.Role == ProcedureProfileRoleType.BuyerSide)
                    {
                        if (!this.buyerProcedureProfiles.ContainsKey(item.Name))
                            this.buyerProcedureProfiles.Add(item.Name, item);
                        else
                        {
                            KeyValuePair<string, ProcedureProfileElement> profileElementPair = this.buyerProcedureProfiles.FirstOrDefault<KeyValuePair<string, ProcedureProfileElement>>((Func<KeyValuePair<string, ProcedureProfileElement>, bool>)(p => p.Key == item.Name));
                            if (profileElementPair.Value.ProcedureCreationDisabled && !item.ProcedureCreationDisabled)
                            {
                                // Removing and re-adding swaps in the new element under the same
                                // key.
                                this.buyerProcedureProfiles.Remove(item.Name);
                                this.buyerProcedureProfiles.Add(item.Name, item);
                            }
                        }
                    }
                    else if (item.Role == ProcedureProfileRoleType.SupplierSide && !this.supplierProcedureProfiles.ContainsKey(item.Name))
                        this.supplierProcedureProfiles.Add(item.Name, item);
                    else if (item.Role == ProcedureProfileRoleType.None && !this.otherProcedureProfiles.ContainsKey(item.Name))
                        this.otherProcedureProfiles.Add(item.Name, item);
                }
            }
            // Each task event name is looked up in the catalog's TaskEvents, and dots are stripped
            // from the result to form the key. For example, a catalog string "A.B" becomes "AB"
            // and, for queues, "Event.AB".
            if (element.ResourceItems.Events != null)
            {
                foreach (EventElement eventElement in element.ResourceItems.Events)
                {
                    string originalStringCatalog = catalogEventProvider.TaskEvents[((object)eventElement.Name).ToString()].Replace(".", "");
                    // The first resource to supply an event wins. Credit queues are added only at
                    // that point, so queues a later resource gives for the same event are ignored.
                    if (!this.events.ContainsKey(originalStringCatalog))
                    {
                        this.events.Add(originalStringCatalog, eventElement);
                        if (eventElement.UseCreditQueue != null && eventElement.UseCreditQueue.Count > 0)
                        {
                            string eventKery = string.Format("Event.{0}", (object)originalStringCatalog);
                            if (!this.eventsCreditQueuesParamaterization.ContainsKey(eventKery))
                                this.eventsCreditQueuesParamaterization.Add(eventKery, new List<UseCreditQueueElement>());
                            this.eventsCreditQueuesParamaterization[eventKery].AddRange((IEnumerable<UseCreditQueueElement>)eventElement.UseCreditQueue);
                        }
                    }
                }
            }
            if (element.ResourceItems.ProcedureEvents != null)
            {
                foreach (ProcedureEventElement procedureEventElement in element.ResourceItems.ProcedureEvents)
                {
                    // Procedure events use the catalog's ProcedureEvents lookup with the same dot
                    // stripping.
                    string originalStringCatalog = catalogEventProvider.ProcedureEvents[((object)procedureEventElement.Name).ToString()].Replace(".", "");
                    if (!this.procedureEvents.ContainsKey(originalStringCatalog))
                    {
                        this.procedureEvents.Add(originalStringCatalog, procedureEventElement);
                        // The procedure event's queue list is stored by reference when it is
                        // non-null, even if it is empty. As with task events, the first
                        // registration for a key wins.
                        if (procedureEventElement.UseCreditQueue != null && !this.eventsCreditQueuesParamaterization.ContainsKey(string.Format("ProcedureEvent.{0}", (object)originalStringCatalog)))
                            this.eventsCreditQueuesParamaterization.Add(string.Format("ProcedureEvent.{0}", (object)originalStringCatalog), procedureEventElement.UseCreditQueue);
                    }
                }
            }
            // Expands each UsingInterests entry into one MappingObject per country × (every
            // region, or each listed region) × market × (each listed profile, or all profiles).
            // For example, one country with two listed regions, three markets and no profiles
            // gives six entries, each with AllProcedureProfiles true and RegionCode set.
            if (element.UsingInterests != null)
            {
                foreach (UsingInterestElement usingInterestFile in element.UsingInterests)
                {
                    foreach (CountryElement countryElement in usingInterestFile.Countries)
                    {

                        // When a country covers all regions, RegionCode is left null and
                        // AllRegions is true, so queries ignore the region for that entry.
                        if (countryElement.Regions.All)
                        {
                            foreach (MarketElement marketElement in usingInterestFile.Markets)
                            {
                                // A profiles section that is missing or empty means the mapping
                                // applies to every procedure profile.
                                if (usingInterestFile.ProcedureProfiles != null && usingInterestFile.ProcedureProfiles.ProcedureProfile != null && usingInterestFile.ProcedureProfiles.ProcedureProfile.Count > 0)
                                {

                                    foreach (ProcedureProfileElement procedureProfile in usingInterestFile.ProcedureProfiles.ProcedureProfile)
                                    {
                                        MappingObject mapNoticeDef = new MappingObject();
                                        mapNoticeDef.CountryCode = ((object)countryElement.Code).ToString();
                                        mapNoticeDef.AllRegions = true;
                                        mapNoticeDef.RegionCode = null;
                                        mapNoticeDef.MarketCode = ((object)marketElement.Code).ToString();
                                        mapNoticeDef.ProcedureProfileName = procedureProfile.Name;
                                        mapNoticeDef.AllProcedureProfiles = false;
                                        this.interestMapping.AddIfNew<MappingObject>(mapNoticeDef);
                                    }
                                }
                                else
                                {
                                    MappingObject mapNoticeDef = new MappingObject();
                                    mapNoticeDef.CountryCode = ((object)countryElement.Code).ToString();
                                    mapNoticeDef.AllRegions = true;
                                    mapNoticeDef.RegionCode = null;
                                    mapNoticeDef.MarketCode = ((object)marketElement.Code).ToString();
                                    mapNoticeDef.ProcedureProfileName = null;
                                    mapNoticeDef.AllProcedureProfiles = true;
                                    this.interestMapping.AddIfNew<MappingObject>(mapNoticeDef);
                                }
                            }
                        }
                        else
                        {
                            foreach (RegionElement regionElement in countryElement.Regions.Region)
                            {
                                foreach (MarketElement marketElement in usingInterestFile.Markets)
                                {
                                    if (usingInterestFile.ProcedureProfiles != null && usingInterestFile.ProcedureProfiles.ProcedureProfile != null && usingInterestFile.ProcedureProfiles.ProcedureProfile.Count > 0)
                                    {
                                        foreach (ProcedureProfileElement procedureProfile in usingInterestFile.ProcedureProfiles.ProcedureProfile)
                                        {
                                            MappingObject mapNoticeDef = new MappingObject();
                                            mapNoticeDef.CountryCode = ((object)countryElement.Code).ToString();
                                            mapNoticeDef.AllRegions = false;
                                            mapNoticeDef.RegionCode = ((object)regionElement.Code).ToString();
                                            mapNoticeDef.MarketCode = ((object)marketElement.Code).ToString();
                                            mapNoticeDef.ProcedureProfileName = procedureProfile.Name;
                                            mapNoticeDef.AllProcedureProfiles = false;
                                            this.interestMapping.AddIfNew<MappingObject>(mapNoticeDef);
                                        }
                                    }
                                    else
                                    {
                                        MappingObject mapNoticeDef = new MappingObject();
                                        mapNoticeDef.CountryCode = ((object)countryElement.Code).ToString();
                                        mapNoticeDef.AllRegions = false;
                                        mapNoticeDef.RegionCode = ((object)regionElement.Code).ToString();
                                        mapNoticeDef.MarketCode = ((object)marketElement.Code).ToString();
                                        mapNoticeDef.ProcedureProfileName = null;
                                        mapNoticeDef.AllProcedureProfiles = true;
                                        this.interestMapping.AddIfNew<MappingObject>(mapNoticeDef);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Every feature follows the same merge rule: the incoming element replaces the stored
            // one only while the stored one is null or inactive. An active feature therefore can
            // never be changed by a later resource. An inactive one is overwritten even by a null
            // incoming value. For example, active then inactive stays active, while inactive then
            // missing becomes null, which makes SupplierEvaluationValue and similar properties
            // return null.
            if (element.ResourceItems.Features != null)
            {
                if(this.Recaptcha == null || !this.Recaptcha.Active)
                {
                   this.Recaptcha = element.ResourceItems.Features.Recaptcha;
                }
                if (this.queryBuilder == null || !this.queryBuilder.Active)
                {
                   this.queryBuilder = element.ResourceItems.Features.QueryBuilder;
                }
                if (this.advanceSearch == null || !this.advanceSearch.Active)
                {
                   this.advanceSearch = element.ResourceItems.Features.AdvanceSearch;
                }
                if (this.evaluationModel == null || !this.evaluationModel.Active)
                {
                   this.evaluationModel = element.ResourceItems.Features.EvaluationModel;
                }
                if (this.contractsManagementModel == null || !this.contractsManagementModel.Active)
                {
                   this.contractsManagementModel = element.ResourceItems.Features.ContractsManagementModel;
                }
                if (this.rolesModel == null || !this.rolesModel.Active)
                {
                   this.rolesModel = element.ResourceItems.Features.Roles;
                }
                if (this.fenlalioConnect == null || !this.fenlalioConnect.Active)
                {
                   this.fenlalioConnect = element.ResourceItems.Features.FenlalioConnect;
                }
                if (this.fenlalioTrust == null || !this.fenlalioTrust.Active)
                {
                    this.fenlalioTrust = element.ResourceItems.Features.FenlalioTrust;
                }
                if (this.fenlalioTrustIsHidden == null || !this.fenlalioTrustIsHidden.Active)
                {
                    this.fenlalioTrustIsHidden = element.ResourceItems.Features.FenlalioTrustIsHidden;
                }
                if (this.buyerDossierContractsWidget == null || !this.buyerDossierContractsWidget.Active)
                {
                   this.buyerDossierContractsWidget = element.ResourceItems.Features.BuyerDossierContractsWidget;
                }
                if (this.importMultipleLots == null || !this.importMultipleLots.Active)
                {
                   this.importMultipleLots = element.ResourceItems.Features.RequestImportMultipleLots;
                }
                if (this.totalFeedback == null || !this.totalFeedback.Active)
                {
                   this.totalFeedback = element.ResourceItems.Features.TotalFeedback;
                }
                if (this.counterProposal == null || !this.counterProposal.Active)
                {
                   this.counterProposal = element.ResourceItems.Features.CounterProposal;
                }
                if (this.comparativeMapEdition == null || !this.comparativeMapEdition.Active)
                {
                   this.comparativeMapEdition = element.ResourceItems.Features.ComparativeMapEdition;
                }
                if (this.companyBanner == null || !this.companyBanner.Active)
                {
                   this.companyBanner = element.ResourceItems.Features.CompanyBanner;
                }
                if (this.filterAccessByBO == null || !this.filterAccessByBO.Active)
                {
                   this.filterAccessByBO = element.ResourceItems.Features.FilterAccessByBO;
                }
                if (this.copyProcedureReply == null || !this.copyProcedureReply.Active)
                {
                   this.copyProcedureReply = element.ResourceItems.Features.CopyProcedureReply;
                }
                if (this.copyProcedureRequest == null || !this.copyProcedureRequest.Active)
                {
                   this.copyProcedureRequest = element.ResourceItems.Features.CopyProcedureRequest;
                }
                if (this.copyBuyerDossier == null || !this.copyBuyerDossier.Active)
                {
                   this.copyBuyerDossier = element.ResourceItems.Features.CopyBuyerDossier;
                }
                if (this.eAuctions == null || !this.eAuctions.Active)
                {
                   this.eAuctions = element.ResourceItems.Features.eAuctions;
                }
                if (this.ScanMarket == null || !this.ScanMarket.Active)
                {
                   this.ScanMarket = element.ResourceItems.Features.ScanMarket;
                }
                if (this.publicOperation == null || !this.publicOperation.Active)
                {
                   this.publicOperation = element.ResourceItems.Features.PublicOperation;
                }
                if (this.directOrder == null || !this.directOrder.Active)
                {
                   this.directOrder = element.ResourceItems.Features.DirectOrder;
                }
                if (this.annualPurchasingPlan == null || !this.annualPurchasingPlan.Active)
                {
                   this.annualPurchasingPlan = element.ResourceItems.Features.AnnualPurchasingPlan;
                }
                if (this.annualPurchasingPlanNotifications == null || !this.annualPurchasingPlanNotifications.Active)
                {
                   this.annualPurchasingPlanNotifications = element.ResourceItems.Features.AnnualPurchasingPlanNotifications;
                }
                if (this.businessIndicators == null || !this.businessIndicators.Active)
                {
                   this.businessIndicators = element.ResourceItems.Features.BusinessIndicators;
                }
                if (this.supplierEvaluation == null || !this.supplierEvaluation.Active)
                {
                   this.supplierEvaluation = element.ResourceItems.Features.SupplierEvaluation;
                }
                if (this.buyerEvaluation == null || !this.buyerEvaluation.Active)
                {
                   this.buyerEvaluation = element.ResourceItems.Features.BuyerEvaluation;
                }
                if (this.objectionsReply == null || !this.objectionsReply.Active)
                {
                   this.objectionsReply = element.ResourceItems.Features.ObjectionsReply;
                }
                if (this.userTaskReassignment == null || !this.userTaskReassignment.Active)
                {
                   this.userTaskReassignment = element.ResourceItems.Features.UserTaskReassignment;
                }
                if (this.userTaskCommentsAndAttachments == null || !this.userTaskCommentsAndAttachments.Active)
                {
                   this.userTaskCommentsAndAttachments = element.ResourceItems.Features.UserTaskCommentsAndAttachments;
                }
                if (this.userTaskHistory == null || !this.userTaskHistory.Active)
                {
                   this.userTaskHistory = element.ResourceItems.Features.UserTaskHistory;
                }
                if (this.defineClarificationFormat == null || !this.defineClarificationFormat.Active)
                {
                   this.defineClarificationFormat = element.ResourceItems.Features.DefineClarificationFormat;
                }
                if (this.companyEvaluationQuestionnaireScopeMode == null || !this.companyEvaluationQuestionnaireScopeMode.Active)
                {
                   this.companyEvaluationQuestionnaireScopeMode = element.ResourceItems.Features.CompanyEvaluationQuestionnaireScopeMode;
                }
                if (this.showEvaluationsInContractNotice == null || !this.showEvaluationsInContractNotice.Active)
                {
                   this.showEvaluationsInContractNotice = element.ResourceItems.Features.ShowEvaluationsInContractNotice;
                }
                if (this.companyEvaluationType == null || !this.companyEvaluationType.Active)
                {
                   this.companyEvaluationType = element.ResourceItems.Features.CompanyEvaluationType;
                }
                if (this.associateMarketsToEvaluationSystems == null || !this.associateMarketsToEvaluationSystems.Active)
                {
                   this.associateMarketsToEvaluationSystems = element.ResourceItems.Features.AssociateMarketsToEvaluationSystems;
                }
                if (this.advancedContractManagement == null || !this.advancedContractManagement.Active)
                {
                   this.advancedContractManagement = element.ResourceItems.Features.AdvancedContractManagement;
                }
                if (this.mobileApi == null || !this.mobileApi.Active)
                {
                   this.mobileApi = element.ResourceItems.Features.MobileApi;
                }
                if (this.showAllNonCompliances == null || !this.showAllNonCompliances.Active)
                {
                    this.showAllNonCompliances = element.ResourceItems.Features.ShowAllNonCompliances;
                }
            }
            // Builds noticeMapping with the same country/region/market/profile expansion used for
            // interests. HasAccessToContractNotice queries it.
            if (element.AccessingContractNotices != null)
            {
                foreach (AccessingContractNoticeElement AccessingContractNotice in element.AccessingContractNotices)
                {
                    foreach (CountryElement countryElement in AccessingContractNotice.Countries)
                    {
                        if (countryElement.Regions.All)
                        {
                            foreach (MarketElement marketElement in AccessingContractNotice.Markets)
                            {
                                if (AccessingContractNotice.ProcedureProfiles != null && AccessingContractNotice.ProcedureProfiles.ProcedureProfile != null && AccessingContractNotice.ProcedureProfiles.ProcedureProfile.Count > 0)
                                {
                                    foreach (ProcedureProfileElement procedureProfile in AccessingContractNotice.ProcedureProfiles.ProcedureProfile)
                                    {
                                        MappingObject mapNoticeDef = new MappingObject();
                                        mapNoticeDef.CountryCode = ((object)countryElement.Code).ToString();
                                        mapNoticeDef.AllRegions = true;
                                        mapNoticeDef.RegionCode = null;
                                        mapNoticeDef.MarketCode = ((object)marketElement.Code).ToString();
                                        mapNoticeDef.ProcedureProfileName = procedureProfile.Name;
                                        mapNoticeDef.AllProcedureProfiles = false;
                                        this.noticeMapping.AddIfNew<MappingObject>(mapNoticeDef);
                                    }
                                }
                                else
                                {
                                    MappingObject mapNoticeDef = new MappingObject();
                                    mapNoticeDef.CountryCode = ((object)countryElement.Code).ToString();
                                    mapNoticeDef.AllRegions = true;
                                    mapNoticeDef.RegionCode = null;
                                    mapNoticeDef.MarketCode = ((object)marketElement.Code).ToString();
                                    mapNoticeDef.ProcedureProfileName = null;
                                    mapNoticeDef.AllProcedureProfiles = true;
                                    this.noticeMapping.AddIfNew<MappingObject>(mapNoticeDef);
                                }
                            }
                        }
                        else
                        {
                            foreach (RegionElement regionElement in countryElement.Regions.Region)
                            {
                                foreach (MarketElement marketElement in AccessingContractNotice.Markets)
                                {
                                    if (AccessingContractNotice.ProcedureProfiles != null && AccessingContractNotice.ProcedureProfiles.ProcedureProfile != null && AccessingContractNotice.ProcedureProfiles.ProcedureProfile.Count > 0)
                                    {
                                        foreach (ProcedureProfileElement procedureProfile in AccessingContractNotice.ProcedureProfiles.ProcedureProfile)
                                        {
                                            MappingObject mapNoticeDef = new MappingObject();
                                            mapNoticeDef.CountryCode = ((object)countryElement.Code).ToString();
                                            mapNoticeDef.AllRegions = false;
                                            mapNoticeDef.RegionCode = ((object)regionElement.Code).ToString();
                                            mapNoticeDef.MarketCode = ((object)marketElement.Code).ToString();
                                            mapNoticeDef.ProcedureProfileName = procedureProfile.Name;
                                            mapNoticeDef.AllProcedureProfiles = false;
                                            this.noticeMapping.AddIfNew<MappingObject>(mapNoticeDef);
                                        }
                                    }
                                    else
                                    {
                                        MappingObject mapNoticeDef = new MappingObject();
                                        mapNoticeDef.CountryCode = ((object)countryElement.Code).ToString();
                                        mapNoticeDef.AllRegions = false;
                                        mapNoticeDef.RegionCode = ((object)regionElement.Code).ToString();
                                        mapNoticeDef.MarketCode = ((object)marketElement.Code).ToString();
                                        mapNoticeDef.ProcedureProfileName = null;
                                        mapNoticeDef.AllProcedureProfiles = true;
                                        this.noticeMapping.AddIfNew<MappingObject>(mapNoticeDef);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Adds each iObra element's Value. The section is skipped when it is null or empty.
            if (element.iObra != null && element.iObra.Count > 0)
            {
                foreach (iObraElement iObraFile in element.iObra)
                    this.IObraCodes.AddIfNew<string>(iObraFile.Value);
            }
            // Each permitted application is stored as the ToString of its Application value.
            // HasAccessToApplication compares against these strings.
            if (element.ResourceItems.ApplicationsPermitted != null)
            {
                foreach (ApplicationsPermittedElement applicationsPermittedElement in element.ResourceItems.ApplicationsPermitted)
                    this.applicationsList.AddIfNew<string>(((object)applicationsPermittedElement.Application).ToString());
            }
            // The first element seen for an alert-group code is stored, and later elements for
            // that code change that stored object in place rather than replacing it.
            if (element.ResourceItems.AlertGroupsConfiguration != null)
            {
                foreach (AlertGroupConfigurationElement alertGroupConfigurationElement in element.ResourceItems.AlertGroupsConfiguration)
                {
                    if (!this.alertGroups.ContainsKey(alertGroupConfigurationElement.Code))
                    {
                        this.alertGroups.Add(alertGroupConfigurationElement.Code, alertGroupConfigurationElement);
                    }
                    else
                    {
                        // Once the stored EditRecipients is Available it stays that way. Otherwise
                        // it takes the incoming value, which can be anything.
                        if(!this.alertGroups[alertGroupConfigurationElement.Code].EditRecipients.Equals(AlertGroupValueElement.Available))
                        {
                            this.alertGroups[alertGroupConfigurationElement.Code].EditRecipients = alertGroupConfigurationElement.EditRecipients;
                        }
                        // Periodicities can only become Available. Each incoming Available
                        // periodicity marks the stored periodicity with the same Index as
                        // Available, while other incoming values change nothing. First throws
                        // InvalidOperationException if the stored group has no periodicity with
                        // that Index.
                        foreach (PeriodicityElement periodicity in alertGroupConfigurationElement.Periodicities.Periodicity)
                        {
                            if (periodicity.Value == AlertGroupValueElement.Available)
                            {
                                alertGroups[alertGroupConfigurationElement.Code].Periodicities.Periodicity.First(itemPeriodicity =>
                                    itemPeriodicity.Index == periodicity.Index).Value = AlertGroupValueElement.Available;
                            }
                        }
                    }
                }
            }
            // OR-merged: the flag becomes true once any resource is marked read-excluded, and Add
            // never clears it.
            if (!IsReadExcludedField)
            {
                IsReadExcludedField = element.IsReadExcluded;
            }
        }

        /// <summary>
        /// Exact string match against the ToString forms collected from ApplicationsPermitted.
        /// </summary>
        public bool HasAccessToApplication(string application)
        {
            return this.applicationsList.Contains(application);
        }

        /// <summary>
        /// True if some notice mapping has the same country and market, and either covers all
        /// profiles or names this profile, and either covers all regions or has this region. For
        /// example, a mapping (ES, all regions, M1, all profiles) grants access for ES/any
        /// region/M1/any profile.
        /// </summary>
        public bool HasAccessToContractNotice(string countryCode, string regionCode, string marketCode, string procedureProfile)
        {
            return this.noticeMapping.Exists((Predicate<MappingObject>)(inList =>
            {
                if (inList.CountryCode == countryCode && inList.MarketCode == marketCode && (inList.AllProcedureProfiles || inList.ProcedureProfileName == procedureProfile))
                    return inList.AllRegions || inList.RegionCode == regionCode;
                return false;
            }));
        }

        /// <summary>
        /// Uses the same matching rule as HasAccessToContractNotice, applied to the interest
        /// mappings instead of the notice mappings.
        /// </summary>
        public bool CanOnlyReadContractNotice(string countryCode, string regionCode, string marketCode, string procedureProfile)
        {
            return this.interestMapping.Exists((Predicate<MappingObject>)(inList =>
            {
                if (inList.CountryCode == countryCode && inList.MarketCode == marketCode && (inList.AllProcedureProfiles || inList.ProcedureProfileName == procedureProfile))
                    return inList.AllRegions || inList.RegionCode == regionCode;
                return false;
            }));
        }
        /// <summary>
        /// Rebuilds the union of profile names on every call, then does a linear search, with an
        /// exact match on the name.
        /// </summary>
        public bool HasAccessToProcedure(string catalogName)
        {
            return AllProcedureProfiles.Contains(catalogName);
        }
        /// <summary>
        /// The lock on the list guards it only against the other user methods. Duplicate codes are
        /// skipped, so each code appears at most once.
        /// </summary>
        public void AddUser(string userCode)
        {
            lock (this.usersMonitorList)
            {
                if (!this.usersMonitorList.Contains(userCode))
                    this.usersMonitorList.Add(userCode);
            }
        }

        /// <summary>
        /// Removing a code that is not in the list does nothing.
        /// </summary>
        public void RemoveUser(string userCode)
        {
            lock (this.usersMonitorList)
            {
                if (this.usersMonitorList.Contains(userCode))
                    this.usersMonitorList.Remove(userCode);
            }
        }

        /// <summary>
        /// The count is read under the same lock and then returned after the lock is released.
        /// </summary>
        public bool HasUsers()
        {
            bool flag;
            lock (this.usersMonitorList)
                flag = this.usersMonitorList.Count > 0;
            return flag;
        }
        #endregion

        #endregion

        #region Private instance members
        /// <summary>
        /// This list is also the lock object for the user methods, so it must stay the same
        /// instance.
        /// </summary>
        private List<string> usersMonitorList;
        private List<string> applicationsList;
        /// <summary>
        /// Public field that Add turns on when any merged resource has IsReadExcluded set.
        /// </summary>
        public bool IsReadExcludedField;
        #endregion
    }
}
