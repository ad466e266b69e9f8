/*
 * Exposes per-company feature switches and their companion settings for the current session by
 * looking up _companyCode in the shared CompanySessionResourceCacheManager singleton. Every
 * property runs the same three-step guard: the code must be non-blank, the cache must hold an
 * entry for it, and only then is Get called to read one member of the cached entry. When the guard
 * fails, switch properties yield false, text settings yield null, the nullable switch yields null
 * and the alert-group map yields a new empty dictionary. Nothing is stored here, so each read
 * queries the cache again and reflects what it holds at that moment.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.ResourceConfiguration;

namespace Fenlalio.CommonLibrary.MvcLib.Caching
{
    public partial class UserSessionResourceProvider
    {
        #region Subscriptions api

        /// <summary>
        /// Maps alert group keys to their configuration for the current company. The value comes
        /// from the cached entry's AlertGroupsParameterization member, whose spelling differs from
        /// this property's name.
        /// </summary>
        public Dictionary<string, AlertGroupConfigurationElement> AlertGroupsParamaterization
        {
            get
            {
                // Both checks come before Get. A blank code such as "" or "   " stops at
                // IsNullOrWhiteSpace, and an unknown code stops at ContainsKey, so Get is reached
                // only for a code the cache reports as present.
                if (!string.IsNullOrWhiteSpace(_companyCode) &&
                             CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!))
                {
                    // The cached member is returned as it stands. If a cached entry holds null
                    // here, callers receive null rather than the empty fallback below.
                    return CompanySessionResourceCacheManager
                        .Instance.Get(_companyCode!).AlertGroupsParameterization;
                }

                // A new dictionary is built on each call. Entries a caller adds to it are not
                // kept, and the next read starts empty again.
                return new Dictionary<string, AlertGroupConfigurationElement>();
            }
        }

        #endregion

        #region Table configuration

        /// <summary>
        /// BuyerSide and SupplierSide are read independently from the cached entry. Nothing here
        /// makes them exclusive, so a company can report both as true, or both as false. Without a
        /// company, both are false.
        /// </summary>
        public bool BuyerSide =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).BuyerSide;

        /// <summary>
        /// The &amp;&amp; chain short-circuits. Get is skipped whenever IsNullOrWhiteSpace succeeds
        /// or ContainsKey returns false.
        /// </summary>
        public bool SupplierSide =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).SupplierSide;

        /// <summary>
        /// False covers two cases alike: a cached company whose flag is off, and a session with no
        /// usable company code. This value alone cannot tell them apart.
        /// </summary>
        public bool CanAccessProcedureTeam =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).CanAccessProcedureTeam;

        /// <summary>
        /// Each switch in this region reads only its own cached flag. Enabling
        /// QueryBuilderIsActive, for example, says nothing about AdvanceSearchIsActive.
        /// </summary>
        public bool QueryBuilderIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).QueryBuilderIsActive;

        public bool AdvanceSearchIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).AdvanceSearchIsActive;

        public bool EvaluationModelIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).EvaluationModelIsActive;

        public bool ContractsManagementModelIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).ContractsManagementModelIsActive;

        public bool RolesModelIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).RolesModelIsActive;

        #endregion
        #region Custom components

        /// <summary>
        /// The property name carries a Service suffix that the cached member does not. Search for
        /// FenlalioConnectIsActive when tracing where the value is set.
        /// </summary>
        public bool FenlalioConnectServiceIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).FenlalioConnectIsActive;

        /// <summary>
        /// Reads the cached FenlalioTrustIsActive member; the property name adds a Service suffix
        /// that the member lacks. This value is independent of FenlalioTrustIsHidden, so the trust
        /// component can be active and hidden at the same time.
        /// </summary>
        public bool FenlalioTrustServiceIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).FenlalioTrustIsActive;

        /// <summary>
        /// This reads FenlalioTrustIsHiddenIsActive from the cache. Like the other flags, it
        /// defaults to false, so with no company the trust component is treated as not hidden.
        /// </summary>
        public bool FenlalioTrustIsHidden =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).FenlalioTrustIsHiddenIsActive;

        public bool TotalFeedbackIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).TotalFeedbackIsActive;

        /// <summary>
        /// Reads the cached CounterProposalIsActive member, without the Service suffix used in the
        /// property name.
        /// </summary>
        public bool CounterProposalServiceIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).CounterProposalIsActive;

        public bool ComparativeMapEditionIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).ComparativeMapEditionIsActive;

        public bool BuyerDossierContractsWidgetIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).BuyerDossierContractsWidgetIsActive;

        /// <summary>
        /// Reads the cached CompanyBannerIsActive member; the Service suffix appears only in the
        /// property name.
        /// </summary>
        public bool CompanyBannerServiceIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).CompanyBannerIsActive;

        public bool FilterAccessByBOIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).FilterAccessByBOIsActive;

        /// <summary>
        /// Reads CopyProcedureReplyIsActive. The three copy switches (reply, request and buyer
        /// dossier) each read their own cached flag, so turning one on does not turn on the others.
        /// </summary>
        public bool CopyProcedureReplyServiceIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).CopyProcedureReplyIsActive;

        public bool CopyProcedureRequestServiceIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).CopyProcedureRequestIsActive;

        public bool CopyBuyerDossierServiceIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).CopyBuyerDossierIsActive;

        /// <summary>
        /// The lowercase name matches the cached member exactly, unlike the Service-suffixed
        /// properties above.
        /// </summary>
        public bool eAuctionsIsActive =>
             !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).eAuctionsIsActive;

        public bool ScanMarketIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).ScanMarketIsActive;

        #endregion
        #region Procedure visibility
        public bool PublicOperationIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).PublicOperationIsActive;
        #endregion

        /// <summary>
        /// The switch and the GetDirectOrder text below are read as two separate cache lookups.
        /// They are not combined into one result.
        /// </summary>
        public bool DirectOrderIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).DirectOrderIsActive;

        /// <summary>
        /// The text is returned whenever the company entry exists, whatever DirectOrderIsActive
        /// says. For example, an entry with DirectOrderIsActive false still yields its cached
        /// GetDirectOrder text. Callers that want the setting only when the switch is on must test
        /// the switch first.
        /// </summary>
        public string GetDirectOrder =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
                ? CompanySessionResourceCacheManager.Instance.Get(_companyCode!).GetDirectOrder
                : null;

        #region Questionaire 

        public bool SupplierEvaluationIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).SupplierEvaluationIsActive;

        /// <summary>
        /// Null here means either that there is no usable company entry or that the cached entry
        /// itself holds null. Like GetDirectOrder, this value is not gated on
        /// SupplierEvaluationIsActive.
        /// </summary>
        public string SupplierEvaluationValue =>
             !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
                 ? CompanySessionResourceCacheManager.Instance.Get(_companyCode!).SupplierEvaluationValue
                : null;

        public bool BuyerEvaluationIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).BuyerEvaluationIsActive;

        /// <summary>
        /// Returned regardless of BuyerEvaluationIsActive once the company entry is found.
        /// </summary>
        public string BuyerEvaluationValue =>
             !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
                 ? CompanySessionResourceCacheManager.Instance.Get(_companyCode!).BuyerEvaluationValue
                : null;

        public bool ObjectionsReplyIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).ObjectionsReplyIsActive;

        /// <summary>
        /// Returned regardless of ObjectionsReplyIsActive once the company entry is found. Callers
        /// pair the two values themselves.
        /// </summary>
        public string ObjectionsReplyValue =>
             !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
                 ? CompanySessionResourceCacheManager.Instance.Get(_companyCode!).ObjectionsReplyValue
                : null;
        #endregion

        public bool AnnualPurchasingPlanIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).AnnualPurchasingPlanIsActive;

        /// <summary>
        /// Read whenever the entry exists; AnnualPurchasingPlanIsActive is not consulted.
        /// </summary>
        public string GetAnnualPurchasingPlan =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
                ? CompanySessionResourceCacheManager.Instance.Get(_companyCode!).GetAnnualPurchasingPlan
                : null;


        /// <summary>
        /// This notification switch does not check AnnualPurchasingPlanIsActive. A company can have
        /// notifications on while the plan switch is off.
        /// </summary>
        public bool AnnualPurchasingPlanNotificationsIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).AnnualPurchasingPlanNotificationsIsActive;

        /// <summary>
        /// Returned whenever the entry exists, independent of both the notification switch and the
        /// plan switch.
        /// </summary>
        public string GetAnnualPurchasingPlanNotifications =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
                ? CompanySessionResourceCacheManager.Instance.Get(_companyCode!).GetAnnualPurchasingPlanNotifications
                : null;


        #region UserTask

        /// <summary>
        /// Each of the three user-task switches pairs with a text setting that is read without
        /// consulting the switch.
        /// </summary>
        public bool UserTaskReassignmentIsActive =>
           !string.IsNullOrWhiteSpace(_companyCode) &&
           CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
           && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).UserTaskReassignmentIsActive;

        /// <summary>
        /// Null when the session has no cached company; otherwise the cached text, even if
        /// UserTaskReassignmentIsActive is false.
        /// </summary>
        public string UserTaskReassignmentValue =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
                ? CompanySessionResourceCacheManager.Instance.Get(_companyCode!).UserTaskReassignmentValue
                : null;

        public bool UserTaskCommentsAndAttachmentsIsActive =>
           !string.IsNullOrWhiteSpace(_companyCode) &&
           CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
           && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).UserTaskCommentsAndAttachmentsIsActive;

        /// <summary>
        /// Same ungated pattern as UserTaskReassignmentValue, reading
        /// GetUserTaskCommentsAndAttachments from the cached entry.
        /// </summary>
        public string GetUserTaskCommentsAndAttachments =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
                ? CompanySessionResourceCacheManager.Instance.Get(_companyCode!).GetUserTaskCommentsAndAttachments
                : null;

        public bool UserTaskHistoryIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).UserTaskHistoryIsActive;


        /// <summary>
        /// Same ungated pattern, reading GetUserTaskHistory from the cached entry.
        /// </summary>
        public string GetUserTaskHistory =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
                ? CompanySessionResourceCacheManager.Instance.Get(_companyCode!).GetUserTaskHistory
                : null;

        #endregion

        #region Clarifications

        public bool DefineClarificationFormatIsActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
            && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).DefineClarificationFormatIsActive;

        /// <summary>
        /// Returned whenever the entry exists, whether or not DefineClarificationFormatIsActive is
        /// true.
        /// </summary>
        public string DefineClarificationFormatValue =>
             !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
                 ? CompanySessionResourceCacheManager.Instance.Get(_companyCode!).DefineClarificationFormatValue
                : null;

        #endregion

        #region Business Indicators

        /// <summary>
        /// This switch guards BusinessIndicatorsValue below, so any change to its checks also
        /// changes when that value can be read.
        /// </summary>
        public bool BusinessIndicatorsActive
            => !string.IsNullOrWhiteSpace(_companyCode)
                && CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
                && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).BusinessIndicatorsActive;

        /// <summary>
        /// Unlike most text settings in this class, this value is gated on its own switch. When
        /// BusinessIndicatorsActive is false, the result is null even if the cache holds a value.
        /// Get runs only after the switch has passed its own ContainsKey check, and the cache is
        /// queried again here to fetch the value.
        /// </summary>
        public string BusinessIndicatorsValue =>
            BusinessIndicatorsActive
                ? CompanySessionResourceCacheManager.Instance.Get(_companyCode!).BusinessIndicatorsValue
                : null;
        #endregion

        #region Evaluations

        public bool CompanyEvaluationQuestionnaireScopeModeIsActive
            => !string.IsNullOrWhiteSpace(_companyCode)
                && CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
                && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).CompanyEvaluationQuestionnaireScopeModeIsActive;

        /// <summary>
        /// Read whenever the entry exists; CompanyEvaluationQuestionnaireScopeModeIsActive is not
        /// consulted.
        /// </summary>
        public string GetCompanyEvaluationQuestionnaireScopeMode =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
           CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
               ? CompanySessionResourceCacheManager.Instance.Get(_companyCode!).GetCompanyEvaluationQuestionnaireScopeMode
               : null;

        public bool ShowEvaluationsInContractNoticeIsActive
           => !string.IsNullOrWhiteSpace(_companyCode)
               && CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
               && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).ShowEvaluationsInContractNoticeIsActive;

        /// <summary>
        /// Returned whenever the company entry exists, independent of
        /// ShowEvaluationsInContractNoticeIsActive.
        /// </summary>
        public string GetShowEvaluationsInContractNotice =>
           !string.IsNullOrWhiteSpace(_companyCode) &&
          CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
              ? CompanySessionResourceCacheManager.Instance.Get(_companyCode!).GetShowEvaluationsInContractNotice
              : null;

        public bool CompanyEvaluationTypeIsActive
          => !string.IsNullOrWhiteSpace(_companyCode)
              && CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
              && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).CompanyEvaluationTypeIsActive;

        /// <summary>
        /// Returned whenever the company entry exists, independent of
        /// CompanyEvaluationTypeIsActive.
        /// </summary>
        public string CompanyEvaluationTypeValue =>
           !string.IsNullOrWhiteSpace(_companyCode) &&
          CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
              ? CompanySessionResourceCacheManager.Instance.Get(_companyCode!).CompanyEvaluationTypeValue
              : null;

        public bool AssociateMarketsToEvaluationSystemsIsActive
          => !string.IsNullOrWhiteSpace(_companyCode)
              && CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
              && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).AssociateMarketsToEvaluationSystemsIsActive;

        /// <summary>
        /// Returned whenever the company entry exists, independent of
        /// AssociateMarketsToEvaluationSystemsIsActive.
        /// </summary>
        public string GetAssociateMarketsToEvaluationSystems =>
           !string.IsNullOrWhiteSpace(_companyCode) &&
          CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
              ? CompanySessionResourceCacheManager.Instance.Get(_companyCode!).GetAssociateMarketsToEvaluationSystems
              : null;

        #endregion

        #region MobileApi

        public bool MobileApiIsActive
            => !string.IsNullOrWhiteSpace(_companyCode)
                && CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
                && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).MobileApiIsActive;

        /// <summary>
        /// Null only when there is no usable company entry or the cached text is null.
        /// MobileApiIsActive is not consulted.
        /// </summary>
        public string GetMobileApi =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
           CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
               ? CompanySessionResourceCacheManager.Instance.Get(_companyCode!).GetMobileApi
               : null;


        #endregion

        #region AdvancedContractManagement

        /// <summary>
        /// The only nullable switch. Without a company it yields null rather than false; otherwise
        /// it yields the cached member unchanged. Callers must decide for themselves how to treat
        /// null, for example by reading it with ?? false.
        /// </summary>
        public bool? AdvancedContractManagementActive =>
            !string.IsNullOrWhiteSpace(_companyCode) &&
            CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
                ? CompanySessionResourceCacheManager.Instance.Get(_companyCode!).AdvancedContractManagementActive
                : null;

        #endregion

        #region Non-compliances
        /// <summary>
        /// This switch guards ShowAllNonCompliancesValue below, in the same way
        /// BusinessIndicatorsActive guards its value.
        /// </summary>
        public bool ShowAllNonCompliancesActive
            => !string.IsNullOrWhiteSpace(_companyCode)
                && CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode!)
                && CompanySessionResourceCacheManager.Instance.Get(_companyCode!).ShowAllNonCompliancesActive;

        /// <summary>
        /// Gated on ShowAllNonCompliancesActive. A company whose switch is off yields null even
        /// when a value is cached, and the entry is fetched once more after the switch's own
        /// lookup.
        /// </summary>
        public string ShowAllNonCompliancesValue =>
            ShowAllNonCompliancesActive
                ? CompanySessionResourceCacheManager.Instance.Get(_companyCode!).ShowAllNonCompliancesValue
                : null;

        #endregion
    }
}
