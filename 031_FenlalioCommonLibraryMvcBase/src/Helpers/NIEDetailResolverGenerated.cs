/*
 * Turns an entity's numeric ID and its fully qualified class name into the URL of the page that
 * shows that entity. It can also carry along a link back to the page the user came from. The
 * string-ID overloads validate and parse the ID, and all four GetURL overloads end in the virtual
 * GetURL taking a long, whose switch picks one private builder per class name. A builder that has
 * a page joins the base path ScreenResolver reports for one application with a fixed
 * controller/action path, then hands it to GetURLWithParameters, which appends the Id value and
 * the encoded previous-context URL and label. Unknown class names, and names whose builder has no
 * page, yield an empty string rather than an exception. The class declares no fields, so its
 * methods can be called in any order.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;


    /// <summary>
    /// Abstract, so a concrete resolver must derive from it. A derived class can override
    /// GetURL(long, ...) to add or change mappings, and GetURLWithParameters to change the query
    /// format for every builder at once. The per-entity builders are private and cannot be reached
    /// from a derived class, so an override that still wants an existing mapping has to call
    /// base.GetURL for it.
    /// </summary>
    public abstract class NIEDetailResolverGenerated : INIEDetailResolver
    {
        /// <summary>
        /// Rejects a null, empty or whitespace-only ID with ArgumentException before parsing,
        /// because long.Parse would otherwise fail with a less specific exception. long.Parse with
        /// its default style accepts surrounding whitespace and a sign, so " 42 " parses to 42. It
        /// throws FormatException for text such as "12a" and OverflowException beyond the range of
        /// long. The call is forwarded with no previous context, so "42" and a known class name
        /// give a URL ending in "?Id=42" and nothing more.
        /// </summary>
        public string GetURL(string p_id, string p_className)
        {
            if (string.IsNullOrWhiteSpace(p_id)) 
            { 
                throw new ArgumentException("Argument cannot be null or white space", "p_id"); 
            } 
            return this.GetURL(long.Parse(p_id), p_className, null, null); 
        }

        /// <summary>
        /// Numeric-ID shortcut that passes null for both previous-context values, so
        /// GetURLWithParameters adds only the Id parameter. Unlike the string overloads it does no
        /// validation, so any long, including 0, is written into the URL as it is.
        /// </summary>
        public string GetURL(long p_id, string p_className)
        {
            return this.GetURL(p_id, p_className, null, null);
        }

        /**
            Allows to get the URL for an Entity with predefined previousCtxURL and previousCtxLabel.
        
            @param p_id Entity ID
            @param p_className The entity class as String. May or may not be on the JSON domain.
            @param p_prevURL Predefined URL to store on prevCtxUrl param.
            @param p_prevLabel Predefined label to store on prevCtxLbl param.
            @return URL according to the arguments.
        */

        public string GetURL(string p_id, string p_className, string p_prevURL, string p_prevLabel)
        {
            // Same blank check and long.Parse behaviour as the two-argument string overload. The
            // previous-context URL and label pass through unchanged, so a label given without a
            // URL is later dropped by GetURLWithParameters.
            if (string.IsNullOrWhiteSpace(p_id)) 
            { 
                throw new ArgumentException("Argument cannot be null or white space", "p_id"); 
            } 
            return this.GetURL(long.Parse(p_id), p_className, p_prevURL, p_prevLabel); 
        }


        /// <summary>
        /// Public and virtual: callers can use it directly with their own base URL, and an override
        /// changes the query format for every builder in this class. The blank check only matters
        /// for those direct callers. The builders here always append a non-empty literal path, and
        /// C# treats a null base path as empty in concatenation, so the string they pass is never
        /// blank.
        /// </summary>
        public virtual string GetURLWithParameters(string p_detailURL, long p_id, string p_prevURL, string p_prevLabel)
        {
            if (string.IsNullOrWhiteSpace(p_detailURL))
            {
                throw new ArgumentException("Argument cannot be null or white space", "p_detailURL");   
            }

            // The query always starts with "?Id=", so p_detailURL is expected to carry no query
            // string of its own. The ID is written with long.ToString, so an ID of 0 appears as
            // "Id=0".
            string returnURL = p_detailURL + "?Id=" + p_id.ToString();
            // The previous-context URL is added only when it contains non-whitespace text.
            // HttpUtility.UrlEncode escapes its "/", "?", "=" and "&" so that it stays a single
            // query value. For example, "/list?page=2" becomes "%2flist%3fpage%3d2", and the
            // receiving page gets the original string back after decoding.
            if (!string.IsNullOrWhiteSpace(p_prevURL)) 
            {
                returnURL = returnURL + "&prevCtxUrl=" + HttpUtility.UrlEncode(p_prevURL);
                // The label check is nested inside the URL check, so a label without a URL is
                // silently dropped. For example, ("", "Back") adds nothing, while ("/list", "My
                // list") adds "&prevCtxLbl=My+list", because UrlEncode turns spaces into "+".
                if (!string.IsNullOrWhiteSpace(p_prevLabel))
                {
                    returnURL = returnURL + "&prevCtxLbl=" + HttpUtility.UrlEncode(p_prevLabel);
                }
            }
            // Worked result: detail URL "/app/Crm/TicketDetail/Detail", ID 7, previous URL "/home"
            // and label "Home" give
            // "/app/Crm/TicketDetail/Detail?Id=7&prevCtxUrl=%2fhome&prevCtxLbl=Home". With both
            // context values null the result is just "/app/Crm/TicketDetail/Detail?Id=7".
            return returnURL;
        }


        /// <summary>
        /// Central dispatcher that the other three GetURL overloads reach. Matching is exact and
        /// case-sensitive on the full namespace-qualified class name, so a short name such as
        /// "Award", or a name differing only in case, falls to the default branch. A derived
        /// resolver can override this to handle extra class names and call base.GetURL for the
        /// rest.
        /// </summary>
        public virtual string GetURL(long p_id, string p_className, string p_prevURL, string p_prevLabel)
        {
            // A null class name matches no case and reaches default, so it returns an empty string
            // instead of throwing. Each case passes the ID and the previous-context values
            // unchanged to one private builder. A new entity therefore needs both a case here and
            // a builder below, or an override of this method in a derived class.
            switch (p_className)
            {
                // The common-library entities in this first group open in the CommonConfiguration
                // application, apart from MessageTemplate, which goes to Marketplace, and the
                // receipt, which goes to the receiver application.
                case "Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfile":
                    return GetFenlalio_CommonLibrary_Entities_AppProfiles_ApplicationUserProfileURL(p_id, p_prevURL, p_prevLabel);
                case "Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcess":
                    return GetFenlalio_CommonLibrary_Entities_Batchinput_BatchInputProcessURL(p_id, p_prevURL, p_prevLabel);
                case "Fenlalio.CommonLibrary.Entities.Common.MetaObjectContext":
                    return GetFenlalio_CommonLibrary_Entities_Common_MetaObjectContextURL(p_id, p_prevURL, p_prevLabel);
                case "Fenlalio.CommonLibrary.Entities.Common.ContentItem":
                    return GetFenlalio_CommonLibrary_Entities_Common_ContentItemURL(p_id, p_prevURL, p_prevLabel);
                case "Fenlalio.CommonLibrary.Entities.Documents.FileExtension":
                    return GetFenlalio_CommonLibrary_Entities_Documents_FileExtensionURL(p_id, p_prevURL, p_prevLabel);
                case "Fenlalio.CommonLibrary.Entities.Documents.Document":
                    return GetFenlalio_CommonLibrary_Entities_Documents_DocumentURL(p_id, p_prevURL, p_prevLabel);
                case "Fenlalio.CommonLibrary.Entities.Importexport.ImpExpConfig":
                    return GetFenlalio_CommonLibrary_Entities_Importexport_ImpExpConfigURL(p_id, p_prevURL, p_prevLabel);
                case "Fenlalio.CommonLibrary.Entities.Messages.MessageTemplate":
                    return GetFenlalio_CommonLibrary_Entities_Messages_MessageTemplateURL(p_id, p_prevURL, p_prevLabel);
                case "Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt":
                    return GetFenlalio_CommonLibrary_Entities_Vortalreceiver_FenlalioReceiptURL(p_id, p_prevURL, p_prevLabel);
                // Of the three event entities, the two e-mail types resolve to Community pages,
                // while EventSubscription reaches a builder that returns an empty string.
                case "AlneDex.CommonBusiness.Entities.Events.EmailTemplate":
                    return GetAlneDex_CommonBusiness_Entities_Events_EmailTemplateURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.CommonBusiness.Entities.Events.EmailContent":
                    return GetAlneDex_CommonBusiness_Entities_Events_EmailContentURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.CommonBusiness.Entities.Events.EventSubscription":
                    return GetAlneDex_CommonBusiness_Entities_Events_EventSubscriptionURL(p_id, p_prevURL, p_prevLabel);
                // Of the two translator entities, Language resolves to a Translator page, while
                // HorizontalLanguage reaches a builder that returns an empty string.
                case "Fenlalio.Translator.Entities.Core.Language":
                    return GetFenlalio_Translator_Entities_Core_LanguageURL(p_id, p_prevURL, p_prevLabel);
                case "Fenlalio.Translator.Entities.Core.HorizontalLanguage":
                    return GetFenlalio_Translator_Entities_Core_HorizontalLanguageURL(p_id, p_prevURL, p_prevLabel);
                case "Fenlalio.ReferenceData.Entities.Core.ReferenceDataManager":
                    return GetFenlalio_ReferenceData_Entities_Core_ReferenceDataManagerURL(p_id, p_prevURL, p_prevLabel);
                // The community entities from here to VideoTutorial resolve mostly to the
                // Community application. The exceptions are Interest, which goes to Marketplace,
                // and ContractNotice, which goes to the receiver application. Several of them have
                // no page at all.
                case "AlneDex.Entities.Community.Administration.Portal":
                    return GetAlneDex_Entities_Community_Administration_PortalURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Administration.Market":
                    return GetAlneDex_Entities_Community_Administration_MarketURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Administration.TermsOfUse":
                    return GetAlneDex_Entities_Community_Administration_TermsOfUseURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Administration.Skin":
                    return GetAlneDex_Entities_Community_Administration_SkinURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Administrativedocuments.AdministrativeDocumentTemplate":
                    return GetAlneDex_Entities_Community_Administrativedocuments_AdministrativeDocumentTemplateURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Administrativedocuments.AdministrativeDossierTemplate":
                    return GetAlneDex_Entities_Community_Administrativedocuments_AdministrativeDossierTemplateURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Advertising.AdCampaign":
                    return GetAlneDex_Entities_Community_Advertising_AdCampaignURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Advertising.AdZone":
                    return GetAlneDex_Entities_Community_Advertising_AdZoneURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Advertising.AdType":
                    return GetAlneDex_Entities_Community_Advertising_AdTypeURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Advertising.SmartyTip":
                    return GetAlneDex_Entities_Community_Advertising_SmartyTipURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Advertising.AdInstance":
                    return GetAlneDex_Entities_Community_Advertising_AdInstanceURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Categories.CategoriesGroup":
                    return GetAlneDex_Entities_Community_Categories_CategoriesGroupURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Certificatekb.RecognizedCertificate":
                    return GetAlneDex_Entities_Community_Certificatekb_RecognizedCertificateURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Companies.CompanyType":
                    return GetAlneDex_Entities_Community_Companies_CompanyTypeURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Companies.CompanyRegistryConfig":
                    return GetAlneDex_Entities_Community_Companies_CompanyRegistryConfigURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Companies.CompanyTypeProfile":
                    return GetAlneDex_Entities_Community_Companies_CompanyTypeProfileURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Companies.CompanyRegistrationConfirmation":
                    return GetAlneDex_Entities_Community_Companies_CompanyRegistrationConfirmationURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Directory.CompanyFeedback":
                    return GetAlneDex_Entities_Community_Directory_CompanyFeedbackURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Help.HelpManager":
                    return GetAlneDex_Entities_Community_Help_HelpManagerURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Interests.Interest":
                    return GetAlneDex_Entities_Community_Interests_InterestURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Operations.OperationType":
                    return GetAlneDex_Entities_Community_Operations_OperationTypeURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.SimpleQuestionnaire.CompanyEvaluationInstance":
                    return GetAlneDex_Entities_Community_SimpleQuestionnaire_CompanyEvaluationInstanceURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.SimpleQuestionnaire.CompanyEvaluationQuestionnaire":
                    return GetAlneDex_Entities_Community_SimpleQuestionnaire_CompanyEvaluationQuestionnaireURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.SupportData.DocumentsTypeClass":
                    return GetAlneDex_Entities_Community_SupportData_DocumentsTypeClassURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.SupportData.SupportDataManager":
                    return GetAlneDex_Entities_Community_SupportData_SupportDataManagerURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Tendering.Holiday":
                    return GetAlneDex_Entities_Community_Tendering_HolidayURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Tendering.OpportunitiesWidgetConfig":
                    return GetAlneDex_Entities_Community_Tendering_OpportunitiesWidgetConfigURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Tendering.PublicityAmendment":
                    return GetAlneDex_Entities_Community_Tendering_PublicityAmendmentURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Tendering.ContractNotice":
                    return GetAlneDex_Entities_Community_Tendering_ContractNoticeURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Tendering.PageRedirection":
                    return GetAlneDex_Entities_Community_Tendering_PageRedirectionURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Tsaproxy.TSARule":
                    return GetAlneDex_Entities_Community_Tsaproxy_TSARuleURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Tsaproxy.TSAProvider":
                    return GetAlneDex_Entities_Community_Tsaproxy_TSAProviderURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Users.User":
                    return GetAlneDex_Entities_Community_Users_UserURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Users.Membership":
                    return GetAlneDex_Entities_Community_Users_MembershipURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Users.BlockingPolicy":
                    return GetAlneDex_Entities_Community_Users_BlockingPolicyURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Users.PasswordPolicy":
                    return GetAlneDex_Entities_Community_Users_PasswordPolicyURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Videotutorial.VideoTutorial":
                    return GetAlneDex_Entities_Community_Videotutorial_VideoTutorialURL(p_id, p_prevURL, p_prevLabel);
                // The marketplace entities are spread across the Marketplace, store, receiver,
                // Guaranting, EvaluationManagement and ContractsManagement applications. The
                // namespace alone therefore does not tell which application hosts the page; only
                // the builder does.
                case "AlneDex.Entities.Marketplace.Administrativedocuments.AdministrativeDocument":
                    return GetAlneDex_Entities_Marketplace_Administrativedocuments_AdministrativeDocumentURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Businessunits.BusinessUnit":
                    return GetAlneDex_Entities_Marketplace_Businessunits_BusinessUnitURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Catalogs.PriceList":
                    return GetAlneDex_Entities_Marketplace_Catalogs_PriceListURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Catalogs.TrainingScope":
                    return GetAlneDex_Entities_Marketplace_Catalogs_TrainingScopeURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Catalogs.ShoppingCart":
                    return GetAlneDex_Entities_Marketplace_Catalogs_ShoppingCartURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Catalogs.Offer":
                    return GetAlneDex_Entities_Marketplace_Catalogs_OfferURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Catalogs.TrainingLocation":
                    return GetAlneDex_Entities_Marketplace_Catalogs_TrainingLocationURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Catalogs.Catalog":
                    return GetAlneDex_Entities_Marketplace_Catalogs_CatalogURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Catalogs.TrainingSession":
                    return GetAlneDex_Entities_Marketplace_Catalogs_TrainingSessionURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Common.MarketplaceContentItem":
                    return GetAlneDex_Entities_Marketplace_Common_MarketplaceContentItemURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Crm.Lead":
                    return GetAlneDex_Entities_Marketplace_Crm_LeadURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Crm.Account":
                    return GetAlneDex_Entities_Marketplace_Crm_AccountURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Crm.Ticket":
                    return GetAlneDex_Entities_Marketplace_Crm_TicketURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.DataSheet.DataSheetTemplate":
                    return GetAlneDex_Entities_Marketplace_DataSheet_DataSheetTemplateURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Eauctions.EAuctionInvitation":
                    return GetAlneDex_Entities_Marketplace_Eauctions_EAuctionInvitationURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Eauctions.EAuctionRequest":
                    return GetAlneDex_Entities_Marketplace_Eauctions_EAuctionRequestURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Guaranting.PaymentMap":
                    return GetAlneDex_Entities_Marketplace_Guaranting_PaymentMapURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Guaranting.BuyerGuarantingContract":
                    return GetAlneDex_Entities_Marketplace_Guaranting_BuyerGuarantingContractURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Office.PDocPrintTemplate":
                    return GetAlneDex_Entities_Marketplace_Office_PDocPrintTemplateURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Operations.Operation":
                    return GetAlneDex_Entities_Marketplace_Operations_OperationURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.PlatformAlerts.PlatformAlert":
                    return GetAlneDex_Entities_Marketplace_PlatformAlerts_PlatformAlertURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.PlatformAlerts.PlatformAlertUserTrace":
                    return GetAlneDex_Entities_Marketplace_PlatformAlerts_PlatformAlertUserTraceURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.ProcedureProfile.ProcedureTypeValidationCatalog":
                    return GetAlneDex_Entities_Marketplace_ProcedureProfile_ProcedureTypeValidationCatalogURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.ProcedureProfile.ProcedureDocumentsCatalog":
                    return GetAlneDex_Entities_Marketplace_ProcedureProfile_ProcedureDocumentsCatalogURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.ProcedureProfile.ProcedureProfileCatalog":
                    return GetAlneDex_Entities_Marketplace_ProcedureProfile_ProcedureProfileCatalogURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.ProcedureTeams.ProcedureTeam":
                    return GetAlneDex_Entities_Marketplace_ProcedureTeams_ProcedureTeamURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.ProcedureTeams.UsersGroup":
                    return GetAlneDex_Entities_Marketplace_ProcedureTeams_UsersGroupURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Reporting.ReportBranding":
                    return GetAlneDex_Entities_Marketplace_Reporting_ReportBrandingURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Reporting.ReportCatalog":
                    return GetAlneDex_Entities_Marketplace_Reporting_ReportCatalogURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.TenderingSupport.WeightingModel":
                    return GetAlneDex_Entities_Marketplace_TenderingSupport_WeightingModelURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.TenderingSupport.MathFunction":
                    return GetAlneDex_Entities_Marketplace_TenderingSupport_MathFunctionURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.TenderingSupport.RelativeEvaluationScale":
                    return GetAlneDex_Entities_Marketplace_TenderingSupport_RelativeEvaluationScaleURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.TenderingSupport.EvaluationTeam":
                    return GetAlneDex_Entities_Marketplace_TenderingSupport_EvaluationTeamURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.TenderingSupport.EvaluationMatrix":
                    return GetAlneDex_Entities_Marketplace_TenderingSupport_EvaluationMatrixURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.TenderingSupport.EvaluationSystem":
                    return GetAlneDex_Entities_Marketplace_TenderingSupport_EvaluationSystemURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Tendering.BuyerCatalog":
                    return GetAlneDex_Entities_Marketplace_Tendering_BuyerCatalogURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Tendering.ProcedureRequest":
                    return GetAlneDex_Entities_Marketplace_Tendering_ProcedureRequestURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Tendering.BuyerDossier":
                    return GetAlneDex_Entities_Marketplace_Tendering_BuyerDossierURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Tendering.FinancialDocument":
                    return GetAlneDex_Entities_Marketplace_Tendering_FinancialDocumentURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Tendering.UserTask":
                    return GetAlneDex_Entities_Marketplace_Tendering_UserTaskURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Tendering.SupplierEvaluationQuest":
                    return GetAlneDex_Entities_Marketplace_Tendering_SupplierEvaluationQuestURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Tendering.ReplyAnalysis":
                    return GetAlneDex_Entities_Marketplace_Tendering_ReplyAnalysisURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Tendering.EvaluationSheet":
                    return GetAlneDex_Entities_Marketplace_Tendering_EvaluationSheetURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Tendering.RequestAmendment":
                    return GetAlneDex_Entities_Marketplace_Tendering_RequestAmendmentURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Tendering.FinancialDossier":
                    return GetAlneDex_Entities_Marketplace_Tendering_FinancialDossierURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Tendering.Award":
                    return GetAlneDex_Entities_Marketplace_Tendering_AwardURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Tendering.ComparativeAnalysis":
                    return GetAlneDex_Entities_Marketplace_Tendering_ComparativeAnalysisURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Tendering.ProcedureReply":
                    return GetAlneDex_Entities_Marketplace_Tendering_ProcedureReplyURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Tendering.OpportunityDossier":
                    return GetAlneDex_Entities_Marketplace_Tendering_OpportunityDossierURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Tendering.SupplierEvaluation":
                    return GetAlneDex_Entities_Marketplace_Tendering_SupplierEvaluationURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Tendering.SalesContract":
                    return GetAlneDex_Entities_Marketplace_Tendering_SalesContractURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Tendering.ComparativeEvaluation":
                    return GetAlneDex_Entities_Marketplace_Tendering_ComparativeEvaluationURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Marketplace.Workflow.ApprovalWorkflow":
                    return GetAlneDex_Entities_Marketplace_Workflow_ApprovalWorkflowURL(p_id, p_prevURL, p_prevLabel);
                // Of the two payment-gateway entities, Account has no page and returns empty,
                // while PaymentNote resolves to the PaymentGateway application.
                case "AlneDex.PaymentGateway.Entities.Core.Account":
                    return GetAlneDex_PaymentGateway_Entities_Core_AccountURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.PaymentGateway.Entities.Core.PaymentNote":
                    return GetAlneDex_PaymentGateway_Entities_Core_PaymentNoteURL(p_id, p_prevURL, p_prevLabel);
                // These two receiver-namespace entities map to exactly the same Community paths as
                // the community RecognizedCertificate and TSAProvider cases above. Both class
                // names therefore lead to the same page for a given ID.
                case "Fenlalio.Receiver.Entities.Certificatekb.RecognizedCertificate":
                    return GetFenlalio_Receiver_Entities_Certificatekb_RecognizedCertificateURL(p_id, p_prevURL, p_prevLabel);
                case "Fenlalio.Receiver.Entities.Tsaproxy.TSAProvider":
                    return GetFenlalio_Receiver_Entities_Tsaproxy_TSAProviderURL(p_id, p_prevURL, p_prevLabel);
                // Unknown names return string.Empty, the same value that entity cases with no page
                // return. A caller cannot tell the two apart from the result alone, and should
                // check for an empty string before using the result as a link.
                default:
                    return string.Empty;
                
            }
        }


        /// <summary>
        /// Builders of this shape ask ScreenResolver for one application's base path on every call
        /// and append a fixed controller/action path. The result passes through
        /// GetURLWithParameters, so any override of that method applies here too. Here ID 3 with no
        /// context yields the CommonConfiguration base followed by
        /// "/AppProfiles/ApplicationUserProfileEdit/Detail?Id=3".
        /// </summary>
        private string GetFenlalio_CommonLibrary_Entities_AppProfiles_ApplicationUserProfileURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.CommonConfiguration) + "/AppProfiles/ApplicationUserProfileEdit/Detail";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// The path segment is spelled "BatchInput", while the class name's namespace segment is
        /// "Batchinput". The paths are fixed literals, not derived from the class name, so renaming
        /// a namespace does not change the URL.
        /// </summary>
        private string GetFenlalio_CommonLibrary_Entities_Batchinput_BatchInputProcessURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.CommonConfiguration) + "/BatchInput/BatchInputProcessDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// The controller here is "ObjectContextDetail", not a name built from "MetaObjectContext".
        /// Changing the controller in the web application means editing this literal.
        /// </summary>
        private string GetFenlalio_CommonLibrary_Entities_Common_MetaObjectContextURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.CommonConfiguration) + "/Common/ObjectContextDetail/Detail";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// ContentItem opens a read-only view action, "ContentItemView/View", in
        /// CommonConfiguration. ID 12 gives "/Common/ContentItemView/View?Id=12" after the base
        /// path.
        /// </summary>
        private string GetFenlalio_CommonLibrary_Entities_Common_ContentItemURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.CommonConfiguration) + "/Common/ContentItemView/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// File extensions open the Display controller's Index action in CommonConfiguration, with
        /// the ID passed only as the Id query value.
        /// </summary>
        private string GetFenlalio_CommonLibrary_Entities_Documents_FileExtensionURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.CommonConfiguration) + "/Documents/FileExtensionDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Documents use the same Display/Index pattern in CommonConfiguration, so ID 5 with
        /// previous URL "/docs" ends in "?Id=5&amp;prevCtxUrl=%2fdocs".
        /// </summary>
        private string GetFenlalio_CommonLibrary_Entities_Documents_DocumentURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.CommonConfiguration) + "/Documents/DocumentDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Import/export configurations open under the "/Importexport" area segment of
        /// CommonConfiguration.
        /// </summary>
        private string GetFenlalio_CommonLibrary_Entities_Importexport_ImpExpConfigURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.CommonConfiguration) + "/Importexport/ImpExpConfigDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Although the entity belongs to the common library, its page is taken from the
        /// Marketplace base path, so it depends on Marketplace being resolvable by ScreenResolver.
        /// </summary>
        private string GetFenlalio_CommonLibrary_Entities_Messages_MessageTemplateURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Messages/MessageTemplateEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// The receipt page is built on the receiver application's base path, under its
        /// "/Tendering" area.
        /// </summary>
        private string GetFenlalio_CommonLibrary_Entities_Vortalreceiver_FenlalioReceiptURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/ReceiptDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// E-mail templates open the "EmailTemplateDetail/View" action on the Community base path.
        /// </summary>
        private string GetAlneDex_CommonBusiness_Entities_Events_EmailTemplateURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Events/EmailTemplateDetail/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// E-mail contents follow the same Community "Detail/View" pattern as e-mail templates.
        /// </summary>
        private string GetAlneDex_CommonBusiness_Entities_Events_EmailContentURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Events/EmailContentDetail/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Builds no URL and ignores all of its arguments. Callers receive the same empty string as
        /// for an unknown class name.
        /// </summary>
        private string GetAlneDex_CommonBusiness_Entities_Events_EventSubscriptionURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            return string.Empty;
        }
        /// <summary>
        /// Languages resolve on the Translator base path to a Display/Index page.
        /// </summary>
        private string GetFenlalio_Translator_Entities_Core_LanguageURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Translator) + "/Core/LanguageDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Returns empty without calling ScreenResolver, so no base-path lookup happens for this
        /// class name.
        /// </summary>
        private string GetFenlalio_Translator_Entities_Core_HorizontalLanguageURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            return string.Empty;
        }
        /// <summary>
        /// The reference-data manager is hosted on the Community base path, under a
        /// "/ReferenceData" area segment, even though its namespace is separate from the community
        /// entities.
        /// </summary>
        private string GetFenlalio_ReferenceData_Entities_Core_ReferenceDataManagerURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/ReferenceData/ReferenceDataEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Portals open the Community "PortalEdit/View" action. ID 1 gives
        /// "/Administration/PortalEdit/View?Id=1" after the base path.
        /// </summary>
        private string GetAlneDex_Entities_Community_Administration_PortalURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Administration/PortalEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Markets use the same Community Edit/View pattern as portals, in the Administration area.
        /// </summary>
        private string GetAlneDex_Entities_Community_Administration_MarketURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Administration/MarketEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Terms of use open a Display/Index page in the Community Administration area.
        /// </summary>
        private string GetAlneDex_Entities_Community_Administration_TermsOfUseURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Administration/TermsOfUseDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// The controller is "SkinEdition", not "SkinEdit", and the URL depends on that exact
        /// literal.
        /// </summary>
        private string GetAlneDex_Entities_Community_Administration_SkinURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Administration/SkinEdition/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Document templates open a Display/Index page in the Community "/Administrativedocuments"
        /// area.
        /// </summary>
        private string GetAlneDex_Entities_Community_Administrativedocuments_AdministrativeDocumentTemplateURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Administrativedocuments/AdministrativeDocumentTemplateDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Dossier templates mirror the document-template builder above, differing only in the
        /// controller name.
        /// </summary>
        private string GetAlneDex_Entities_Community_Administrativedocuments_AdministrativeDossierTemplateURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Administrativedocuments/AdministrativeDossierTemplateDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Ad campaigns open a Display/Index page in the Community Advertising area.
        /// </summary>
        private string GetAlneDex_Entities_Community_Advertising_AdCampaignURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Advertising/AdCampaignDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Ad zones use a "Detail" action on a "Detail" controller rather than Display/Index.
        /// </summary>
        private string GetAlneDex_Entities_Community_Advertising_AdZoneURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Advertising/AdZoneDetail/Detail";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Ad types follow the same Detail/Detail pattern as ad zones.
        /// </summary>
        private string GetAlneDex_Entities_Community_Advertising_AdTypeURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Advertising/AdTypeDetail/Detail";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Smarty tips use the Edit controller's "Display" action, so ID 9 ends in
        /// "SmartyTipEdit/Display?Id=9".
        /// </summary>
        private string GetAlneDex_Entities_Community_Advertising_SmartyTipURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Advertising/SmartyTipEdit/Display";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Ad instances open a Display/Index page in the Community Advertising area.
        /// </summary>
        private string GetAlneDex_Entities_Community_Advertising_AdInstanceURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Advertising/AdInstanceDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Category groups open the Community "CategoriesGroupEdit/View" action.
        /// </summary>
        private string GetAlneDex_Entities_Community_Categories_CategoriesGroupURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Categories/CategoriesGroupEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// The receiver-namespace RecognizedCertificate case near the end produces this same path
        /// on the same base.
        /// </summary>
        private string GetAlneDex_Entities_Community_Certificatekb_RecognizedCertificateURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Certificatekb/RecognizedCertificateDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Company types open a Display/Index page in the Community Companies area.
        /// </summary>
        private string GetAlneDex_Entities_Community_Companies_CompanyTypeURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Companies/CompanyTypeDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Registry configurations open an Edit/View page in the Community Companies area.
        /// </summary>
        private string GetAlneDex_Entities_Community_Companies_CompanyRegistryConfigURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Companies/CompanyRegistryConfigEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Company type profiles use the Edit controller's "Detail" action.
        /// </summary>
        private string GetAlneDex_Entities_Community_Companies_CompanyTypeProfileURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Companies/CompanyTypeProfileEdit/Detail";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Registration confirmations open an Edit/View page in the Community Companies area.
        /// </summary>
        private string GetAlneDex_Entities_Community_Companies_CompanyRegistrationConfirmationURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Companies/CompanyRegistrationConfirmationEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Company feedback has no page. The empty result tells callers not to render a link.
        /// </summary>
        private string GetAlneDex_Entities_Community_Directory_CompanyFeedbackURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            return string.Empty;
        }
        /// <summary>
        /// The help manager opens an Edit/View page on the Community base path.
        /// </summary>
        private string GetAlneDex_Entities_Community_Help_HelpManagerURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Help/HelpManagerEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Although the class name is in the community namespace, the page is taken from the
        /// Marketplace base path, under "/Companies".
        /// </summary>
        private string GetAlneDex_Entities_Community_Interests_InterestURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Companies/InterestDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Operation types open a Display/Index page in the Community Operations area.
        /// </summary>
        private string GetAlneDex_Entities_Community_Operations_OperationTypeURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Operations/OperationTypeDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Questionnaire instances have no page, and the ID and context values are discarded.
        /// </summary>
        private string GetAlneDex_Entities_Community_SimpleQuestionnaire_CompanyEvaluationInstanceURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            return string.Empty;
        }
        /// <summary>
        /// Questionnaires themselves also have no page, like their instances above.
        /// </summary>
        private string GetAlneDex_Entities_Community_SimpleQuestionnaire_CompanyEvaluationQuestionnaireURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            return string.Empty;
        }
        /// <summary>
        /// Document type classes open an Edit/View page in the Community SupportData area.
        /// </summary>
        private string GetAlneDex_Entities_Community_SupportData_DocumentsTypeClassURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/SupportData/DocumentsTypeClassEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// The support-data manager's controller is "SupportDataEdit", not one named after the
        /// manager.
        /// </summary>
        private string GetAlneDex_Entities_Community_SupportData_SupportDataManagerURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/SupportData/SupportDataEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Holidays live on the Community base path, under its "/Tendering" area.
        /// </summary>
        private string GetAlneDex_Entities_Community_Tendering_HolidayURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Tendering/HolidayEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// The action is "Edit" on a controller spelled "OpportunitiesWidgetConfiguration", which
        /// is longer than the entity name.
        /// </summary>
        private string GetAlneDex_Entities_Community_Tendering_OpportunitiesWidgetConfigURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Tendering/OpportunitiesWidgetConfiguration/Edit";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Publicity amendments open a Display/Index page in the Community Tendering area.
        /// </summary>
        private string GetAlneDex_Entities_Community_Tendering_PublicityAmendmentURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Tendering/PublicityAmendmentDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Contract notices, though community entities, resolve on the receiver application's base
        /// path.
        /// </summary>
        private string GetAlneDex_Entities_Community_Tendering_ContractNoticeURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/ContractNoticeView/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Page redirections use a Detail controller with an "Index" action.
        /// </summary>
        private string GetAlneDex_Entities_Community_Tendering_PageRedirectionURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Tendering/PageRedirectionDetail/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// TSA rules open a Display/Index page in the Community Tsaproxy area.
        /// </summary>
        private string GetAlneDex_Entities_Community_Tsaproxy_TSARuleURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Tsaproxy/TSARuleDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// The receiver-namespace TSAProvider case at the end produces this same URL.
        /// </summary>
        private string GetAlneDex_Entities_Community_Tsaproxy_TSAProviderURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Tsaproxy/TSAProviderDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Users have no page here, so the dispatcher returns empty for this class name.
        /// </summary>
        private string GetAlneDex_Entities_Community_Users_UserURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            return string.Empty;
        }
        /// <summary>
        /// Memberships open "MembershipAdministrativeUserDisplay/Index", a controller name that
        /// does not follow the entity name.
        /// </summary>
        private string GetAlneDex_Entities_Community_Users_MembershipURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Users/MembershipAdministrativeUserDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Blocking policies open a Display/Index page in the Community Users area.
        /// </summary>
        private string GetAlneDex_Entities_Community_Users_BlockingPolicyURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Users/BlockingPolicyDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Password policies follow the same Display/Index pattern as blocking policies.
        /// </summary>
        private string GetAlneDex_Entities_Community_Users_PasswordPolicyURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Users/PasswordPolicyDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Video tutorials use the Edit controller's "Detail" action.
        /// </summary>
        private string GetAlneDex_Entities_Community_Videotutorial_VideoTutorialURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Videotutorial/VideoTutorialEdit/Detail";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Administrative documents open on the Marketplace base path with the Edit controller's
        /// "Display" action.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Administrativedocuments_AdministrativeDocumentURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Administrativedocuments/AdministrativeDocumentEdit/Display";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// The path segment is "BusinessUnits", while the namespace segment is "Businessunits". The
        /// literal decides the URL.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Businessunits_BusinessUnitURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/BusinessUnits/BusinessUnitDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Price lists open a Display/Index page in the Marketplace Catalogs area.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Catalogs_PriceListURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Catalogs/PriceListDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Training scopes follow the Catalogs Display/Index pattern.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Catalogs_TrainingScopeURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Catalogs/TrainingScopeDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Shopping carts are taken from the store application's base path, under "/Store", not
        /// from Marketplace.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Catalogs_ShoppingCartURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioStore) + "/Store/ShoppingCartDetail/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Offers open a Display/Index page in the Marketplace Catalogs area.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Catalogs_OfferURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Catalogs/OfferDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Training locations follow the same Catalogs Display/Index pattern.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Catalogs_TrainingLocationURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Catalogs/TrainingLocationDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Catalogs open "/Catalogs/CatalogDisplay/Index" on the Marketplace base path.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Catalogs_CatalogURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Catalogs/CatalogDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Training sessions follow the Catalogs Display/Index pattern.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Catalogs_TrainingSessionURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Catalogs/TrainingSessionDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Marketplace content items open on the store base path, using the "StoreContentItemView"
        /// controller.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Common_MarketplaceContentItemURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioStore) + "/Store/StoreContentItemView/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Leads use the Detail/Detail pattern in the Marketplace Crm area. ID 21 gives
        /// "/Crm/LeadDetail/Detail?Id=21".
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Crm_LeadURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Crm/LeadDetail/Detail";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// CRM accounts have no page and return empty, unlike leads and tickets.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Crm_AccountURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            return string.Empty;
        }
        /// <summary>
        /// Tickets use the same Detail/Detail pattern as leads.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Crm_TicketURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Crm/TicketDetail/Detail";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Data sheet templates resolve on the receiver base path with the Edit controller's
        /// "Display" action.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_DataSheet_DataSheetTemplateURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/DataSheet/DataSheetTemplateEdit/Display";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// The action "RedirectToEAuctionIFrame" receives the Id and context like any detail page.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Eauctions_EAuctionInvitationURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Eauctions/EauctionInvitationManagement/RedirectToEAuctionIFrame";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// E-auction requests use the same redirect action as invitations, on the
        /// "EauctionManagement" controller.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Eauctions_EAuctionRequestURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Eauctions/EauctionManagement/RedirectToEAuctionIFrame";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Payment maps have no page, so no URL is built.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Guaranting_PaymentMapURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            return string.Empty;
        }
        /// <summary>
        /// Guaranting contracts use the Guaranting base path, under its "/Contracts" area.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Guaranting_BuyerGuarantingContractURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Guaranting) + "/Contracts/BuyerGuarantingContractEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Print templates open an Edit/View page in the Marketplace Office area.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Office_PDocPrintTemplateURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Office/PDocPrintTemplateEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Operations open an Edit/View page on the Marketplace base path, while operation types
        /// use Community.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Operations_OperationURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Operations/OperationEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Platform alerts open a Detail/Index page in the Marketplace PlatformAlerts area.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_PlatformAlerts_PlatformAlertURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/PlatformAlerts/PlatformAlertDetail/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// User traces use the "PlatformAlertUserDetail" controller, not one named after the trace
        /// entity.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_PlatformAlerts_PlatformAlertUserTraceURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/PlatformAlerts/PlatformAlertUserDetail/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// The three procedure-profile builders all use the receiver base path. This one uses
        /// Edit/View.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_ProcedureProfile_ProcedureTypeValidationCatalogURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/ProcedureProfile/ProcedureTypeValidationCatalogEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Here the action is "Update", not "View", so the link opens an update action.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_ProcedureProfile_ProcedureDocumentsCatalogURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/ProcedureProfile/ProcedureDocumentsCatalogEdit/Update";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Profile catalogs open a "TeamManagement" controller's Index action.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_ProcedureProfile_ProcedureProfileCatalogURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/ProcedureProfile/ProcedureProfileCatalogTeamManagement/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Procedure teams have no page, while users groups in the same namespace do.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_ProcedureTeams_ProcedureTeamURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            return string.Empty;
        }
        /// <summary>
        /// Users groups open a Display/Index page in the Marketplace ProcedureTeams area.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_ProcedureTeams_UsersGroupURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/ProcedureTeams/UsersGroupDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Report branding opens the "BasicReportingEdit" controller's "Update" action.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Reporting_ReportBrandingURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Reporting/BasicReportingEdit/Update";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Report catalogs open an Edit/Update page in the Marketplace Reporting area.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Reporting_ReportCatalogURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Reporting/ReportCatalogEdit/Update";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// The tendering-support builders below use the EvaluationManagement base path. This one
        /// uses the Update action.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_TenderingSupport_WeightingModelURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.EvaluationManagement) + "/Evaluation/WeightingModelEdit/Update";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Math functions open with the "View" action, unlike weighting models.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_TenderingSupport_MathFunctionURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.EvaluationManagement) + "/Evaluation/MathFunctionEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// The area segment is "/EvaluationScale" and the controller is "EvaluationScaleEdit",
        /// without "Relative".
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_TenderingSupport_RelativeEvaluationScaleURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.EvaluationManagement) + "/EvaluationScale/EvaluationScaleEdit/Update";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Evaluation teams sit under a "/Teams" area, not "/Evaluation".
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_TenderingSupport_EvaluationTeamURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.EvaluationManagement) + "/Teams/EvaluationTeamEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Evaluation matrices open an Edit/Update page in the Evaluation area.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_TenderingSupport_EvaluationMatrixURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.EvaluationManagement) + "/Evaluation/EvaluationMatrixEdit/Update";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Evaluation systems open an Edit/View page in the Evaluation area.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_TenderingSupport_EvaluationSystemURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.EvaluationManagement) + "/Evaluation/EvaluationSystemEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Buyer catalogs resolve on the receiver base path with an Update action.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Tendering_BuyerCatalogURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/BuyerCatalogEdit/Update";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Procedure requests use the "ProcedureEdit" controller, dropping "Request" from the name.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Tendering_ProcedureRequestURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/ProcedureEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Buyer dossiers open an Edit/Update page in the receiver Tendering area.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Tendering_BuyerDossierURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/BuyerDossierEdit/Update";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Financial documents have no page and return empty.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Tendering_FinancialDocumentURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            return string.Empty;
        }
        /// <summary>
        /// User tasks use the Marketplace base path, unlike the receiver-hosted tendering entities
        /// around them.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Tendering_UserTaskURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Tendering/UserTaskEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Evaluation questionnaires open an Edit/View page in the receiver Tendering area.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Tendering_SupplierEvaluationQuestURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/SupplierEvaluationQuestEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Reply analyses open an Edit/View page in the receiver Tendering area.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Tendering_ReplyAnalysisURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/ReplyAnalysisEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Evaluation sheets open an Edit/View page in the receiver Tendering area.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Tendering_EvaluationSheetURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/EvaluationSheetEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Request amendments use a "View" controller with a "View" action.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Tendering_RequestAmendmentURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/RequestAmendmentView/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Financial dossiers have no page, matching financial documents.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Tendering_FinancialDossierURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            return string.Empty;
        }
        /// <summary>
        /// Awards open "/Tendering/AwardEdit/View" on the receiver base path.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Tendering_AwardURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/AwardEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Comparative analyses open an Edit/View page in the receiver Tendering area.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Tendering_ComparativeAnalysisURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/ComparativeAnalysisEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Procedure replies open an Edit/View page in the receiver Tendering area.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Tendering_ProcedureReplyURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/ProcedureReplyEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Opportunity dossiers open the "OpportunityWorkArea" Index action.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Tendering_OpportunityDossierURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/OpportunityWorkArea/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Supplier evaluations open an Edit/View page in the receiver Tendering area.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Tendering_SupplierEvaluationURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/SupplierEvaluationEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Sales contracts are taken from the ContractsManagement base path, using a
        /// "StandaloneSalesContractEdit" controller.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Tendering_SalesContractURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.ContractsManagement) + "/Tendering/StandaloneSalesContractEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Comparative evaluations open an Edit/View page in the receiver Tendering area.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Tendering_ComparativeEvaluationURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/ComparativeEvaluationEdit/View";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Approval workflows use the Edit controller's "Display" action on Marketplace.
        /// </summary>
        private string GetAlneDex_Entities_Marketplace_Workflow_ApprovalWorkflowURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Marketplace) + "/Workflow/ApprovalWorkflowEdit/Display";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Payment-gateway accounts have no page and return empty.
        /// </summary>
        private string GetAlneDex_PaymentGateway_Entities_Core_AccountURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            return string.Empty;
        }
        /// <summary>
        /// Payment notes open a Detail/Index page on the PaymentGateway base path.
        /// </summary>
        private string GetAlneDex_PaymentGateway_Entities_Core_PaymentNoteURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.PaymentGateway) + "/Core/PaymentNoteDetail/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Builds the identical Community path as the community RecognizedCertificate builder.
        /// </summary>
        private string GetFenlalio_Receiver_Entities_Certificatekb_RecognizedCertificateURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Certificatekb/RecognizedCertificateDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
        /// <summary>
        /// Builds the identical Community path as the community TSAProvider builder.
        /// </summary>
        private string GetFenlalio_Receiver_Entities_Tsaproxy_TSAProviderURL(long p_id, string p_prevURL, string p_prevLabel)
        {
            string URL = ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community) + "/Tsaproxy/TSAProviderDisplay/Index";
            return GetURLWithParameters(URL, p_id, p_prevURL, p_prevLabel);
        }
    }
}
