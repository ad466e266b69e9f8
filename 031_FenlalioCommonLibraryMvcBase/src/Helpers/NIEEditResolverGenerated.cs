/*
 * Maps an entity's fully qualified class name and numeric id to the URL of the screen that shows
 * that entity, optionally carrying a "return to" URL and label. Callers use one of four public
 * GetURL overloads; the string-id overloads check and parse the id, then all paths reach the
 * virtual long-id overload with four arguments. That overload switches on the exact class name and
 * hands off to one private helper per name. Each helper either returns an empty string or calls
 * the virtual GetURLWithParameters with an application base path from ScreenResolver joined to a
 * literal screen path. GetURLWithParameters appends the id and the URL-encoded previous-context
 * query values. The class keeps no state, so calls can come in any order.
 */
using System;
using System.Web;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
	/// <summary>
	/// Abstract base implementing INIEEditResolver; both the class-name dispatch and the URL
	/// assembly are virtual, so a subclass can reroute single classes or change the query format
	/// for every helper at once. Because every public overload ends in the virtual four-argument
	/// GetURL, overrides apply no matter which overload a caller picks.
	/// </summary>
	public abstract class NIEEditResolverGenerated : INIEEditResolver
	{        
        /// <summary>
        /// Gets the URL.
        /// </summary>
        /// <param name="p_id">The p_id.</param>
        /// <param name="p_className">Name of the p_class.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException">Argument cannot be null or white space - p_id</exception>
		public string GetURL(string p_id, string p_className)
		{
            // Runs before parsing so that null, "" or "   " raise an ArgumentException naming
            // p_id, instead of an ArgumentNullException or FormatException coming out of
            // long.Parse.
            if (string.IsNullOrWhiteSpace(p_id))
                throw new ArgumentException("Argument cannot be null or white space", "p_id");

			// long.Parse accepts surrounding whitespace and a leading sign, so " 42 " becomes 42.
			// "4.2" or "abc" throws FormatException, and "99999999999999999999" throws
			// OverflowException. Passing null for both previous-context values means the resulting
			// URL has no prevCtxUrl or prevCtxLbl parameters.
			return this.GetURL(long.Parse(p_id), p_className, null, null);
		}

        /// <summary>
        /// Gets the URL.
        /// </summary>
        /// <param name="p_id">The p_id.</param>
        /// <param name="p_className">Name of the p_class.</param>
        /// <returns></returns>
		public string GetURL(long p_id, string p_className)
		{
			// Does no validation of its own; any long, including 0 or negative values, goes
			// straight to the dispatch overload with no previous context.
			return this.GetURL(p_id, p_className, null, null);
		}

        /// <summary>
        /// Gets the URL.
        /// </summary>
        /// <param name="p_id">The p_id.</param>
        /// <param name="p_className">Name of the p_class.</param>
        /// <param name="p_prevURL">The p_prev URL.</param>
        /// <param name="p_prevLabel">The p_prev label.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException">Argument cannot be null or white space - p_id</exception>
		public string GetURL(string p_id, string p_className, string p_prevURL, string p_prevLabel)
		{
            // Has the same guard as the two-argument string overload: a blank id is rejected here,
            // before long.Parse can give a less specific exception.
            if (string.IsNullOrWhiteSpace(p_id))
                throw new ArgumentException("Argument cannot be null or white space", "p_id");

			// Passes the previous URL and label through unchanged; whether they actually appear in
			// the result is decided later in GetURLWithParameters.
			return this.GetURL(long.Parse(p_id), p_className, p_prevURL, p_prevLabel);
		}        
		
        /// <summary>
        /// Gets the URL with parameters.
        /// </summary>
        /// <param name="p_editURL">The p_edit URL.</param>
        /// <param name="p_id">The p_id.</param>
        /// <param name="p_prevURL">The p_prev URL.</param>
        /// <param name="p_prevLabel">The p_prev label.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException">Argument cannot be null or white space - p_editURL</exception>
        public virtual string GetURLWithParameters(string p_editURL, long p_id, string p_prevURL, string p_prevLabel)
		{
            // None of the private helpers can trip this guard when they call in, because their
            // argument is always a base path plus a non-empty literal. It only fires for a direct
            // external call or a subclass call with a blank edit URL.
            if (string.IsNullOrWhiteSpace(p_editURL))
                throw new ArgumentException("Argument cannot be null or white space", "p_editURL");

			// A '?' is always appended, so the edit URL is taken to have no query string of its
			// own. The id is formatted with the current culture's long-to-string conversion, and
			// zero or negative ids pass through as they are. Example: edit URL "/Docs/Edit" and id
			// 42 give "/Docs/Edit?Id=42".
			string url = p_editURL + "?" + "Id" + "=" + p_id;

			// A blank previous URL drops both context parameters, even when a label is given. The
			// label never appears without the URL.
			if (!string.IsNullOrWhiteSpace(p_prevURL))
			{
                // HttpUtility.UrlEncode escapes reserved characters so the previous URL's own
                // query cannot break this one. Continuing the example, "/List?page=2" becomes
                // "&prevCtxUrl=%2fList%3fpage%3d2".
                url += "&" + "prevCtxUrl" + "=" + HttpUtility.UrlEncode(p_prevURL);
				
				// The label is added only when it is non-blank and the previous URL has already
				// been added.
				if (!string.IsNullOrWhiteSpace(p_prevLabel))
				{
					// UrlEncode turns spaces into '+', so the label "Back to list" makes the full
					// example
					// "/Docs/Edit?Id=42&prevCtxUrl=%2fList%3fpage%3d2&prevCtxLbl=Back+to+list".
					url += "&" + "prevCtxLbl" + "=" + HttpUtility.UrlEncode(p_prevLabel);
				}
			}

											// The result is never null: it is at least the edit
											// URL followed by "?Id=" and the id.
											return url;
		}
        
        /// <summary>
        /// Gets the URL.
        /// </summary>
        /// <param name="p_id">The p_id.</param>
        /// <param name="p_className">Name of the p_class.</param>
        /// <param name="p_prevURL">The p_prev URL.</param>
        /// <param name="p_prevLabel">The p_prev label.</param>
        /// <returns></returns>
        public virtual string GetURL(long p_id, string p_className, string p_prevURL, string p_prevLabel)
		{
			// The class name is matched as given. A short type name, different letter casing or
			// extra whitespace will not match any case and falls through to the default.
			string s = p_className;

			// A C# switch on a string compares ordinally and case-sensitively, and a null
			// p_className matches no case, so it reaches the default and returns an empty string
			// without throwing. Each case only forwards the id and the previous context to its
			// helper; the helper chooses the application and the screen path. Adding an entity
			// means adding both a case here and a helper below, with the exact fully qualified
			// name.
			switch (s) {

				// Entities from the first namespace group resolve mostly to the CommonLibrary
				// application, though some of their helpers pick a different application value.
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
				
				// The helper for this CommonLibrary entity builds its URL under the
				// FenlalioReceiver application's base path, not CommonLibrary's.
				case "Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt":
					return GetFenlalio_CommonLibrary_Entities_Vortalreceiver_FenlalioReceiptURL(p_id, p_prevURL, p_prevLabel);
				
				case "AlneDex.CommonBusiness.Entities.Events.EmailTemplate":
					return GetAlneDex_CommonBusiness_Entities_Events_EmailTemplateURL(p_id, p_prevURL, p_prevLabel);
				
				case "AlneDex.CommonBusiness.Entities.Events.EmailContent":
					return GetAlneDex_CommonBusiness_Entities_Events_EmailContentURL(p_id, p_prevURL, p_prevLabel);
				
				// This case and several others reach helpers that return an empty string, so the
				// caller gets the same empty result as for an unknown class name.
				case "AlneDex.CommonBusiness.Entities.Events.EventSubscription":
					return GetAlneDex_CommonBusiness_Entities_Events_EventSubscriptionURL(p_id, p_prevURL, p_prevLabel);
				
				case "Fenlalio.Translator.Entities.Core.Language":
					return GetFenlalio_Translator_Entities_Core_LanguageURL(p_id, p_prevURL, p_prevLabel);
				
				case "Fenlalio.Translator.Entities.Core.HorizontalLanguage":
					return GetFenlalio_Translator_Entities_Core_HorizontalLanguageURL(p_id, p_prevURL, p_prevLabel);
				
				case "Fenlalio.ReferenceData.Entities.Core.ReferenceDataManager":
					return GetFenlalio_ReferenceData_Entities_Core_ReferenceDataManagerURL(p_id, p_prevURL, p_prevLabel);
				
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
				
				// This name and the Fenlalio.Receiver RecognizedCertificate name further down are
				// separate cases, but their helpers produce identical URLs.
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
				
				// This TSAProvider case and the Fenlalio.Receiver TSAProvider case near the end
				// also resolve to the same CommonBusiness screen path.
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
				
				// This Account is a different key from the Marketplace Crm Account case; both
				// reach helpers that return an empty string.
				case "AlneDex.PaymentGateway.Entities.Core.Account":
					return GetAlneDex_PaymentGateway_Entities_Core_AccountURL(p_id, p_prevURL, p_prevLabel);
				
				case "AlneDex.PaymentGateway.Entities.Core.PaymentNote":
					return GetAlneDex_PaymentGateway_Entities_Core_PaymentNoteURL(p_id, p_prevURL, p_prevLabel);
				
				case "Fenlalio.Receiver.Entities.Certificatekb.RecognizedCertificate":
					return GetFenlalio_Receiver_Entities_Certificatekb_RecognizedCertificateURL(p_id, p_prevURL, p_prevLabel);
				
				case "Fenlalio.Receiver.Entities.Tsaproxy.TSAProvider":
					return GetFenlalio_Receiver_Entities_Tsaproxy_TSAProviderURL(p_id, p_prevURL, p_prevLabel);
				
 	            // Reached for null, unknown or mistyped class names. No exception is thrown, so
 	            // callers have to test for an empty string to tell that no screen was found.
 	            default: 
		            // This is the same value the empty-returning helpers give, so an empty result
		            // cannot tell an unknown name apart from a known one with no screen.
		            return string.Empty;
			}
		}
		
		//ENTITYSCREEN
		private string GetFenlalio_CommonLibrary_Entities_AppProfiles_ApplicationUserProfileURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// The screen lives under the CommonLibrary application; the literal path is appended
			// to its base path, then the id and context query are added.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonLibrary) + "/AppProfiles/ApplicationUserProfileEdit/Detail", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetFenlalio_CommonLibrary_Entities_Batchinput_BatchInputProcessURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Same CommonLibrary base path; the path ends in an Index action rather than Detail.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonLibrary) + "/BatchInput/BatchInputProcessDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetFenlalio_CommonLibrary_Entities_Common_MetaObjectContextURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Uses the CommonConfiguration application value, not CommonLibrary, even though the
			// entity is in the CommonLibrary namespace.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonConfiguration) + "/Common/ObjectContextDetail/Detail", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetFenlalio_CommonLibrary_Entities_Common_ContentItemURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// CommonLibrary base path with a ContentItemView path ending in View.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonLibrary) + "/Common/ContentItemView/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetFenlalio_CommonLibrary_Entities_Documents_FileExtensionURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// CommonLibrary base path; FileExtension records open on their Display screen's Index
			// action.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonLibrary) + "/Documents/FileExtensionDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetFenlalio_CommonLibrary_Entities_Documents_DocumentURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// CommonLibrary base path; documents share the /Documents prefix with the
			// file-extension helper above.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonLibrary) + "/Documents/DocumentDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetFenlalio_CommonLibrary_Entities_Importexport_ImpExpConfigURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// CommonLibrary base path; the path segment is spelled "Importexport", matching the
			// entity namespace.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonLibrary) + "/Importexport/ImpExpConfigDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetFenlalio_CommonLibrary_Entities_Messages_MessageTemplateURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Resolved against the Marketplace application even though the entity belongs to the
			// CommonLibrary namespace.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Messages/MessageTemplateEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetFenlalio_CommonLibrary_Entities_Vortalreceiver_FenlalioReceiptURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Resolved against FenlalioReceiver, under a /Tendering path, despite the entity's
			// Vortalreceiver namespace segment.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/ReceiptDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_CommonBusiness_Entities_Events_EmailTemplateURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// The CommonBusiness application hosts both email-related screens in this group; this
			// one ends in View.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Events/EmailTemplateDetail/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_CommonBusiness_Entities_Events_EmailContentURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Same CommonBusiness base path and /Events prefix as the email template helper, with
			// a different screen segment.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Events/EmailContentDetail/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_CommonBusiness_Entities_Events_EventSubscriptionURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Returns an empty string without touching the id, the previous context or
			// ScreenResolver, so no base path lookup happens.
			return string.Empty;
        }
		
		//ENTITYSCREEN
		private string GetFenlalio_Translator_Entities_Core_LanguageURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Translator application base path; languages open on a Display screen's Index action.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Translator) + "/Core/LanguageDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetFenlalio_Translator_Entities_Core_HorizontalLanguageURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Returns an empty string directly; unlike the Language case above, no base path is
			// resolved.
			return string.Empty;
        }
		
		//ENTITYSCREEN
		private string GetFenlalio_ReferenceData_Entities_Core_ReferenceDataManagerURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// This ReferenceData entity is resolved against CommonBusiness with a /ReferenceData
			// prefix.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/ReferenceData/ReferenceDataEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Administration_PortalURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Community application base path, one of the few Community-namespace entities not
			// routed to CommonBusiness.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Community) + "/Administration/PortalEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Administration_MarketURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Also uses the Community application, with a MarketEdit screen ending in View.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Community) + "/Administration/MarketEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Administration_TermsOfUseURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// From here the Community-namespace entities mostly use the CommonBusiness application
			// instead of Community.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Administration/TermsOfUseDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Administration_SkinURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// CommonBusiness base path; the screen segment is SkinEdition rather than an Edit or
			// Display suffix.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Administration/SkinEdition/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Administrativedocuments_AdministrativeDocumentTemplateURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// CommonBusiness base path under /Administrativedocuments, opening the template's
			// Display screen at Index.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Administrativedocuments/AdministrativeDocumentTemplateDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Administrativedocuments_AdministrativeDossierTemplateURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Same prefix and application as the document-template helper, with the dossier
			// template screen.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Administrativedocuments/AdministrativeDossierTemplateDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Advertising_AdCampaignURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// CommonBusiness base path; ad campaigns open on their Display screen's Index action.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Advertising/AdCampaignDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Advertising_AdZoneURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Ad zones use a Detail screen and action instead of Display/Index.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Advertising/AdZoneDetail/Detail", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Advertising_AdTypeURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Ad types follow the same Detail/Detail pattern as ad zones.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Advertising/AdTypeDetail/Detail", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Advertising_SmartyTipURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// The path ends in a Display action on an Edit screen, unlike the other advertising
			// helpers.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Advertising/SmartyTipEdit/Display", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Advertising_AdInstanceURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Ad instances go back to the Display/Index pattern under CommonBusiness.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Advertising/AdInstanceDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Categories_CategoriesGroupURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// CommonBusiness base path; category groups open on an Edit screen with a View action.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Categories/CategoriesGroupEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Certificatekb_RecognizedCertificateURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Produces exactly the same string as the Fenlalio.Receiver RecognizedCertificate
			// helper for the same arguments.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Certificatekb/RecognizedCertificateDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Companies_CompanyTypeURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// CommonBusiness base path under /Companies with a Display/Index screen.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Companies/CompanyTypeDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Companies_CompanyRegistryConfigURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Registry configuration uses an Edit screen with a View action under the same
			// /Companies prefix.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Companies/CompanyRegistryConfigEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Companies_CompanyTypeProfileURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// The company type profile's Edit screen is reached through a Detail action.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Companies/CompanyTypeProfileEdit/Detail", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Companies_CompanyRegistrationConfirmationURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Registration confirmations use the Edit/View pattern under /Companies.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Companies/CompanyRegistrationConfirmationEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Directory_CompanyFeedbackURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Returns an empty string directly, so company feedback records resolve to no screen.
			return string.Empty;
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Help_HelpManagerURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// CommonBusiness base path; the help manager opens on an Edit screen with a View
			// action.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Help/HelpManagerEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Interests_InterestURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Uses the Marketplace application and a /Companies prefix, neither of which matches
			// the Community.Interests namespace.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Companies/InterestDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Operations_OperationTypeURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// CommonBusiness base path; operation types use Display/Index.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Operations/OperationTypeDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_SimpleQuestionnaire_CompanyEvaluationInstanceURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Returns an empty string without building a URL.
			return string.Empty;
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_SimpleQuestionnaire_CompanyEvaluationQuestionnaireURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Returns an empty string, like the evaluation-instance helper just above.
			return string.Empty;
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_SupportData_DocumentsTypeClassURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// CommonBusiness base path; document type classes open on an Edit screen with a View
			// action.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/SupportData/DocumentsTypeClassEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_SupportData_SupportDataManagerURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// The support data manager uses a SupportDataEdit screen under the same /SupportData
			// prefix.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/SupportData/SupportDataEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Tendering_HolidayURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Holidays use the CommonBusiness application with a /Tendering prefix.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Tendering/HolidayEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Tendering_OpportunitiesWidgetConfigURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// The action segment here is Edit, on a screen named OpportunitiesWidgetConfiguration.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Tendering/OpportunitiesWidgetConfiguration/Edit", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Tendering_PublicityAmendmentURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Publicity amendments open on a Display screen's Index action under CommonBusiness.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Tendering/PublicityAmendmentDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Tendering_ContractNoticeURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Contract notices are resolved against FenlalioReceiver, unlike their
			// Community.Tendering neighbours.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/ContractNoticeView/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Tendering_PageRedirectionURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Page redirections open on a Detail screen with an Index action.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Tendering/PageRedirectionDetail/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Tsaproxy_TSARuleURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// CommonBusiness base path under /Tsaproxy for TSA rules.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Tsaproxy/TSARuleDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Tsaproxy_TSAProviderURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Produces exactly the same URL as the Fenlalio.Receiver TSAProvider helper at the end
			// of the class.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Tsaproxy/TSAProviderDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Users_UserURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Returns an empty string, so user records resolve to no screen through this resolver.
			return string.Empty;
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Users_MembershipURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Memberships open on a screen named MembershipAdministrativeUserDisplay at its Index
			// action.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Users/MembershipAdministrativeUserDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Users_BlockingPolicyURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// CommonBusiness base path; blocking policies use Display/Index under /Users.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Users/BlockingPolicyDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Users_PasswordPolicyURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Password policies follow the same Display/Index pattern as blocking policies.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Users/PasswordPolicyDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Community_Videotutorial_VideoTutorialURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Video tutorials open an Edit screen through a Detail action.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Videotutorial/VideoTutorialEdit/Detail", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Administrativedocuments_AdministrativeDocumentURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Marketplace application base path; Marketplace-namespace entities mostly use it,
			// with exceptions below.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Administrativedocuments/AdministrativeDocumentEdit/Display", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Businessunits_BusinessUnitURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// The path segment is "BusinessUnits", with a capital U, while the namespace segment
			// is "Businessunits".
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/BusinessUnits/BusinessUnitDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Catalogs_PriceListURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Marketplace base path under /Catalogs with Display/Index for price lists.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Catalogs/PriceListDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Catalogs_TrainingScopeURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Training scopes use the same Catalogs Display/Index pattern.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Catalogs/TrainingScopeDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Catalogs_ShoppingCartURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Shopping carts are under /Store, not /Catalogs, despite their Catalogs namespace.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Store/ShoppingCartDetail/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Catalogs_OfferURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Offers use the Catalogs Display/Index pattern under Marketplace.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Catalogs/OfferDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Catalogs_TrainingLocationURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Training locations use the same Display/Index pattern.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Catalogs/TrainingLocationDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Catalogs_CatalogURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Catalogs themselves open on CatalogDisplay at Index.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Catalogs/CatalogDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Catalogs_TrainingSessionURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Training sessions complete the Catalogs group with Display/Index.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Catalogs/TrainingSessionDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Common_MarketplaceContentItemURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Marketplace content items are under /Store with a View action, separate from the
			// CommonLibrary ContentItem screen.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Store/StoreContentItemView/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Crm_LeadURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Leads open on a Detail screen with a Detail action under /Crm.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Crm/LeadDetail/Detail", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Crm_AccountURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Returns an empty string; CRM accounts have no screen here, unlike leads and tickets.
			return string.Empty;
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Crm_TicketURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Tickets use the same Detail/Detail pattern as leads.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Crm/TicketDetail/Detail", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_DataSheet_DataSheetTemplateURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Data sheet templates are resolved against FenlalioReceiver and open with a Display
			// action.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.FenlalioReceiver) + "/DataSheet/DataSheetTemplateEdit/Display", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Eauctions_EAuctionInvitationURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// The action is RedirectToEAuctionIFrame, not a plain view action; the id is still
			// passed as the Id query parameter.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Eauctions/EauctionInvitationManagement/RedirectToEAuctionIFrame", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Eauctions_EAuctionRequestURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// E-auction requests use the same redirect action on the EauctionManagement screen.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Eauctions/EauctionManagement/RedirectToEAuctionIFrame", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Guaranting_PaymentMapURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Returns an empty string without building a URL.
			return string.Empty;
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Guaranting_BuyerGuarantingContractURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Uses the Guaranting application, with a /Contracts prefix instead of the /Guaranting
			// namespace segment.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Guaranting) + "/Contracts/BuyerGuarantingContractEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Office_PDocPrintTemplateURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Marketplace base path under /Office for print templates, with a View action.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Office/PDocPrintTemplateEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Operations_OperationURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Operations open on an Edit screen with a View action under Marketplace.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Operations/OperationEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_PlatformAlerts_PlatformAlertURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Platform alerts open on a Detail screen with an Index action.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/PlatformAlerts/PlatformAlertDetail/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_PlatformAlerts_PlatformAlertUserTraceURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// User traces of alerts go to a different screen, PlatformAlertUserDetail, under the
			// same prefix.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/PlatformAlerts/PlatformAlertUserDetail/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_ProcedureProfile_ProcedureTypeValidationCatalogURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// The ProcedureProfile group is resolved against FenlalioReceiver rather than
			// Marketplace.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.FenlalioReceiver) + "/ProcedureProfile/ProcedureTypeValidationCatalogEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_ProcedureProfile_ProcedureDocumentsCatalogURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// The action segment here is Update, unlike the View action of the neighbouring
			// catalog.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.FenlalioReceiver) + "/ProcedureProfile/ProcedureDocumentsCatalogEdit/Update", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_ProcedureProfile_ProcedureProfileCatalogURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Profile catalogs open on a team management screen's Index action.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.FenlalioReceiver) + "/ProcedureProfile/ProcedureProfileCatalogTeamManagement/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_ProcedureTeams_ProcedureTeamURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Returns an empty string; procedure teams resolve to no screen, unlike users groups
			// below.
			return string.Empty;
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_ProcedureTeams_UsersGroupURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Users groups open on Display/Index under the Marketplace application.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/ProcedureTeams/UsersGroupDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Reporting_ReportBrandingURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// The screen is named BasicReportingEdit, not after the ReportBranding entity, and
			// uses an Update action.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Reporting/BasicReportingEdit/Update", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Reporting_ReportCatalogURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Report catalogs use an Edit screen with an Update action.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Reporting/ReportCatalogEdit/Update", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_TenderingSupport_WeightingModelURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// TenderingSupport entities use an /Evaluation prefix under Marketplace; weighting
			// models open with Update.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Evaluation/WeightingModelEdit/Update", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_TenderingSupport_MathFunctionURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Math functions use the /Evaluation prefix with a View action.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Evaluation/MathFunctionEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_TenderingSupport_RelativeEvaluationScaleURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Relative evaluation scales use a separate /EvaluationScale prefix and the
			// EvaluationScaleEdit screen.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/EvaluationScale/EvaluationScaleEdit/Update", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_TenderingSupport_EvaluationTeamURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Evaluation teams are under /Teams rather than /Evaluation.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Teams/EvaluationTeamEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_TenderingSupport_EvaluationMatrixURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Evaluation matrices use the /Evaluation prefix with an Update action.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Evaluation/EvaluationMatrixEdit/Update", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_TenderingSupport_EvaluationSystemURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Evaluation systems use the /Evaluation prefix with a View action.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Evaluation/EvaluationSystemEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Tendering_BuyerCatalogURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Marketplace.Tendering entities are mostly resolved against FenlalioReceiver; buyer
			// catalogs open with Update.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/BuyerCatalogEdit/Update", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Tendering_ProcedureRequestURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Procedure requests open on a screen named ProcedureEdit, not ProcedureRequestEdit.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/ProcedureEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Tendering_BuyerDossierURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Buyer dossiers use an Edit screen with an Update action under FenlalioReceiver.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/BuyerDossierEdit/Update", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Tendering_FinancialDocumentURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Returns an empty string without building a URL.
			return string.Empty;
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Tendering_UserTaskURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// User tasks are an exception in this group: they are resolved against Marketplace
			// instead of FenlalioReceiver.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Tendering/UserTaskEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Tendering_SupplierEvaluationQuestURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Supplier evaluation questionnaires use the Edit/View pattern under FenlalioReceiver.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/SupplierEvaluationQuestEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Tendering_ReplyAnalysisURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Reply analyses use the Edit/View pattern under FenlalioReceiver.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/ReplyAnalysisEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Tendering_EvaluationSheetURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Evaluation sheets use the same Edit/View pattern.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/EvaluationSheetEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Tendering_RequestAmendmentURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Request amendments open on a View screen with a View action.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/RequestAmendmentView/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Tendering_FinancialDossierURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Returns an empty string, like the financial document helper.
			return string.Empty;
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Tendering_AwardURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Awards use the Edit/View pattern under FenlalioReceiver.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/AwardEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Tendering_ComparativeAnalysisURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Comparative analyses use the Edit/View pattern.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/ComparativeAnalysisEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Tendering_ProcedureReplyURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Procedure replies use the Edit/View pattern.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/ProcedureReplyEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Tendering_OpportunityDossierURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Opportunity dossiers open on a work area screen's Index action rather than an Edit
			// screen.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/OpportunityWorkArea/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Tendering_SupplierEvaluationURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Supplier evaluations use the Edit/View pattern under FenlalioReceiver.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/SupplierEvaluationEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Tendering_SalesContractURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Sales contracts are resolved against ContractsManagement, on a
			// StandaloneSalesContractEdit screen.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.ContractsManagement) + "/Tendering/StandaloneSalesContractEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Tendering_ComparativeEvaluationURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Comparative evaluations use the Edit/View pattern under FenlalioReceiver.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.FenlalioReceiver) + "/Tendering/ComparativeEvaluationEdit/View", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_Entities_Marketplace_Workflow_ApprovalWorkflowURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Approval workflows use the Marketplace application with a Display action.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.Marketplace) + "/Workflow/ApprovalWorkflowEdit/Display", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_PaymentGateway_Entities_Core_AccountURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Returns an empty string; payment gateway accounts resolve to no screen.
			return string.Empty;
        }
		
		//ENTITYSCREEN
		private string GetAlneDex_PaymentGateway_Entities_Core_PaymentNoteURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Payment notes are resolved against the PaymentGateway application with a Detail
			// screen at Index.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.PaymentGateway) + "/Core/PaymentNoteDetail/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetFenlalio_Receiver_Entities_Certificatekb_RecognizedCertificateURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Resolved against CommonBusiness, so this Receiver entity gives the same URL as the
			// Community RecognizedCertificate helper.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Certificatekb/RecognizedCertificateDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		//ENTITYSCREEN
		private string GetFenlalio_Receiver_Entities_Tsaproxy_TSAProviderURL(long p_id, string p_prevURL, string p_prevLabel)
	    {
			// Resolved against CommonBusiness with the same path as the Community TSAProvider
			// helper, so both class names land on one screen.
			return GetURLWithParameters(Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommonBusiness) + "/Tsaproxy/TSAProviderDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
		
		
	}
}
