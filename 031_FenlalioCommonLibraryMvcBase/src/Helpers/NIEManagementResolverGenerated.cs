/*
 * Maps a fully qualified entity class name to the address of a management screen, and returns
 * string.Empty when no screen is known. The two public overloads that take a string name or a
 * string id normalize their input and pass it to the virtual overload with a nullable long id.
 * That overload holds a single switch over exact class names and hands each case to a private
 * helper. Each helper either returns string.Empty or joins a base path from
 * ScreenResolver.GetApplicationBasePath for one application with a fixed "/Area/Controller/Index"
 * segment. No fields are held, so calls can come in any order, and an override of the virtual
 * overload changes what every entry point returns.
 */
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    /// <summary>
    /// Resolve the URL of a for a givent entity
    /// </summary>
    public abstract class NIEManagementResolverGenerated : INIEManagementResolver
    {
        /// <summary>
        /// Entry point for callers that have no id. It forwards with a null id, so the result is
        /// whatever the virtual overload returns for p_className alone.
        /// </summary>
        public string GetURL(string p_className)
        {
            // The cast to long? is required because a bare null converts to both string and long?,
            // so GetURL(null, p_className) would be ambiguous between the two-argument overloads
            // and would not compile. The cast also keeps the call from landing in the string-id
            // overload.
            return GetURL((long?)null, p_className);
        }

        /// <summary>
        /// Accepts an id as text and turns it into the nullable long the virtual overload expects.
        /// A parse failure is not treated as an error; the id is simply dropped and resolution goes
        /// on by class name.
        /// </summary>
        public string GetURL(string p_id, string p_className)
        {

            // TryParse writes id on every call and sets it to 0 when parsing fails. That 0 is
            // never forwarded, because the failure branch passes null instead, which keeps an
            // unparsable id apart from a real "0".
            long id = 0;
            // long.TryParse uses integer style with the current culture. " -7 " and "42" succeed,
            // while null, "", "abc", "4.5" and "99999999999999999999" (above long.MaxValue) all
            // return false without throwing.
            if (long.TryParse(p_id, out id))
            {
                // For example, p_id "42" arrives here as 42L, so the virtual overload receives
                // (42, p_className). "0" also takes this branch and is passed as 0, not as null.
                return GetURL(id, p_className);
            }
            // Reached for any text that does not parse. The call then becomes the same one
            // GetURL(p_className) makes, so a bad id degrades to a name-only lookup instead of
            // failing.
            return GetURL((long?)null, p_className);
        }
        /// <summary>
        /// Both non-virtual overloads above end here, so a derived class that overrides this method
        /// changes the result of all three entry points, including calls made with a string id. The
        /// switch chooses the helper from p_className alone, so in this implementation GetURL("42",
        /// name) and GetURL(name) return the same string.
        /// </summary>
        public virtual string GetURL(long? p_id, string p_className)
        {
            // Matching is ordinal and case-sensitive on the full namespace-qualified name.
            // "Fenlalio.Translator.Entities.Core.Language" hits a case, but a lowercase variant, a
            // short name such as "Language", or a null p_className falls through to default. Case
            // labels must be unique, so a new entity needs its own full name here plus a matching
            // private helper.
            switch (p_className)
            {
                // Each case makes one call to a private helper and returns its result directly.
                // The helper, not the case, chooses the target application and the relative path.
                case "Fenlalio.CommonLibrary.Entities.Alerts.HomePageAlert":
                    return GetFenlalio_CommonLibrary_Entities_Alerts_HomePageAlertURL();
                case "Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformResource":
                    return GetFenlalio_CommonLibrary_Entities_AppProfiles_CompanyPlatformResourceURL();
                case "Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfile":
                    return GetFenlalio_CommonLibrary_Entities_AppProfiles_ApplicationUserProfileURL();
                case "Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcess":
                    return GetFenlalio_CommonLibrary_Entities_Batchinput_BatchInputProcessURL();
                case "Fenlalio.CommonLibrary.Entities.Common.MetaObjectContext":
                    return GetFenlalio_CommonLibrary_Entities_Common_MetaObjectContextURL();
                case "Fenlalio.CommonLibrary.Entities.Common.ContentItem":
                    return GetFenlalio_CommonLibrary_Entities_Common_ContentItemURL();
                case "Fenlalio.CommonLibrary.Entities.Documents.FileExtension":
                    return GetFenlalio_CommonLibrary_Entities_Documents_FileExtensionURL();
                case "Fenlalio.CommonLibrary.Entities.Documents.Document":
                    return GetFenlalio_CommonLibrary_Entities_Documents_DocumentURL();
                // DocumentAsync is a separate case from Document and its helper resolves to a
                // different application and screen, so the two names are not interchangeable.
                case "Fenlalio.CommonLibrary.Entities.Documents.DocumentAsync":
                    return GetFenlalio_CommonLibrary_Entities_Documents_DocumentAsyncURL();
                case "Fenlalio.CommonLibrary.Entities.Importexport.ImpExpConfig":
                    return GetFenlalio_CommonLibrary_Entities_Importexport_ImpExpConfigURL();
                case "Fenlalio.CommonLibrary.Entities.Messages.MessageTemplate":
                    return GetFenlalio_CommonLibrary_Entities_Messages_MessageTemplateURL();
                case "Fenlalio.CommonLibrary.Entities.Messages.Message":
                    return GetFenlalio_CommonLibrary_Entities_Messages_MessageURL();
                case "Fenlalio.CommonLibrary.Entities.Selfmonitoring.JobReport":
                    return GetFenlalio_CommonLibrary_Entities_Selfmonitoring_JobReportURL();
                case "Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt":
                    return GetFenlalio_CommonLibrary_Entities_Vortalreceiver_FenlalioReceiptURL();
                case "AlneDex.CommonBusiness.Entities.Events.EmailTemplate":
                    return GetAlneDex_CommonBusiness_Entities_Events_EmailTemplateURL();
                case "AlneDex.CommonBusiness.Entities.Events.EmailContent":
                    return GetAlneDex_CommonBusiness_Entities_Events_EmailContentURL();
                case "AlneDex.CommonBusiness.Entities.Events.EventSubscription":
                    return GetAlneDex_CommonBusiness_Entities_Events_EventSubscriptionURL();
                case "Fenlalio.Translator.Entities.Core.Language":
                    return GetFenlalio_Translator_Entities_Core_LanguageURL();
                case "Fenlalio.Translator.Entities.Core.SentenceGroup":
                    return GetFenlalio_Translator_Entities_Core_SentenceGroupURL();
                case "Fenlalio.Translator.Entities.Core.HorizontalLanguage":
                    return GetFenlalio_Translator_Entities_Core_HorizontalLanguageURL();
                case "Fenlalio.ReferenceData.Entities.Core.ReferenceDataManager":
                    return GetFenlalio_ReferenceData_Entities_Core_ReferenceDataManagerURL();
                case "AlneDex.Entities.Community.Administration.Portal":
                    return GetAlneDex_Entities_Community_Administration_PortalURL();
                case "AlneDex.Entities.Community.Administration.Market":
                    return GetAlneDex_Entities_Community_Administration_MarketURL();
                case "AlneDex.Entities.Community.Administration.TermsOfUse":
                    return GetAlneDex_Entities_Community_Administration_TermsOfUseURL();
                case "AlneDex.Entities.Community.Administration.Skin":
                    return GetAlneDex_Entities_Community_Administration_SkinURL();
                case "AlneDex.Entities.Community.Administrativedocuments.AdministrativeDocumentTemplate":
                    return GetAlneDex_Entities_Community_Administrativedocuments_AdministrativeDocumentTemplateURL();
                case "AlneDex.Entities.Community.Administrativedocuments.AdministrativeDossierTemplate":
                    return GetAlneDex_Entities_Community_Administrativedocuments_AdministrativeDossierTemplateURL();
                case "AlneDex.Entities.Community.Advertising.AdCampaign":
                    return GetAlneDex_Entities_Community_Advertising_AdCampaignURL();
                case "AlneDex.Entities.Community.Advertising.AdZone":
                    return GetAlneDex_Entities_Community_Advertising_AdZoneURL();
                case "AlneDex.Entities.Community.Advertising.AdType":
                    return GetAlneDex_Entities_Community_Advertising_AdTypeURL();
                case "AlneDex.Entities.Community.Advertising.SmartyTip":
                    return GetAlneDex_Entities_Community_Advertising_SmartyTipURL();
                case "AlneDex.Entities.Community.Advertising.AdInstance":
                    return GetAlneDex_Entities_Community_Advertising_AdInstanceURL();
                case "AlneDex.Entities.Community.Categories.CategoriesGroup":
                    return GetAlneDex_Entities_Community_Categories_CategoriesGroupURL();
                case "AlneDex.Entities.Community.Certificatekb.FenlalioCALogging":
                    return GetAlneDex_Entities_Community_Certificatekb_FenlalioCALoggingURL();
                // The short name RecognizedCertificate also appears under Fenlalio.Receiver near
                // the end of the switch. Both cases are needed because matching uses the full
                // name, and their helpers build identical URLs.
                case "AlneDex.Entities.Community.Certificatekb.RecognizedCertificate":
                    return GetAlneDex_Entities_Community_Certificatekb_RecognizedCertificateURL();
                case "AlneDex.Entities.Community.Common.ErrorMessage":
                    return GetAlneDex_Entities_Community_Common_ErrorMessageURL();
                case "AlneDex.Entities.Community.Companies.Company":
                    return GetAlneDex_Entities_Community_Companies_CompanyURL();
                case "AlneDex.Entities.Community.Companies.CompanyType":
                    return GetAlneDex_Entities_Community_Companies_CompanyTypeURL();
                case "AlneDex.Entities.Community.Companies.CompanyRegistryConfig":
                    return GetAlneDex_Entities_Community_Companies_CompanyRegistryConfigURL();
                case "AlneDex.Entities.Community.Companies.CompanyTypeProfile":
                    return GetAlneDex_Entities_Community_Companies_CompanyTypeProfileURL();
                case "AlneDex.Entities.Community.Companies.CompanyRegistrationConfirmation":
                    return GetAlneDex_Entities_Community_Companies_CompanyRegistrationConfirmationURL();
                case "AlneDex.Entities.Community.Directory.CompanyFeedback":
                    return GetAlneDex_Entities_Community_Directory_CompanyFeedbackURL();
                case "AlneDex.Entities.Community.Help.HelpManager":
                    return GetAlneDex_Entities_Community_Help_HelpManagerURL();
                case "AlneDex.Entities.Community.Interests.Interest":
                    return GetAlneDex_Entities_Community_Interests_InterestURL();
                case "AlneDex.Entities.Community.Operations.PublicOperation":
                    return GetAlneDex_Entities_Community_Operations_PublicOperationURL();
                case "AlneDex.Entities.Community.Operations.OperationType":
                    return GetAlneDex_Entities_Community_Operations_OperationTypeURL();
                case "AlneDex.Entities.Community.Rides.Ride":
                    return GetAlneDex_Entities_Community_Rides_RideURL();
                case "AlneDex.Entities.Community.SimpleQuestionnaire.CompanyEvaluationInstance":
                    return GetAlneDex_Entities_Community_SimpleQuestionnaire_CompanyEvaluationInstanceURL();
                case "AlneDex.Entities.Community.SimpleQuestionnaire.CompanyEvaluationQuestionnaire":
                    return GetAlneDex_Entities_Community_SimpleQuestionnaire_CompanyEvaluationQuestionnaireURL();
                case "AlneDex.Entities.Community.SupportData.DocClassification":
                    return GetAlneDex_Entities_Community_SupportData_DocClassificationURL();
                case "AlneDex.Entities.Community.SupportData.DocumentsTypeClass":
                    return GetAlneDex_Entities_Community_SupportData_DocumentsTypeClassURL();
                case "AlneDex.Entities.Community.SupportData.SupportDataManager":
                    return GetAlneDex_Entities_Community_SupportData_SupportDataManagerURL();
                case "AlneDex.Entities.Community.Tendering.Holiday":
                    return GetAlneDex_Entities_Community_Tendering_HolidayURL();
                case "AlneDex.Entities.Community.Tendering.OpportunitiesWidgetConfig":
                    return GetAlneDex_Entities_Community_Tendering_OpportunitiesWidgetConfigURL();
                case "AlneDex.Entities.Community.Tendering.PublicityAmendment":
                    return GetAlneDex_Entities_Community_Tendering_PublicityAmendmentURL();
                case "AlneDex.Entities.Community.Tendering.ContractNotice":
                    return GetAlneDex_Entities_Community_Tendering_ContractNoticeURL();
                case "AlneDex.Entities.Community.Tendering.PageRedirection":
                    return GetAlneDex_Entities_Community_Tendering_PageRedirectionURL();
                case "AlneDex.Entities.Community.Tsaproxy.TSARule":
                    return GetAlneDex_Entities_Community_Tsaproxy_TSARuleURL();
                // TSAProvider also has a Fenlalio.Receiver case further down. The two helpers
                // return the same string.
                case "AlneDex.Entities.Community.Tsaproxy.TSAProvider":
                    return GetAlneDex_Entities_Community_Tsaproxy_TSAProviderURL();
                case "AlneDex.Entities.Community.Users.User":
                    return GetAlneDex_Entities_Community_Users_UserURL();
                case "AlneDex.Entities.Community.Users.CertificateRequest":
                    return GetAlneDex_Entities_Community_Users_CertificateRequestURL();
                case "AlneDex.Entities.Community.Users.Membership":
                    return GetAlneDex_Entities_Community_Users_MembershipURL();
                case "AlneDex.Entities.Community.Users.BlockingPolicy":
                    return GetAlneDex_Entities_Community_Users_BlockingPolicyURL();
                case "AlneDex.Entities.Community.Users.PasswordPolicy":
                    return GetAlneDex_Entities_Community_Users_PasswordPolicyURL();
                case "AlneDex.Entities.Community.Users.AdminIp":
                    return GetAlneDex_Entities_Community_Users_AdminIpURL();
                case "AlneDex.Entities.Community.Videotutorial.VideoTutorial":
                    return GetAlneDex_Entities_Community_Videotutorial_VideoTutorialURL();
                case "AlneDex.Entities.Marketplace.Administrativedocuments.AdministrativeDocument":
                    return GetAlneDex_Entities_Marketplace_Administrativedocuments_AdministrativeDocumentURL();
                case "AlneDex.Entities.Marketplace.App.AnnualPurchasingPlan":
                    return GetAlneDex_Entities_Marketplace_App_AnnualPurchasingPlanURL();
                case "AlneDex.Entities.Marketplace.Businessunits.BusinessUnit":
                    return GetAlneDex_Entities_Marketplace_Businessunits_BusinessUnitURL();
                case "AlneDex.Entities.Marketplace.Catalogs.PriceList":
                    return GetAlneDex_Entities_Marketplace_Catalogs_PriceListURL();
                case "AlneDex.Entities.Marketplace.Catalogs.TrainingScope":
                    return GetAlneDex_Entities_Marketplace_Catalogs_TrainingScopeURL();
                case "AlneDex.Entities.Marketplace.Catalogs.ShoppingCart":
                    return GetAlneDex_Entities_Marketplace_Catalogs_ShoppingCartURL();
                case "AlneDex.Entities.Marketplace.Catalogs.Offer":
                    return GetAlneDex_Entities_Marketplace_Catalogs_OfferURL();
                case "AlneDex.Entities.Marketplace.Catalogs.TrainingLocation":
                    return GetAlneDex_Entities_Marketplace_Catalogs_TrainingLocationURL();
                case "AlneDex.Entities.Marketplace.Catalogs.Catalog":
                    return GetAlneDex_Entities_Marketplace_Catalogs_CatalogURL();
                case "AlneDex.Entities.Marketplace.Catalogs.TrainingSession":
                    return GetAlneDex_Entities_Marketplace_Catalogs_TrainingSessionURL();
                case "AlneDex.Entities.Marketplace.Common.MarketplaceContentItem":
                    return GetAlneDex_Entities_Marketplace_Common_MarketplaceContentItemURL();
                case "AlneDex.Entities.Marketplace.Companies.Recommendation":
                    return GetAlneDex_Entities_Marketplace_Companies_RecommendationURL();
                case "AlneDex.Entities.Marketplace.Crm.Lead":
                    return GetAlneDex_Entities_Marketplace_Crm_LeadURL();
                // Crm.Account and PaymentGateway.Core.Account are different cases despite the
                // shared short name, and both helpers return string.Empty.
                case "AlneDex.Entities.Marketplace.Crm.Account":
                    return GetAlneDex_Entities_Marketplace_Crm_AccountURL();
                case "AlneDex.Entities.Marketplace.Crm.Ticket":
                    return GetAlneDex_Entities_Marketplace_Crm_TicketURL();
                case "AlneDex.Entities.Marketplace.DataSheet.DataSheetTemplate":
                    return GetAlneDex_Entities_Marketplace_DataSheet_DataSheetTemplateURL();
                case "AlneDex.Entities.Marketplace.Eauctions.EAuctionInvitation":
                    return GetAlneDex_Entities_Marketplace_Eauctions_EAuctionInvitationURL();
                case "AlneDex.Entities.Marketplace.Eauctions.EAuctionRequest":
                    return GetAlneDex_Entities_Marketplace_Eauctions_EAuctionRequestURL();
                case "AlneDex.Entities.Marketplace.Guaranting.PaymentMap":
                    return GetAlneDex_Entities_Marketplace_Guaranting_PaymentMapURL();
                case "AlneDex.Entities.Marketplace.Guaranting.BuyerGuarantingContract":
                    return GetAlneDex_Entities_Marketplace_Guaranting_BuyerGuarantingContractURL();
                case "AlneDex.Entities.Marketplace.Office.PDocPrintTemplate":
                    return GetAlneDex_Entities_Marketplace_Office_PDocPrintTemplateURL();
                case "AlneDex.Entities.Marketplace.Operations.Operation":
                    return GetAlneDex_Entities_Marketplace_Operations_OperationURL();
                case "AlneDex.Entities.Marketplace.PlatformAlerts.PlatformAlert":
                    return GetAlneDex_Entities_Marketplace_PlatformAlerts_PlatformAlertURL();
                case "AlneDex.Entities.Marketplace.PlatformAlerts.PlatformAlertUserTrace":
                    return GetAlneDex_Entities_Marketplace_PlatformAlerts_PlatformAlertUserTraceURL();
                case "AlneDex.Entities.Marketplace.ProcedureProfile.ProcedureTypeValidationCatalog":
                    return GetAlneDex_Entities_Marketplace_ProcedureProfile_ProcedureTypeValidationCatalogURL();
                case "AlneDex.Entities.Marketplace.ProcedureProfile.ProcedureDocumentsCatalog":
                    return GetAlneDex_Entities_Marketplace_ProcedureProfile_ProcedureDocumentsCatalogURL();
                case "AlneDex.Entities.Marketplace.ProcedureProfile.ProcedureProfileInstance":
                    return GetAlneDex_Entities_Marketplace_ProcedureProfile_ProcedureProfileInstanceURL();
                case "AlneDex.Entities.Marketplace.ProcedureProfile.ProcedureProfileCatalog":
                    return GetAlneDex_Entities_Marketplace_ProcedureProfile_ProcedureProfileCatalogURL();
                case "AlneDex.Entities.Marketplace.ProcedureTeams.ProcedureTeam":
                    return GetAlneDex_Entities_Marketplace_ProcedureTeams_ProcedureTeamURL();
                case "AlneDex.Entities.Marketplace.ProcedureTeams.UsersGroup":
                    return GetAlneDex_Entities_Marketplace_ProcedureTeams_UsersGroupURL();
                case "AlneDex.Entities.Marketplace.Reporting.ReportBranding":
                    return GetAlneDex_Entities_Marketplace_Reporting_ReportBrandingURL();
                case "AlneDex.Entities.Marketplace.Reporting.ReportCatalog":
                    return GetAlneDex_Entities_Marketplace_Reporting_ReportCatalogURL();
                case "AlneDex.Entities.Marketplace.TenderingSupport.WeightingModel":
                    return GetAlneDex_Entities_Marketplace_TenderingSupport_WeightingModelURL();
                case "AlneDex.Entities.Marketplace.TenderingSupport.MathFunction":
                    return GetAlneDex_Entities_Marketplace_TenderingSupport_MathFunctionURL();
                case "AlneDex.Entities.Marketplace.TenderingSupport.RelativeEvaluationScale":
                    return GetAlneDex_Entities_Marketplace_TenderingSupport_RelativeEvaluationScaleURL();
                case "AlneDex.Entities.Marketplace.TenderingSupport.EvaluationTeam":
                    return GetAlneDex_Entities_Marketplace_TenderingSupport_EvaluationTeamURL();
                case "AlneDex.Entities.Marketplace.TenderingSupport.Announcement":
                    return GetAlneDex_Entities_Marketplace_TenderingSupport_AnnouncementURL();
                case "AlneDex.Entities.Marketplace.TenderingSupport.EvaluationMatrix":
                    return GetAlneDex_Entities_Marketplace_TenderingSupport_EvaluationMatrixURL();
                case "AlneDex.Entities.Marketplace.TenderingSupport.EvaluationSystem":
                    return GetAlneDex_Entities_Marketplace_TenderingSupport_EvaluationSystemURL();
                case "AlneDex.Entities.Marketplace.Tendering.BuyerCatalog":
                    return GetAlneDex_Entities_Marketplace_Tendering_BuyerCatalogURL();
                case "AlneDex.Entities.Marketplace.Tendering.ProcedureRequest":
                    return GetAlneDex_Entities_Marketplace_Tendering_ProcedureRequestURL();
                case "AlneDex.Entities.Marketplace.Tendering.BuyerDossier":
                    return GetAlneDex_Entities_Marketplace_Tendering_BuyerDossierURL();
                case "AlneDex.Entities.Marketplace.Tendering.FinancialDocument":
                    return GetAlneDex_Entities_Marketplace_Tendering_FinancialDocumentURL();
                case "AlneDex.Entities.Marketplace.Tendering.UserTask":
                    return GetAlneDex_Entities_Marketplace_Tendering_UserTaskURL();
                case "AlneDex.Entities.Marketplace.Tendering.ProcurementContract":
                    return GetAlneDex_Entities_Marketplace_Tendering_ProcurementContractURL();
                case "AlneDex.Entities.Marketplace.Tendering.SupplierEvaluationQuest":
                    return GetAlneDex_Entities_Marketplace_Tendering_SupplierEvaluationQuestURL();
                case "AlneDex.Entities.Marketplace.Tendering.ReplyAnalysis":
                    return GetAlneDex_Entities_Marketplace_Tendering_ReplyAnalysisURL();
                case "AlneDex.Entities.Marketplace.Tendering.EvaluationSheet":
                    return GetAlneDex_Entities_Marketplace_Tendering_EvaluationSheetURL();
                case "AlneDex.Entities.Marketplace.Tendering.RequestAmendment":
                    return GetAlneDex_Entities_Marketplace_Tendering_RequestAmendmentURL();
                case "AlneDex.Entities.Marketplace.Tendering.FinancialDossier":
                    return GetAlneDex_Entities_Marketplace_Tendering_FinancialDossierURL();
                case "AlneDex.Entities.Marketplace.Tendering.Award":
                    return GetAlneDex_Entities_Marketplace_Tendering_AwardURL();
                case "AlneDex.Entities.Marketplace.Tendering.ComparativeAnalysis":
                    return GetAlneDex_Entities_Marketplace_Tendering_ComparativeAnalysisURL();
                case "AlneDex.Entities.Marketplace.Tendering.ProcedureReply":
                    return GetAlneDex_Entities_Marketplace_Tendering_ProcedureReplyURL();
                case "AlneDex.Entities.Marketplace.Tendering.OpportunityDossier":
                    return GetAlneDex_Entities_Marketplace_Tendering_OpportunityDossierURL();
                case "AlneDex.Entities.Marketplace.Tendering.SupplierEvaluation":
                    return GetAlneDex_Entities_Marketplace_Tendering_SupplierEvaluationURL();
                case "AlneDex.Entities.Marketplace.Tendering.SalesContract":
                    return GetAlneDex_Entities_Marketplace_Tendering_SalesContractURL();
                case "AlneDex.Entities.Marketplace.Tendering.ComparativeEvaluation":
                    return GetAlneDex_Entities_Marketplace_Tendering_ComparativeEvaluationURL();
                case "AlneDex.Entities.Marketplace.Users.Invitation":
                    return GetAlneDex_Entities_Marketplace_Users_InvitationURL();
                case "AlneDex.Entities.Marketplace.Workflow.ApprovalWorkflow":
                    return GetAlneDex_Entities_Marketplace_Workflow_ApprovalWorkflowURL();
                case "AlneDex.PaymentGateway.Entities.Core.Channel":
                    return GetAlneDex_PaymentGateway_Entities_Core_ChannelURL();
                case "AlneDex.PaymentGateway.Entities.Core.Account":
                    return GetAlneDex_PaymentGateway_Entities_Core_AccountURL();
                case "AlneDex.PaymentGateway.Entities.Core.PaymentNote":
                    return GetAlneDex_PaymentGateway_Entities_Core_PaymentNoteURL();
                case "Fenlalio.Receiver.Entities.Certificatekb.RecognizedCertificate":
                    return GetFenlalio_Receiver_Entities_Certificatekb_RecognizedCertificateURL();
                case "Fenlalio.Receiver.Entities.Tsaproxy.TSAProvider":
                    return GetFenlalio_Receiver_Entities_Tsaproxy_TSAProviderURL();
                // Unknown names end here with string.Empty, the same value that several helpers
                // return for known entities without a screen, so a caller cannot tell the two
                // apart from the result. String concatenation never yields null, so no path in
                // this class returns null; callers should test for an empty string.
                default:
                    return string.Empty;

            }
        }
        /// <summary>
        /// The Fenlalio.CommonLibrary entities do not share one application. This one is pinned to
        /// Marketplace, while several helpers below resolve against the current release. The route
        /// uses the Common area.
        /// </summary>
        private string GetFenlalio_CommonLibrary_Entities_Alerts_HomePageAlertURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Common/HomePageAlertsManagement/Index";
        }

        /// <summary>
        /// The entity is in the AppProfiles namespace, but the screen is in the Companies area of
        /// the Marketplace application, so the route cannot be derived from the namespace.
        /// </summary>
        private string GetFenlalio_CommonLibrary_Entities_AppProfiles_CompanyPlatformResourceURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Companies/CompanyPlatformResourceManagement/Index";
        }
        /// <summary>
        /// Passes CommonSettings.CurrentReleaseName instead of a fixed ApplicationNamesEnum value,
        /// so the base path is resolved at each call from that setting's current value. The
        /// controller is ApplicationProfileManagement, not a name built from
        /// ApplicationUserProfile.
        /// </summary>
        private string GetFenlalio_CommonLibrary_Entities_AppProfiles_ApplicationUserProfileURL()
        {
            return ScreenResolver.GetApplicationBasePath(CommonSettings.CurrentReleaseName) + "/AppProfiles/ApplicationProfileManagement/Index";
        }
        /// <summary>
        /// Also resolved against the current release. Here the area and the controller follow the
        /// namespace segment and the entity name directly.
        /// </summary>
        private string GetFenlalio_CommonLibrary_Entities_Batchinput_BatchInputProcessURL()
        {
            return ScreenResolver.GetApplicationBasePath(CommonSettings.CurrentReleaseName) + "/Batchinput/BatchInputProcessManagement/Index";
        }
        /// <summary>
        /// Current-release base path. The controller drops the Meta prefix of the class name and
        /// becomes ObjectContextManagement.
        /// </summary>
        private string GetFenlalio_CommonLibrary_Entities_Common_MetaObjectContextURL()
        {
            return ScreenResolver.GetApplicationBasePath(CommonSettings.CurrentReleaseName) + "/Common/ObjectContextManagement/Index";
        }
        /// <summary>
        /// Current-release base path in the Common area. MarketplaceContentItem further down points
        /// to a store screen in a different application instead.
        /// </summary>
        private string GetFenlalio_CommonLibrary_Entities_Common_ContentItemURL()
        {
            return ScreenResolver.GetApplicationBasePath(CommonSettings.CurrentReleaseName) + "/Common/ContentItemManagement/Index";
        }
        /// <summary>
        /// Current-release base path. The relative part begins with '/', so the value from
        /// GetApplicationBasePath is joined without a separator being added here.
        /// </summary>
        private string GetFenlalio_CommonLibrary_Entities_Documents_FileExtensionURL()
        {
            return ScreenResolver.GetApplicationBasePath(CommonSettings.CurrentReleaseName) + "/Documents/FileExtensionManagement/Index";
        }
        /// <summary>
        /// Current-release base path for the plain Document entity. Its async counterpart just
        /// below resolves elsewhere.
        /// </summary>
        private string GetFenlalio_CommonLibrary_Entities_Documents_DocumentURL()
        {
            return ScreenResolver.GetApplicationBasePath(CommonSettings.CurrentReleaseName) + "/Documents/DocumentManagement/Index";
        }
        /// <summary>
        /// Unlike Document above, this uses the fixed Marketplace application instead of the
        /// current release. The screen is AsynchronousDownloadsManagement in the Common area.
        /// </summary>
        private string GetFenlalio_CommonLibrary_Entities_Documents_DocumentAsyncURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Common/AsynchronousDownloadsManagement/Index";
        }
        /// <summary>
        /// Last of the current-release helpers in this group. Its area, Importexport, matches the
        /// namespace segment.
        /// </summary>
        private string GetFenlalio_CommonLibrary_Entities_Importexport_ImpExpConfigURL()
        {
            return ScreenResolver.GetApplicationBasePath(CommonSettings.CurrentReleaseName) + "/Importexport/ImpExpConfigManagement/Index";
        }
        /// <summary>
        /// MessageTemplate is fixed to Marketplace, whereas the Message entity just below has no
        /// screen at all.
        /// </summary>
        private string GetFenlalio_CommonLibrary_Entities_Messages_MessageTemplateURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Messages/MessageTemplateManagement/Index";
        }
        /// <summary>
        /// Message has no screen. It returns the same empty string as the switch default, so a
        /// caller gets no link.
        /// </summary>
        private string GetFenlalio_CommonLibrary_Entities_Messages_MessageURL()
        {
            return string.Empty;
        }
        /// <summary>
        /// JobReport goes to the Community application, Jobs area, JobManagement controller. None
        /// of these come from the Selfmonitoring namespace segment.
        /// </summary>
        private string GetFenlalio_CommonLibrary_Entities_Selfmonitoring_JobReportURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Jobs/JobManagement/Index";
        }
        /// <summary>
        /// Resolved against FenlalioReceiver. The screen is ReceiptManagement under a Tendering
        /// area, although the namespace segment is Vortalreceiver.
        /// </summary>
        private string GetFenlalio_CommonLibrary_Entities_Vortalreceiver_FenlalioReceiptURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/ReceiptManagement/Index";
        }
        /// <summary>
        /// CommonBusiness event entities resolve to the Community application under an Events area.
        /// </summary>
        private string GetAlneDex_CommonBusiness_Entities_Events_EmailTemplateURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Events/EmailTemplateManagement/Index";
        }
        /// <summary>
        /// Same application and area as EmailTemplate above; only the controller differs.
        /// </summary>
        private string GetAlneDex_CommonBusiness_Entities_Events_EmailContentURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Events/EmailContentManagement/Index";
        }
        /// <summary>
        /// EventSubscription has a case but no screen, so it yields string.Empty just like an
        /// unrecognized name.
        /// </summary>
        private string GetAlneDex_CommonBusiness_Entities_Events_EventSubscriptionURL()
        {
            return string.Empty;
        }
        /// <summary>
        /// Translator entities use the Translator application's base path with a Core area.
        /// </summary>
        private string GetFenlalio_Translator_Entities_Core_LanguageURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Translator) + "/Core/LanguageManagement/Index";
        }
        /// <summary>
        /// SentenceGroup maps to the GroupLanguageManagement controller, whose name is not derived
        /// from the entity name.
        /// </summary>
        private string GetFenlalio_Translator_Entities_Core_SentenceGroupURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Translator) + "/Core/GroupLanguageManagement/Index";
        }
        /// <summary>
        /// HorizontalLanguage returns string.Empty, so Language and SentenceGroup are the only
        /// Translator entities here that produce a link.
        /// </summary>
        private string GetFenlalio_Translator_Entities_Core_HorizontalLanguageURL()
        {
            return string.Empty;
        }
        /// <summary>
        /// This ReferenceData entity routes into the Community application. The area keeps the
        /// ReferenceData name, and the controller drops the trailing Manager.
        /// </summary>
        private string GetFenlalio_ReferenceData_Entities_Core_ReferenceDataManagerURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/ReferenceData/ReferenceDataManagement/Index";
        }
        /// <summary>
        /// From here the AlneDex.Entities.Community helpers target the Community application unless
        /// they return string.Empty. Interest, PublicOperation and DocClassification are the
        /// exceptions and go to Marketplace.
        /// </summary>
        private string GetAlneDex_Entities_Community_Administration_PortalURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Administration/PortalManagement/Index";
        }
        /// <summary>
        /// For example, if the Community base path were B, this returns B +
        /// "/Administration/MarketManagement/Index". No id or query string is appended.
        /// </summary>
        private string GetAlneDex_Entities_Community_Administration_MarketURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Administration/MarketManagement/Index";
        }
        /// <summary>
        /// Follows the same Community/Administration pattern, with the entity name used verbatim in
        /// the controller.
        /// </summary>
        private string GetAlneDex_Entities_Community_Administration_TermsOfUseURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Administration/TermsOfUseManagement/Index";
        }
        /// <summary>
        /// Same Community/Administration pattern as the three helpers above.
        /// </summary>
        private string GetAlneDex_Entities_Community_Administration_SkinURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Administration/SkinManagement/Index";
        }
        /// <summary>
        /// The Administrativedocuments templates are Community screens. The AdministrativeDocument
        /// entity in the Marketplace namespace below resolves to a Marketplace versions screen
        /// instead.
        /// </summary>
        private string GetAlneDex_Entities_Community_Administrativedocuments_AdministrativeDocumentTemplateURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Administrativedocuments/AdministrativeDocumentTemplateManagement/Index";
        }
        /// <summary>
        /// The dossier counterpart to the document template above, with the same application and
        /// area.
        /// </summary>
        private string GetAlneDex_Entities_Community_Administrativedocuments_AdministrativeDossierTemplateURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Administrativedocuments/AdministrativeDossierTemplateManagement/Index";
        }
        /// <summary>
        /// The five Advertising helpers share the Community application and the Advertising area
        /// and differ only in the controller.
        /// </summary>
        private string GetAlneDex_Entities_Community_Advertising_AdCampaignURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Advertising/AdCampaignManagement/Index";
        }
        private string GetAlneDex_Entities_Community_Advertising_AdZoneURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Advertising/AdZoneManagement/Index";
        }
        private string GetAlneDex_Entities_Community_Advertising_AdTypeURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Advertising/AdTypeManagement/Index";
        }
        /// <summary>
        /// SmartyTip sits in the Advertising area although its name has no Ad prefix, and its
        /// controller keeps the entity name.
        /// </summary>
        private string GetAlneDex_Entities_Community_Advertising_SmartyTipURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Advertising/SmartyTipManagement/Index";
        }
        private string GetAlneDex_Entities_Community_Advertising_AdInstanceURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Advertising/AdInstanceManagement/Index";
        }
        /// <summary>
        /// The controller is CategoriesGroupsManagement, with a plural Groups, so it does not match
        /// the entity name CategoriesGroup exactly.
        /// </summary>
        private string GetAlneDex_Entities_Community_Categories_CategoriesGroupURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Categories/CategoriesGroupsManagement/Index";
        }
        /// <summary>
        /// The screen is FenlalioCAManagement, not a Logging screen, despite the entity name.
        /// </summary>
        private string GetAlneDex_Entities_Community_Certificatekb_FenlalioCALoggingURL()
        {
            // Community application, Certificatekb area, the same area that RecognizedCertificate
            // uses just below.
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Certificatekb/FenlalioCAManagement/Index";
        }
        /// <summary>
        /// Builds the same URL as the Fenlalio.Receiver RecognizedCertificate helper near the end.
        /// Changing one leaves the other pointing at the old screen.
        /// </summary>
        private string GetAlneDex_Entities_Community_Certificatekb_RecognizedCertificateURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Certificatekb/RecognizedCertificateManagement/Index";
        }
        /// <summary>
        /// ErrorMessage is in the Common namespace segment, but its screen is in the AdvancedAdmin
        /// area.
        /// </summary>
        private string GetAlneDex_Entities_Community_Common_ErrorMessageURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/AdvancedAdmin/ErrorMessageManagement/Index";
        }
        /// <summary>
        /// Company maps to CompaniesManagement, plural, unlike the singular CompanyTypeManagement
        /// next to it.
        /// </summary>
        private string GetAlneDex_Entities_Community_Companies_CompanyURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Companies/CompaniesManagement/Index";
        }
        /// <summary>
        /// The Companies area also appears on Marketplace for other entities
        /// (CompanyPlatformResource, Interest, DocClassification, Recommendation), so a shared area
        /// name does not mean a shared application.
        /// </summary>
        private string GetAlneDex_Entities_Community_Companies_CompanyTypeURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Companies/CompanyTypeManagement/Index";
        }
        private string GetAlneDex_Entities_Community_Companies_CompanyRegistryConfigURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Companies/CompanyRegistryConfigManagement/Index";
        }
        private string GetAlneDex_Entities_Community_Companies_CompanyTypeProfileURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Companies/CompanyTypeProfileManagement/Index";
        }
        /// <summary>
        /// Community application, Companies area. The controller keeps the full entity name with a
        /// Management suffix.
        /// </summary>
        private string GetAlneDex_Entities_Community_Companies_CompanyRegistrationConfirmationURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Companies/CompanyRegistrationConfirmationManagement/Index";
        }
        /// <summary>
        /// CompanyFeedback has no screen and returns string.Empty.
        /// </summary>
        private string GetAlneDex_Entities_Community_Directory_CompanyFeedbackURL()
        {
            return string.Empty;
        }
        /// <summary>
        /// The controller HelpManagerManagement appends Management to an entity name that already
        /// ends in Manager.
        /// </summary>
        private string GetAlneDex_Entities_Community_Help_HelpManagerURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Help/HelpManagerManagement/Index";
        }
        /// <summary>
        /// Interest belongs to the Community namespace but resolves to the Marketplace application,
        /// Companies area.
        /// </summary>
        private string GetAlneDex_Entities_Community_Interests_InterestURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Companies/InterestManagement/Index";
        }
        /// <summary>
        /// PublicOperation targets Marketplace, while OperationType just below stays on Community,
        /// so the two Operations entities open in different applications.
        /// </summary>
        private string GetAlneDex_Entities_Community_Operations_PublicOperationURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Operations/PublicOperationManagement/Index";
        }
        /// <summary>
        /// Community application, Operations area.
        /// </summary>
        private string GetAlneDex_Entities_Community_Operations_OperationTypeURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Operations/OperationTypeManagement/Index";
        }
        /// <summary>
        /// Ride has no screen and returns string.Empty.
        /// </summary>
        private string GetAlneDex_Entities_Community_Rides_RideURL()
        {
            return string.Empty;
        }
        /// <summary>
        /// Both SimpleQuestionnaire entities return string.Empty, this one and the questionnaire
        /// helper below.
        /// </summary>
        private string GetAlneDex_Entities_Community_SimpleQuestionnaire_CompanyEvaluationInstanceURL()
        {
            return string.Empty;
        }
        private string GetAlneDex_Entities_Community_SimpleQuestionnaire_CompanyEvaluationQuestionnaireURL()
        {
            return string.Empty;
        }
        /// <summary>
        /// Marketplace application, Companies area. The controller is DocClassificationList rather
        /// than a Management controller.
        /// </summary>
        private string GetAlneDex_Entities_Community_SupportData_DocClassificationURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Companies/DocClassificationList/Index";
        }
        /// <summary>
        /// DocumentsTypeClass stays on Community in the SupportData area, unlike DocClassification
        /// above, which comes from the same namespace.
        /// </summary>
        private string GetAlneDex_Entities_Community_SupportData_DocumentsTypeClassURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/SupportData/DocumentsTypeClassManagement/Index";
        }
        /// <summary>
        /// SupportDataManager maps to SupportDataManagement, dropping the trailing Manager rather
        /// than doubling it as HelpManagerManagement does.
        /// </summary>
        private string GetAlneDex_Entities_Community_SupportData_SupportDataManagerURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/SupportData/SupportDataManagement/Index";
        }
        /// <summary>
        /// Tendering entities in the Community namespace resolve to Community. Most Marketplace
        /// Tendering entities further down go to FenlalioReceiver instead.
        /// </summary>
        private string GetAlneDex_Entities_Community_Tendering_HolidayURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Tendering/HolidayManagement/Index";
        }
        /// <summary>
        /// The controller is OpportunitiesWidgetManagement, without the Config suffix of the entity
        /// name.
        /// </summary>
        private string GetAlneDex_Entities_Community_Tendering_OpportunitiesWidgetConfigURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Tendering/OpportunitiesWidgetManagement/Index";
        }
        /// <summary>
        /// PublicityAmendment stays in the Community Tendering area. RequestAmendment, further
        /// down, resolves to FenlalioReceiver.
        /// </summary>
        private string GetAlneDex_Entities_Community_Tendering_PublicityAmendmentURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Tendering/PublicityAmendmentManagement/Index";
        }
        /// <summary>
        /// ContractNotice has no screen and returns string.Empty.
        /// </summary>
        private string GetAlneDex_Entities_Community_Tendering_ContractNoticeURL()
        {
            return string.Empty;
        }
        private string GetAlneDex_Entities_Community_Tendering_PageRedirectionURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Tendering/PageRedirectionManagement/Index";
        }
        /// <summary>
        /// The controller TSARulesManagement is plural, unlike the entity name TSARule.
        /// </summary>
        private string GetAlneDex_Entities_Community_Tsaproxy_TSARuleURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Tsaproxy/TSARulesManagement/Index";
        }
        /// <summary>
        /// Identical to the Fenlalio.Receiver TSAProvider helper at the end, so both class names
        /// open the same screen.
        /// </summary>
        private string GetAlneDex_Entities_Community_Tsaproxy_TSAProviderURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Tsaproxy/TSAProviderManagement/Index";
        }
        /// <summary>
        /// User has no screen and returns string.Empty, even though the other Users entities below
        /// have screens.
        /// </summary>
        private string GetAlneDex_Entities_Community_Users_UserURL()
        {
            return string.Empty;
        }
        private string GetAlneDex_Entities_Community_Users_CertificateRequestURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Users/CertificateRequestManagement/Index";
        }
        /// <summary>
        /// Membership maps to MembershipAdministrativeUserManagement, so the controller name is not
        /// built from the entity name alone.
        /// </summary>
        private string GetAlneDex_Entities_Community_Users_MembershipURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Users/MembershipAdministrativeUserManagement/Index";
        }
        /// <summary>
        /// The blocking and password policy helpers share the Users area on Community.
        /// </summary>
        private string GetAlneDex_Entities_Community_Users_BlockingPolicyURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Users/BlockingPolicyManagement/Index";
        }
        private string GetAlneDex_Entities_Community_Users_PasswordPolicyURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Users/PasswordPolicyManagement/Index";
        }
        /// <summary>
        /// The controller AdminIpsManagement is plural.
        /// </summary>
        private string GetAlneDex_Entities_Community_Users_AdminIpURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Users/AdminIpsManagement/Index";
        }
        /// <summary>
        /// This is the last Community-namespace helper. The Videotutorial area keeps the namespace
        /// segment's spelling.
        /// </summary>
        private string GetAlneDex_Entities_Community_Videotutorial_VideoTutorialURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Videotutorial/VideoTutorialManagement/Index";
        }
        /// <summary>
        /// The Marketplace AdministrativeDocument opens AdministrativeDossierDocumentVersions, a
        /// versions screen rather than a Management controller.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Administrativedocuments_AdministrativeDocumentURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Administrativedocuments/AdministrativeDossierDocumentVersions/Index";
        }
        /// <summary>
        /// AnnualPurchasingPlan is in the Marketplace namespace but resolves to FenlalioReceiver,
        /// App area.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_App_AnnualPurchasingPlanURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/App/AnnualPurchasingPlanManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_Businessunits_BusinessUnitURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Businessunits/BusinessUnitManagement/Index";
        }
        /// <summary>
        /// Catalog-family entities use Marketplace under a Catalogs area, except ShoppingCart
        /// below.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Catalogs_PriceListURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Catalogs/PriceListManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_Catalogs_TrainingScopeURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Catalogs/TrainingScopeManagement/Index";
        }
        /// <summary>
        /// ShoppingCart goes to the FenlalioStore application and a Store area, not to Catalogs on
        /// Marketplace.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Catalogs_ShoppingCartURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioStore) + "/Store/ShoppingCartManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_Catalogs_OfferURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Catalogs/OfferManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_Catalogs_TrainingLocationURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Catalogs/TrainingLocationManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_Catalogs_CatalogURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Catalogs/CatalogManagement/Index";
        }
        /// <summary>
        /// TrainingSession opens TrainingSessionScheduler, a scheduler screen rather than a
        /// Management controller.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Catalogs_TrainingSessionURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Catalogs/TrainingSessionScheduler/Index";
        }
        /// <summary>
        /// MarketplaceContentItem resolves to FenlalioStore's StoreContentItemManagement, not to
        /// the Common ContentItem screen near the top.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Common_MarketplaceContentItemURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioStore) + "/Store/StoreContentItemManagement/Index";
        }
        /// <summary>
        /// Marketplace application, Companies area.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Companies_RecommendationURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Companies/RecommendationManagement/Index";
        }
        /// <summary>
        /// Of the three Crm entities, Lead and Ticket have screens on Marketplace, and Account
        /// returns string.Empty.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Crm_LeadURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Crm/LeadManagement/Index";
        }
        /// <summary>
        /// The Crm Account returns string.Empty, as does the PaymentGateway Account near the end.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Crm_AccountURL()
        {
            return string.Empty;
        }
        private string GetAlneDex_Entities_Marketplace_Crm_TicketURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Crm/TicketManagement/Index";
        }
        /// <summary>
        /// DataSheetTemplate resolves to FenlalioReceiver, not Marketplace, despite its namespace.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_DataSheet_DataSheetTemplateURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/DataSheet/DataSheetTemplateManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_Eauctions_EAuctionInvitationURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Eauctions/EAuctionInvitationManagement/Index";
        }
        /// <summary>
        /// EAuctionRequest maps to EAuctionManagement, dropping Request from the controller name.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Eauctions_EAuctionRequestURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Eauctions/EAuctionManagement/Index";
        }
        /// <summary>
        /// PaymentMap has no screen and returns string.Empty.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Guaranting_PaymentMapURL()
        {
            return string.Empty;
        }
        /// <summary>
        /// BuyerGuarantingContract targets the Guaranting application, with a Contracts area and
        /// GuarantingContractManagement, which drops the Buyer prefix.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Guaranting_BuyerGuarantingContractURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Guaranting) + "/Contracts/GuarantingContractManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_Office_PDocPrintTemplateURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Office/PDocPrintTemplateManagement/Index";
        }
        /// <summary>
        /// The Marketplace Operation opens OperationManagement on Marketplace, in the same
        /// Operations area that the Community PublicOperation screen uses there.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Operations_OperationURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Operations/OperationManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_PlatformAlerts_PlatformAlertURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/PlatformAlerts/PlatformAlertManagement/Index";
        }
        /// <summary>
        /// The user-trace entity opens PlatformAlertUserHistory, a history screen rather than a
        /// Management controller.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_PlatformAlerts_PlatformAlertUserTraceURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/PlatformAlerts/PlatformAlertUserHistory/Index";
        }
        /// <summary>
        /// The four ProcedureProfile helpers resolve to FenlalioReceiver under the ProcedureProfile
        /// area and differ only in the controller.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_ProcedureProfile_ProcedureTypeValidationCatalogURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/ProcedureProfile/ProcedureTypeValidationCatalogManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_ProcedureProfile_ProcedureDocumentsCatalogURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/ProcedureProfile/ProcedureDocumentsCatalogManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_ProcedureProfile_ProcedureProfileInstanceURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/ProcedureProfile/ProcedureProfileInstanceManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_ProcedureProfile_ProcedureProfileCatalogURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/ProcedureProfile/ProcedureProfileCatalogManagement/Index";
        }
        /// <summary>
        /// ProcedureTeam has no screen, while UsersGroup from the same namespace does.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_ProcedureTeams_ProcedureTeamURL()
        {
            return string.Empty;
        }
        /// <summary>
        /// Marketplace application, ProcedureTeams area.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_ProcedureTeams_UsersGroupURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/ProcedureTeams/UsersGroupManagement/Index";
        }
        /// <summary>
        /// Both Reporting helpers resolve to Marketplace under a Reporting area.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Reporting_ReportBrandingURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Reporting/ReportBrandingManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_Reporting_ReportCatalogURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Reporting/ReportCatalogManagement/Index";
        }
        /// <summary>
        /// TenderingSupport entities are spread over several areas. WeightingModel, MathFunction,
        /// EvaluationMatrix and EvaluationSystem use Evaluation, RelativeEvaluationScale uses
        /// EvaluationScale, EvaluationTeam uses Teams, and only Announcement keeps
        /// TenderingSupport.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_TenderingSupport_WeightingModelURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Evaluation/WeightingModelManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_TenderingSupport_MathFunctionURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Evaluation/MathFunctionManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_TenderingSupport_RelativeEvaluationScaleURL()
        {
            // The EvaluationScale area is distinct from the Evaluation area used by its neighbors.
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/EvaluationScale/RelativeEvaluationScaleManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_TenderingSupport_EvaluationTeamURL()
        {
            // The Teams area holds this screen, although the entity is in TenderingSupport.
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Teams/EvaluationTeamManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_TenderingSupport_AnnouncementURL()
        {
            // This is the only TenderingSupport helper whose area matches its namespace segment.
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/TenderingSupport/AnnouncementManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_TenderingSupport_EvaluationMatrixURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Evaluation/EvaluationMatrixManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_TenderingSupport_EvaluationSystemURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Evaluation/EvaluationSystemManagement/Index";
        }
        /// <summary>
        /// FenlalioReceiver, Tendering area, as for most Marketplace Tendering entities below.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Tendering_BuyerCatalogURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/BuyerCatalogManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_Tendering_ProcedureRequestURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/ProcedureRequestManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_Tendering_BuyerDossierURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/BuyerDossierManagement/Index";
        }
        /// <summary>
        /// FinancialDocument has no screen and returns string.Empty.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Tendering_FinancialDocumentURL()
        {
            return string.Empty;
        }
        /// <summary>
        /// UserTask stays on the Marketplace application, unlike most of its Tendering neighbors.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Tendering_UserTaskURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Tendering/UserTaskManagement/Index";
        }
        /// <summary>
        /// ProcurementContract resolves to the ContractsManagement application, and it is the only
        /// helper here that uses it.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Tendering_ProcurementContractURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.ContractsManagement) + "/Tendering/ProcurementContractManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_Tendering_SupplierEvaluationQuestURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/SupplierEvaluationQuestManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_Tendering_ReplyAnalysisURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/ReplyAnalysisManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_Tendering_EvaluationSheetURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/EvaluationSheetManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_Tendering_RequestAmendmentURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/RequestAmendmentManagement/Index";
        }
        /// <summary>
        /// FinancialDossier has no screen and returns string.Empty, like FinancialDocument above.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Tendering_FinancialDossierURL()
        {
            return string.Empty;
        }
        private string GetAlneDex_Entities_Marketplace_Tendering_AwardURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/AwardManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_Tendering_ComparativeAnalysisURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/ComparativeAnalysisManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_Tendering_ProcedureReplyURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/ProcedureReplyManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_Tendering_OpportunityDossierURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/OpportunityDossierManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_Tendering_SupplierEvaluationURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/SupplierEvaluationManagement/Index";
        }
        /// <summary>
        /// SalesContract has no screen and returns string.Empty.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Tendering_SalesContractURL()
        {
            return string.Empty;
        }
        private string GetAlneDex_Entities_Marketplace_Tendering_ComparativeEvaluationURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/ComparativeEvaluationManagement/Index";
        }
        /// <summary>
        /// Marketplace application, Users area. The Community Users entities above use a Users area
        /// on Community instead.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Users_InvitationURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Users/InvitationManagement/Index";
        }
        private string GetAlneDex_Entities_Marketplace_Workflow_ApprovalWorkflowURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Workflow/ApprovalWorkflowManagement/Index";
        }
        /// <summary>
        /// PaymentGateway entities use the PaymentGateway application with a Core area.
        /// </summary>
        private string GetAlneDex_PaymentGateway_Entities_Core_ChannelURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.PaymentGateway) + "/Core/ChannelManagement/Index";
        }
        /// <summary>
        /// The PaymentGateway Account has no screen and returns string.Empty.
        /// </summary>
        private string GetAlneDex_PaymentGateway_Entities_Core_AccountURL()
        {
            return string.Empty;
        }
        /// <summary>
        /// PaymentNote opens SentPaymentNotesManagement, so the controller name is not built from
        /// the entity name.
        /// </summary>
        private string GetAlneDex_PaymentGateway_Entities_Core_PaymentNoteURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.PaymentGateway) + "/Core/SentPaymentNotesManagement/Index";
        }
        /// <summary>
        /// The Receiver RecognizedCertificate points at the Community Certificatekb screen and
        /// produces the same string as the AlneDex.Entities.Community helper.
        /// </summary>
        private string GetFenlalio_Receiver_Entities_Certificatekb_RecognizedCertificateURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Certificatekb/RecognizedCertificateManagement/Index";
        }
        /// <summary>
        /// Produces the same string as the Community TSAProvider helper. The Receiver namespace
        /// does not route to FenlalioReceiver here.
        /// </summary>
        private string GetFenlalio_Receiver_Entities_Tsaproxy_TSAProviderURL()
        {
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Tsaproxy/TSAProviderManagement/Index";
        }
    }
}
