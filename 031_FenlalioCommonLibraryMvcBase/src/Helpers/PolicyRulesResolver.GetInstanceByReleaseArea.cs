/*
 * Builds one key from the release and area arguments, switches on it, and fills a newly created
 * list with the page names written under the matching case. A key with no case leaves the list
 * empty. The method reads no field and writes none, using only its arguments and a local list.
 * Calls therefore need no set-up and no particular order, and two calls never see each other's
 * lists. Whole strings decide everything: the key picks the case, and within the list each page
 * name is a separate element that a caller can test with List.Contains, which compares strings
 * ordinally and with case.
 */
#region namespaces

using System.Collections.Generic;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    /// <summary>
    /// Maps a release name and a functional area to the page names that access policy rules cover.
    /// The table is fixed at compile time. Changing it needs a rebuild, not a configuration change.
    /// </summary>
    public static partial class PolicyRulesResolver
    {
        /// <summary>
        /// Returns a new list on every call, so a caller may add to it or remove from it without
        /// affecting other callers or later calls. An unknown pair returns an empty list, never
        /// null, so callers can enumerate the result without a null check.
        /// </summary>
        public static List<string> GetInstanceByReleaseArea(string releaseName, string areaName)
        {
            // Created before the switch so that the fall-through path, where no case matches,
            // still returns an empty list rather than null.
            List<string> actionsList = new List<string>();
            // The lookup key is the release, a dot, then the area, for example "Community" and
            // "Users" give "Community.Users". The string switch compares ordinally and is
            // case-sensitive, so "community.users" matches nothing. In C# string concatenation a
            // null operand counts as empty, so a null release with area "Common" gives ".Common",
            // which has no case; neither argument causes an exception. The dot is not escaped, so
            // a release "A.B" with area "C" and a release "A" with area "B.C" produce the same
            // key.
            switch (releaseName + '.' + areaName)
            {
                // Area casing differs between cases, for example "Administrativedocuments" here
                // and "AppProfiles" nearby. Each key must be copied exactly as written, because a
                // casing change makes the pair fall through to the empty list.
                case "CommonLibrary.Administration":
                    // One name only. Release "CommonLibrary" with area "Administration" builds
                    // "CommonLibrary.Administration", reaches this case, and returns a list with
                    // Count 1 holding "InAdminModeSelector" at index 0. The same area string also
                    // appears with Community, Marketplace and ManagementConsole. Those keys reach
                    // other cases and return other names, because only the joined key chooses the
                    // case.
                    actionsList.Add("InAdminModeSelector");
                    break;
                case "CommonLibrary.Alerts":
                    // Two names come back, "ChangePassword" at index 0 and "PasswordAlert" at
                    // index 1. No other case adds either name, so searching any other pair's list
                    // for "ChangePassword" finds nothing.
                    actionsList.Add("ChangePassword");
                    actionsList.Add("PasswordAlert");
                    break;
                case "CommonLibrary.AppProfiles":
                    // The area "AppProfiles" also keys a Marketplace case. That case returns three
                    // names, starting with "ApplicationUserProfileEdit", and shares none with the
                    // two written here. Removing a name from one of the two cases leaves the other
                    // unchanged.
                    actionsList.Add("ApplicationProfileManagementBulkAction");
                    actionsList.Add("ApplicationProfileManagement");
                    break;
                case "CommonLibrary.Archive":
                    // Release "CommonLibrary" with area "Archive" builds "CommonLibrary.Archive"
                    // and returns a one-element list holding "RetrieveFile". No other release in
                    // the switch has an Archive case.
                    actionsList.Add("RetrieveFile");
                    break;
                case "CommonLibrary.Batchinput":
                    // Five names, with "BatchInputProcessManagement" first at index 0 and
                    // "BatchInputProcessParameterInput" last at index 4. The area is spelled
                    // "Batchinput" with a lower-case i. A caller passing "BatchInput" builds
                    // "CommonLibrary.BatchInput", which has no case, and gets an empty list back.
                    actionsList.Add("BatchInputProcessManagement");
                    actionsList.Add("BatchInputProcessManagementBulkAction");
                    actionsList.Add("BatchInputProcessDisplay");
                    actionsList.Add("BatchInputProcessEdit");
                    actionsList.Add("BatchInputProcessParameterInput");
                    break;
                case "CommonLibrary.Businesscards":
                    // "CompanyBusinessCard" at index 2 is also added under
                    // "Marketplace.Companies". "UserBusinessCard" and "CompanyBusinessCards"
                    // appear only here. "CompanyBusinessCards" and "CompanyBusinessCard" are
                    // distinct strings, and List.Contains compares whole strings, so a search for
                    // one never finds the other.
                    actionsList.Add("UserBusinessCard");
                    actionsList.Add("CompanyBusinessCards");
                    actionsList.Add("CompanyBusinessCard");
                    break;
                // Each name is added in the order written, and callers receive it in that order.
                // Names within one case are not sorted or grouped.
                case "CommonLibrary.Common":
                    // Twenty names are added in this case, "LogOut" at index 0 through
                    // "ConcurrentUpdateErrorPage" at index 19. The list starts from the
                    // parameterless List constructor. Its backing array therefore grows from 4 to
                    // 8, 16 and then 32 slots as the names are added, and a caller receives Count
                    // 20 with room for twelve more before the next growth.
                    actionsList.Add("LogOut");
                    actionsList.Add("FolderEdit");
                    actionsList.Add("ContentItemManagementBulkAction");
                    actionsList.Add("CertificateErrorPage");
                    actionsList.Add("ContentItemManagement");
                    actionsList.Add("HelpRedirect");
                    actionsList.Add("ContentItemView");
                    actionsList.Add("XadesUnableToValidateCertificate");
                    actionsList.Add("GoogleReCaptcha");
                    actionsList.Add("ErrorPage");
                    actionsList.Add("AccessErrorPage");
                    actionsList.Add("ContentItemEdit");
                    actionsList.Add("RefreshContext");
                    actionsList.Add("Options");
                    actionsList.Add("XadesProceedWithOtherValidation");
                    actionsList.Add("SystemRequirementsValidatorCommon");
                    // "ErrorsImportViewAppProfile" is one whole string. The "ErrorsImportView"
                    // entries listed by three other keys are different elements, and an ordinal
                    // List.Contains for either name never returns the other.
                    actionsList.Add("ErrorsImportViewAppProfile");
                    actionsList.Add("BubbleChartPage");
                    actionsList.Add("BPINContractInformationResults");
                    actionsList.Add("ConcurrentUpdateErrorPage");
                    break;
                case "CommonLibrary.Documents":
                    // Twenty-two names, more than any other CommonLibrary area. "DocumentUploader"
                    // at index 14 is also the only entry under "FenlalioReceiver.Documents". The
                    // two keys share the area string "Documents", but each builds its own list, so
                    // a change to one leaves the other's contents and order as they are.
                    actionsList.Add("DocumentOldAlternateUpload");
                    actionsList.Add("DocumentAlternateUpload");
                    actionsList.Add("DocumentManagementBulkAction");
                    actionsList.Add("FileExtensionDisplay");
                    actionsList.Add("FileExtensionEdit");
                    actionsList.Add("DocumentSearch");
                    actionsList.Add("SelectCompanyDocs");
                    actionsList.Add("AddBusinessUnits");
                    actionsList.Add("ContractDocumentsConfidentialityManagement");
                    actionsList.Add("AddUsers");
                    actionsList.Add("AddUsersGroups");
                    actionsList.Add("FileExtensionManagementBulkAction");
                    actionsList.Add("SelectDocClassification");
                    actionsList.Add("DocumentDisplay");
                    actionsList.Add("DocumentUploader");
                    actionsList.Add("FileExtensionManagement");
                    actionsList.Add("DocumentEdit");
                    actionsList.Add("UserImageUploader");
                    actionsList.Add("DocumentManagement");
                    actionsList.Add("ProcedureDocumentsConfidentialityManagement");
                    actionsList.Add("EditUsersUsersGroupsBusinessUnits");
                    actionsList.Add("AddSingleDocument");
                    break;
                case "CommonLibrary.Globalsearch":
                    // The page "GlobalSearch" has an upper-case S and the area "Globalsearch" does
                    // not. Only the area string goes into the key, so the caller must pass
                    // "Globalsearch", while the page name is matched with its own casing.
                    actionsList.Add("GlobalSearch");
                    break;
                case "CommonLibrary.Importexport":
                    // The area "Importexport" is a different string from "ImportExport", which is
                    // a page name in the Community.Directory list. The area takes part in the key.
                    // The page name is only ever a list element. The two are never compared with
                    // each other.
                    actionsList.Add("ImpExpConfigManagement");
                    actionsList.Add("ImpExpConfigEdit");
                    actionsList.Add("ImpExpExecute");
                    actionsList.Add("ImpExpConfigManagementBulkAction");
                    actionsList.Add("ImpExpConfigDisplay");
                    break;
                case "CommonLibrary.Logging":
                    // Two names, "POTWarningPage" then "SendReport". The "POT" prefix of the first
                    // name plays no part in selecting the "POT.Pot" case, because only the two
                    // arguments form the key and page names are never read back by the switch.
                    actionsList.Add("POTWarningPage");
                    actionsList.Add("SendReport");
                    break;
                case "CommonLibrary.Messages":
                    // Display and edit names for this release's Messages area. The Messages case
                    // under Marketplace returns eight other names, such as "MessageBoxManagement"
                    // and "MessageTemplateEdit", and none of them equals "MessageDisplay" or
                    // "MessageEdit".
                    actionsList.Add("MessageDisplay");
                    actionsList.Add("MessageEdit");
                    break;
                case "CommonLibrary.Querybuilder":
                    // The same page name can appear under more than one pair, as "QueryFolderEdit"
                    // might across releases. Each list is separate, so editing one pair never
                    // changes what another pair returns.
                    actionsList.Add("QueryFolderEdit");
                    // The list for "CommonLibrary.Querybuilder" has Count 3, holding
                    // "QueryFolderEdit", "QueryBuilderSample" and "QueryBuilderColumnSelect" in
                    // that order. None of the three is added by any other case in this switch.
                    actionsList.Add("QueryBuilderSample");
                    actionsList.Add("QueryBuilderColumnSelect");
                    break;
                case "CommonLibrary.Signaturedetail":
                    // A one-element list. The area "Signaturedetail" is spelled with a lower-case
                    // d under both releases that list this page. A caller must use that exact
                    // casing for either key, because "SignatureDetail" as an area builds a key
                    // with no case.
                    actionsList.Add("SignatureDetail");
                    break;
                case "CommonBusiness.Categories":
                    // "Categories" is an area of three releases. This key returns the two names
                    // "CategorizationEdit" and "CategoryTreeView". "Community.Categories" returns
                    // three group names and "Marketplace.Categories" returns
                    // "SelectCategoriesGroup". No name repeats across the three lists.
                    actionsList.Add("CategorizationEdit");
                    actionsList.Add("CategoryTreeView");
                    break;
                case "CommonBusiness.Common":
                    // Five names, all but "ReportingParametersEdit" beginning with
                    // "ObjectContext". Five releases use the area "Common": CommonLibrary,
                    // CommonBusiness, Community, Marketplace and EvaluationManagement. None of the
                    // other four lists includes any of these five names.
                    actionsList.Add("ObjectContextManagementBulkAction");
                    actionsList.Add("ReportingParametersEdit");
                    actionsList.Add("ObjectContextDetail");
                    actionsList.Add("ObjectContextManagement");
                    actionsList.Add("ObjectContextEdit");
                    break;
                case "CommonBusiness.Events":
                    // Five event-subscription and date-event names. "Events" is also an area of
                    // Community, with eleven names, and of Marketplace, with three. Each call
                    // joins exactly one release with one area, so getting the pages of all three
                    // takes three calls.
                    actionsList.Add("EventSubscriptionEdit");
                    actionsList.Add("EventSubscriptionDetail");
                    actionsList.Add("DateEventConfigurationEdit");
                    actionsList.Add("EventSubscriptionManagement");
                    actionsList.Add("EventSubscriptionManagementBulkAction");
                    break;
                // "Referencedata" here and "ReferenceData" under Community differ only in casing.
                // They are separate keys, and each matches only its own spelling.
                case "CommonBusiness.Referencedata":
                    // Two tree-view names. They share no entry with "Community.ReferenceData",
                    // whose two names are "ReferenceDataManagement" and "ReferenceDataEdit".
                    actionsList.Add("LocationTreeView");
                    actionsList.Add("IndustrialClassificationTreeView");
                    break;
                case "CommonBusiness.Resources":
                    // Only "ResourceSearchView" is returned. No other release has a Resources
                    // area, so any other release paired with "Resources" builds a key with no case
                    // and returns an empty list.
                    actionsList.Add("ResourceSearchView");
                    break;
                // A release can use an area name that no other release has, such as "Core" here.
                // There is no shared list of valid areas, so any pair absent from this switch
                // returns empty.
                case "Translator.Core":
                    // Twenty-one names. "Statistics" at index 7 is the same string as the single
                    // entry of "Marketplace.Statistics", yet the two lists are built separately.
                    // "Translator" appears as a release in this case only, so "Translator" with
                    // any area other than "Core" returns an empty list.
                    actionsList.Add("SentenceManagement");
                    actionsList.Add("LanguageSelect");
                    actionsList.Add("HorizontalLanguageManagement");
                    actionsList.Add("GarbageManager");
                    actionsList.Add("LanguageSearchView");
                    actionsList.Add("GroupLanguageManagement");
                    actionsList.Add("SentenceValueDuplicates");
                    actionsList.Add("Statistics");
                    actionsList.Add("SentenceGroupManagement");
                    actionsList.Add("HorizontalLanguageEdit");
                    actionsList.Add("LanguageManagement");
                    actionsList.Add("LanguageEdit");
                    actionsList.Add("HorizontalLanguageManagementBulkAction");
                    actionsList.Add("LocalizedSentenceGroupEdit");
                    actionsList.Add("LanguageManagementBulkAction");
                    actionsList.Add("TranslationManagement");
                    actionsList.Add("LanguageDisplay");
                    actionsList.Add("SentenceDisplay");
                    actionsList.Add("SentenceEdit");
                    actionsList.Add("LocalizedSentenceGroupDisplay");
                    actionsList.Add("HorizontalLanguageDisplay");
                    break;
                case "Community.Administration":
                    // Fifteen names. Two of them, "MarketSearchView" at index 0 and
                    // "TermsOfUseVersionDisplay" at index 11, make up the whole list of
                    // "Marketplace.Administration". There they come in the opposite order,
                    // "TermsOfUseVersionDisplay" first, so a caller that depends on position sees
                    // different indexes for the same name.
                    actionsList.Add("MarketSearchView");
                    actionsList.Add("SkinEdition");
                    actionsList.Add("TermsOfUseVersionEdit");
                    actionsList.Add("SkinLogoUploader");
                    actionsList.Add("SkinManagementBulkAction");
                    actionsList.Add("TermsOfUseDisplay");
                    actionsList.Add("PortalLookup");
                    actionsList.Add("SkinEditionContentItem");
                    actionsList.Add("ScopeManagement");
                    actionsList.Add("TermsOfUseManagement");
                    actionsList.Add("TermsOfUseEdit");
                    actionsList.Add("TermsOfUseVersionDisplay");
                    actionsList.Add("ScopeDisplay");
                    actionsList.Add("SkinManagement");
                    actionsList.Add("ScopeEdit");
                    break;
                case "Community.Administrativedocuments":
                    // Eight names: the four dossier-template names first, then the four
                    // document-template names. "Marketplace.Administrativedocuments" uses the same
                    // area string and returns five other names, such as "AdministrativeDossiers".
                    // None of them appears in this list.
                    actionsList.Add("AdministrativeDossierTemplateManagementBulkAction");
                    actionsList.Add("AdministrativeDossierTemplateEdit");
                    actionsList.Add("AdministrativeDossierTemplateDisplay");
                    actionsList.Add("AdministrativeDossierTemplateManagement");
                    actionsList.Add("AdministrativeDocumentTemplateEdit");
                    actionsList.Add("AdministrativeDocumentTemplateDisplay");
                    actionsList.Add("AdministrativeDocumentTemplateManagementBulkAction");
                    actionsList.Add("AdministrativeDocumentTemplateManagement");
                    break;
                case "Community.Advertising":
                    // Nineteen names in five groups: ad zones, ad types, ad campaigns and ad
                    // instances with four names each, and the three "SmartyTip" names. The groups
                    // are interleaved, so no contiguous range of indexes holds one group alone. A
                    // caller must match names one by one.
                    actionsList.Add("AdZoneManagement");
                    actionsList.Add("AdTypeManagementBulkAction");
                    actionsList.Add("AdCampaignManagement");
                    actionsList.Add("SmartyTipManagementBulkAction");
                    actionsList.Add("AdInstanceEdit");
                    actionsList.Add("AdTypeManagement");
                    actionsList.Add("AdInstanceManagement");
                    actionsList.Add("SmartyTipEdit");
                    actionsList.Add("AdInstanceManagementBulkAction");
                    actionsList.Add("AdInstanceDisplay");
                    actionsList.Add("AdZoneDetail");
                    actionsList.Add("AdZoneEdit");
                    actionsList.Add("AdCampaignEdit");
                    actionsList.Add("AdTypeEdit");
                    actionsList.Add("SmartyTipManagement");
                    actionsList.Add("AdCampaignDisplay");
                    actionsList.Add("AdZoneManagementBulkAction");
                    actionsList.Add("AdCampaignManagementBulkAction");
                    actionsList.Add("AdTypeDetail");
                    break;
                case "Community.App":
                    // Three names, each ending in "Public". "BusinessLine.App" lists
                    // "AnnualPurchasingPlanManagement" and "AnnualPurchasingPlanEdit" without that
                    // suffix. Because List.Contains compares whole strings, the public and
                    // non-public names never match each other.
                    actionsList.Add("AnnualPurchasingPlanManagementPublic");
                    actionsList.Add("AcquisitionRelatedNoticesPublic");
                    actionsList.Add("AnnualPurchasingPlanEditPublic");
                    break;
                case "Community.Catalogs":
                    // One name only. "Marketplace.Catalogs" returns thirty-two names and does not
                    // include "MarkShoppingCartAsPaid", so this page is reached only through the
                    // Community key.
                    actionsList.Add("MarkShoppingCartAsPaid");
                    break;
                case "Community.Categories":
                    actionsList.Add("CategoriesGroupsManagement");
                    actionsList.Add("CategoriesGroupEdit");
                    actionsList.Add("CategoriesGroupsManagementBulkAction");
                    break;
                case "Community.Certificatekb":
                    // Seven names. The first six begin with "RecognizedCertificate", and
                    // "FenlalioCAManagement" is added last at index 6. The area string
                    // "Certificatekb" has only its first letter upper-case.
                    actionsList.Add("RecognizedCertificateEdit");
                    actionsList.Add("RecognizedCertificateDataRulesEdit");
                    actionsList.Add("RecognizedCertificateGenericDataEdit");
                    actionsList.Add("RecognizedCertificateDisplay");
                    actionsList.Add("RecognizedCertificateManagement");
                    actionsList.Add("RecognizedCertificateManagementBulkAction");
                    actionsList.Add("FenlalioCAManagement");
                    break;
                // "Home" is also listed under FenlalioStore.Store, EvaluationManagement.Common and
                // Directory.CompanyProfiles. A page name identifies a page only together with its
                // release and area pair.
                case "Community.Common":
                    actionsList.Add("Home");
                    actionsList.Add("FileBaseConfigurationsEdit");
                    actionsList.Add("CreditManagement");
                    actionsList.Add("AdminDashboard");
                    actionsList.Add("ConfigurationManagement");
                    actionsList.Add("Help");
                    // "LocationEdit" here and "LocationSelectView" two lines below are distinct
                    // from the "InMarketplace" and "InContractsManagement" variants added by other
                    // keys. Each suffix makes a separate string, so a search of this list for
                    // "LocationEditInMarketplace" finds nothing.
                    actionsList.Add("LocationEdit");
                    actionsList.Add("SendSampleEmail");
                    actionsList.Add("LocationSelectView");
                    actionsList.Add("ErrorsImportView");
                    actionsList.Add("AdminPODashboard");
                    break;
                case "Community.Companies":
                    // Nineteen names. "CompanyDisplay" at index 3 is also added by
                    // "Marketplace.Companies". "CompanySearchView" at index 16 is also added by
                    // "Marketplace.Companies", "PaymentGateway.Core" and
                    // "Directory.CompanyProfiles". Removing either here leaves those other lists
                    // unchanged.
                    actionsList.Add("CompanyTypeDisplay");
                    actionsList.Add("CompanyTypeEdit");
                    actionsList.Add("CompanyRegistryConfigEdit");
                    actionsList.Add("CompanyDisplay");
                    actionsList.Add("CompanyDataSearchView");
                    actionsList.Add("CompanyRegistryConfigManagementBulkAction");
                    actionsList.Add("ConnectUsersManagement");
                    actionsList.Add("CompanyTypeProfileManagementBulkAction");
                    actionsList.Add("CompanyRegistryConfigManagement");
                    actionsList.Add("CompanyTypeManagementBulkAction");
                    actionsList.Add("CompanyRegistrationConfirmationManagement");
                    actionsList.Add("CompanyTypeProfileManagement");
                    actionsList.Add("CompanyRegistrationConfirmationEdit");
                    actionsList.Add("CompanyVATSearchView");
                    actionsList.Add("CompaniesManagement");
                    actionsList.Add("CompanyTypeProfileEdit");
                    actionsList.Add("CompanySearchView");
                    actionsList.Add("CompanyRegistrationConfirmationManagementBulkAction");
                    actionsList.Add("CompanyTypeManagement");
                    break;
                case "Community.Credits":
                    // Eight names in two families, credit packs and transaction rules.
                    // "Marketplace.Credits" returns three other names. One of them,
                    // "CreditsTransactionsManagement", is a different string from
                    // "CreditsTransactionsRuleManagement" here.
                    actionsList.Add("CreditsTransactionsRuleBulkAction");
                    actionsList.Add("CreditsTransactionsRuleEdit");
                    actionsList.Add("CreditPackManagement");
                    actionsList.Add("CreditPackEdit");
                    actionsList.Add("CreditPackDisplay");
                    actionsList.Add("CreditPackBulkAction");
                    actionsList.Add("CreditsTransactionsRuleManagement");
                    actionsList.Add("CreditsTransactionsRuleDisplay");
                    break;
                case "Community.Directory":
                    // Here "Directory" is an area of the Community release. That is a different
                    // key from the release "Directory", whose areas are "CompanyProfiles" and
                    // "Operations". A call with release "Directory" and area "Community" builds
                    // "Directory.Community", which has no case, and returns an empty list.
                    actionsList.Add("ImportExport");
                    actionsList.Add("CompanyFeedbackReview");
                    actionsList.Add("CompanyFeedbackManagement");
                    break;
                case "Community.Events":
                    // Eleven names. "AlertManagement" at index 9 is a different string from
                    // "AlertManagementEdit" in "Marketplace.Events", so an ordinal search for one
                    // never returns the other.
                    actionsList.Add("EmailContentDetail");
                    actionsList.Add("EventSubscriptionCommunityManagementBulkAction");
                    actionsList.Add("EmailTemplateManagementBulkAction");
                    actionsList.Add("EmailTemplateEdit");
                    actionsList.Add("EmailContentEdit");
                    actionsList.Add("EmailContentManagementBulkAction");
                    actionsList.Add("EmailTemplateDetail");
                    actionsList.Add("EventSubscriptionCommunityManagement");
                    actionsList.Add("EmailTemplateManagement");
                    actionsList.Add("AlertManagement");
                    actionsList.Add("EmailContentManagement");
                    break;
                case "Community.Help":
                    // Four help-manager names. The page named just "Help" belongs to
                    // "Community.Common" and "Marketplace.Common", not to this Help area, so
                    // searching this list for "Help" finds nothing.
                    actionsList.Add("HelpManagerManagementBulkAction");
                    actionsList.Add("HelpManagerEdit");
                    actionsList.Add("HelpManagerManagement");
                    actionsList.Add("HelpManagerQuickPreview");
                    break;
                case "Community.Operations":
                    // Four operation-type names plus "PublicOperationEdit" at index 1.
                    // "Marketplace.Operations" and "Directory.Operations" share the area string.
                    // They return their own names, such as "PublicOperationEditInMarketplace", and
                    // none of them overlaps with this list.
                    actionsList.Add("OperationTypeManagement");
                    actionsList.Add("PublicOperationEdit");
                    actionsList.Add("OperationTypeEdit");
                    actionsList.Add("OperationTypeDisplay");
                    actionsList.Add("OperationTypeManagementBulkAction");
                    break;
                // The casing matches "Community.SimpleQuestionnaire" and "Community.SupportData"
                // but not other Community areas such as "Tsaproxy". Callers must pass exactly this
                // spelling.
                case "Community.ReferenceData":
                    actionsList.Add("ReferenceDataManagement");
                    actionsList.Add("ReferenceDataEdit");
                    break;
                case "Community.SimpleQuestionnaire":
                    // Two names. The same area under Marketplace returns thirteen names. Those
                    // include "CompanyEvaluationInstanceEdit", which is not the
                    // "CompanyEvaluationInstanceView" added here.
                    actionsList.Add("CompanyEvaluationInstanceView");
                    actionsList.Add("QuestionnaireViewer");
                    break;
                case "Community.SupportData":
                    // Six names: three support-data pages and three document-type-class pages, in
                    // alternating runs rather than grouped. No other key in the switch uses the
                    // area "SupportData".
                    actionsList.Add("DocumentsTypeClassManagement");
                    actionsList.Add("SupportDataItemEdit");
                    actionsList.Add("DocumentsTypeClassEdit");
                    actionsList.Add("SupportDataEdit");
                    actionsList.Add("SupportDataManagement");
                    actionsList.Add("DocumentsTypeClassManagementBulkAction");
                    break;
                case "Community.Tendering":
                    // Thirty names. "ContractNoticeManagement", "ContractNoticeView" and
                    // "RequestAmendmentView" are also added by "BusinessLine.Tendering".
                    // "Tendering" is an area of four releases: Community, Marketplace,
                    // BusinessLine and ContractsManagement. Each yields its own list.
                    actionsList.Add("PageRedirectionManagementBulkAction");
                    actionsList.Add("PublicityAmendmentManagement");
                    actionsList.Add("SupplierWarrantyView");
                    actionsList.Add("ContractNoticeManagement");
                    actionsList.Add("RequestAmendmentView");
                    actionsList.Add("OpportunitiesWidgetConfiguration");
                    actionsList.Add("PublicityAmendmentDisplay");
                    actionsList.Add("ContractNoticeManagementIFrame");
                    actionsList.Add("ContractExecutionPlanEditByPercentage");
                    actionsList.Add("HolidayManagement");
                    actionsList.Add("PageRedirectionDetail");
                    actionsList.Add("PublicityAmendmentManagementBulkAction");
                    actionsList.Add("ContractDetailModificationView");
                    actionsList.Add("HolidayQuickPreview");
                    actionsList.Add("ContractExecutionPlanEdit");
                    actionsList.Add("ContractInvoiceView");
                    actionsList.Add("PPCatalogsSearchView");
                    actionsList.Add("ContractNoticePhases");
                    actionsList.Add("PublicityAmendmentEdit");
                    actionsList.Add("ContractDetailView");
                    actionsList.Add("OpportunitiesWidgetManagement");
                    actionsList.Add("HolidayManagementBulkAction");
                    actionsList.Add("HolidayEdit");
                    actionsList.Add("PublicMessageDisplay");
                    actionsList.Add("OpportunitiesWidget");
                    actionsList.Add("OpportunitiesWidgetManagementBulkAction");
                    actionsList.Add("OpportunityDetail");
                    actionsList.Add("PageRedirectionManagement");
                    actionsList.Add("ContractNoticeView");
                    actionsList.Add("PageRedirectionEdit");
                    break;
                case "Community.Tsaproxy":
                    // Nine names, each with the upper-case prefix "TSA". The
                    // "FenlalioReceiver.Tsaproxy" case has the same area but adds
                    // "TsaProviderTest", cased differently, so it matches none of these nine.
                    actionsList.Add("TSAManagement");
                    actionsList.Add("TSARuleEdit");
                    actionsList.Add("TSAProviderManagementBulkAction");
                    actionsList.Add("TSARuleDisplay");
                    actionsList.Add("TSARulesManagementBulkAction");
                    actionsList.Add("TSARulesManagement");
                    actionsList.Add("TSAProviderEdit");
                    actionsList.Add("TSAProviderManagement");
                    actionsList.Add("TSAProviderDisplay");
                    break;
                case "Community.Users":
                    // Thirty-five names, the most of any Community area. Starting from the
                    // parameterless List constructor, the backing array grows through 4, 8, 16 and
                    // 32 slots to 64 while these are added. The returned list has Count 35.
                    actionsList.Add("WhatIsIt");
                    actionsList.Add("AdminIpsEdit");
                    actionsList.Add("PasswordSecuritySettingsEdit");
                    actionsList.Add("UserManagement");
                    actionsList.Add("UserEdit");
                    actionsList.Add("UserSpanishRegister");
                    actionsList.Add("PasswordPolicyDisplay");
                    actionsList.Add("ConfirmAccount");
                    actionsList.Add("AdminIpsManagement");
                    actionsList.Add("LoginOrRegister");
                    actionsList.Add("CertificateRequestManagementBulkAction");
                    actionsList.Add("BlockingPolicyDisplay");
                    actionsList.Add("UserDisplay");
                    actionsList.Add("PasswordPolicyEdit");
                    actionsList.Add("MembershipAdministrativeUserDisplay");
                    actionsList.Add("AdminIpsManagementBulkAction");
                    actionsList.Add("MembershipAdministrativeUserManagement");
                    actionsList.Add("ChooseOwners");
                    actionsList.Add("MembershipAdministrativeUserEdit");
                    actionsList.Add("ConnectUsersEdit");
                    actionsList.Add("CertificateRequestManagement");
                    actionsList.Add("CertificateAssociate");
                    actionsList.Add("BlockingPolicyEdit");
                    actionsList.Add("BlockingPolicyManagementBulkAction");
                    actionsList.Add("UserPortugueseRegister");
                    actionsList.Add("BlockingPolicyManagement");
                    actionsList.Add("AccessRecovery");
                    actionsList.Add("UserManagementBulkAction");
                    actionsList.Add("PasswordPolicyManagementBulkAction");
                    // "Login" at index 29 is a separate string from "LoginOrRegister" at index 9
                    // in this list and from "LoginRegister" under "Marketplace.Users". A search
                    // for one of the three never returns another.
                    actionsList.Add("Login");
                    actionsList.Add("PasswordPolicyManagement");
                    actionsList.Add("UserRegisterConfirmation");
                    actionsList.Add("RecoverPassword");
                    actionsList.Add("UserRegister");
                    actionsList.Add("UserAccessDetail");
                    break;
                case "Community.Videotutorial":
                    // Four names with "VideoTutorialBatchCreation" first. The area is spelled
                    // "Videotutorial" with a lower-case t, while every page name here uses
                    // "VideoTutorial". A caller must pass the area's spelling for the key to
                    // match.
                    actionsList.Add("VideoTutorialBatchCreation");
                    actionsList.Add("VideoTutorialEdit");
                    actionsList.Add("VideoTutorialManagementBulkAction");
                    actionsList.Add("VideoTutorialManagement");
                    break;
                // These two names also appear under Community.Administration. Removing one here
                // leaves the Community list as it is.
                case "Marketplace.Administration":
                    actionsList.Add("TermsOfUseVersionDisplay");
                    actionsList.Add("MarketSearchView");
                    break;
                case "Marketplace.Administrativedocuments":
                    actionsList.Add("AdministrativeDocumentEdit");
                    actionsList.Add("AdministrativeDossierDocuments");
                    actionsList.Add("AdministrativeDossierDocumentVersionsBulkAction");
                    actionsList.Add("AdministrativeDossierDocumentVersions");
                    actionsList.Add("AdministrativeDossiers");
                    break;
                case "Marketplace.AppProfiles":
                    // "CreditsManagement" is in this AppProfiles list, not in
                    // "Marketplace.Credits". That case's three names are "BuyCredits" and two
                    // credits-transactions pages, so a search there for "CreditsManagement" finds
                    // nothing.
                    actionsList.Add("ApplicationUserProfileEdit");
                    actionsList.Add("CreditsAccountDetail");
                    actionsList.Add("CreditsManagement");
                    break;
                case "Marketplace.Businessunits":
                    // Three business-unit names. "AddBusinessUnits" under
                    // "CommonLibrary.Documents" and "AddBusinessUnitsModal" under
                    // "Marketplace.Common" are different strings, and neither is in this list.
                    actionsList.Add("BusinessUnitDisplay");
                    actionsList.Add("BusinessUnitManagement");
                    actionsList.Add("BusinessUnitSearchView");
                    break;
                case "Marketplace.Catalogs":
                    // Thirty-two names covering price lists, catalogs, offers and training pages.
                    // "OfferDetail" at index 18 is also added by "FenlalioStore.Store".
                    // "OfferSelectionView" here and "OfferSelection" there are different strings.
                    // Thirty-two additions fill the backing array exactly once it has grown to 32
                    // slots.
                    actionsList.Add("PriceListDisplay");
                    actionsList.Add("TrainingSessionEdit");
                    actionsList.Add("TrainingSessionQuickPreview");
                    actionsList.Add("TrainingLocationEdit");
                    actionsList.Add("CatalogManagementBulkAction");
                    actionsList.Add("CatalogDisplay");
                    actionsList.Add("TrainingLocationDisplay");
                    actionsList.Add("OfferSearchView");
                    actionsList.Add("TrainingScopeManagementBulkAction");
                    actionsList.Add("TrainingScopeManagement");
                    actionsList.Add("PriceListManagementBulkAction");
                    actionsList.Add("TrainingSchedulerEdit");
                    actionsList.Add("PriceListManagement");
                    actionsList.Add("TrainingScopeDisplay");
                    actionsList.Add("OfferEdit");
                    actionsList.Add("TrainingSessionManagement");
                    actionsList.Add("OfferManagementBulkAction");
                    actionsList.Add("TrainingSessionDisplay");
                    actionsList.Add("OfferDetail");
                    actionsList.Add("TrainingSessionSchedulerBulkAction");
                    actionsList.Add("CatalogEdit");
                    actionsList.Add("PriceListEdit");
                    actionsList.Add("TrainingLocationManagement");
                    actionsList.Add("TrainingScopeEdit");
                    actionsList.Add("OfferDisplay");
                    actionsList.Add("CatalogManagement");
                    actionsList.Add("OfferManagement");
                    actionsList.Add("TrainingSessionManagementBulkAction");
                    actionsList.Add("TrainingLocationManagementBulkAction");
                    actionsList.Add("TrainingSessionScheduler");
                    actionsList.Add("OfferSelectionView");
                    actionsList.Add("TrainingSessionManager");
                    break;
                case "Marketplace.Categories":
                    actionsList.Add("SelectCategoriesGroup");
                    break;
                // This is one of the longest lists. Adding a name here affects only the
                // Marketplace.Common pair.
                case "Marketplace.Common":
                    // Fifty-four names. Only "BusinessLine.Tendering" is longer, and
                    // "BusinessLine.TenderingSupport" has the same count. Many names share the
                    // "SmartPage" prefix, but each is its own string, so an exact search for
                    // "SmartPage" finds only the entry at index 11.
                    actionsList.Add("AskForARecommendation");
                    actionsList.Add("RecentProcedures");
                    actionsList.Add("SmartPageRequestReplysMetrics");
                    actionsList.Add("SmartPageGovBuyersUsage");
                    actionsList.Add("SmartPagePageControl");
                    actionsList.Add("SmartPageEconstroiBuyersBusiness");
                    actionsList.Add("ContactEdit");
                    actionsList.Add("HomePageAlertsManagement");
                    actionsList.Add("SmartPageManagement");
                    actionsList.Add("ReceivedMessages");
                    actionsList.Add("WorkArea");
                    actionsList.Add("SmartPage");
                    actionsList.Add("AddGroupsModal");
                    actionsList.Add("SmartPageEconstroiBuyersBudgetingUsage");
                    actionsList.Add("Calendar");
                    actionsList.Add("CreditsQuickPreview");
                    // "ErrorsImportView" is also listed under Community.Common and
                    // ContractsManagement.Tendering, and "ConfigurationManagement" under several
                    // releases. Each occurrence belongs only to its own pair.
                    actionsList.Add("ErrorsImportView");
                    actionsList.Add("Barometer");
                    actionsList.Add("AsynchronousDownloadsManagement");
                    actionsList.Add("MyCompanyData");
                    actionsList.Add("ConfigurationManagement");
                    actionsList.Add("Help");
                    actionsList.Add("InterestCategoriesModal");
                    actionsList.Add("SmartPageSpendAnalysisUsageIndicatorsBuyer");
                    actionsList.Add("RecentOpportunities");
                    actionsList.Add("RefreshService");
                    actionsList.Add("MainNotificationMailEdit");
                    actionsList.Add("FeedbackLinksContainer");
                    actionsList.Add("MoreOptions");
                    actionsList.Add("RecentLeads");
                    actionsList.Add("AlertGroupManagement");
                    actionsList.Add("HomePageAlerts");
                    actionsList.Add("SmartPageGovBuyersBusiness");
                    actionsList.Add("SmartPageCoupaSuppliersMostContracted");
                    actionsList.Add("ContentZone");
                    actionsList.Add("PendingActivities");
                    actionsList.Add("SmartPageEconstroiBuyersBuyingUsage");
                    actionsList.Add("DayTips");
                    actionsList.Add("LocationSelectViewInMarketplace");
                    actionsList.Add("SmartPageEconstroiRides");
                    actionsList.Add("MessagesQuickPreview");
                    actionsList.Add("NextGlobalActions");
                    actionsList.Add("SmartPageCoupaTotalSales");
                    actionsList.Add("SmartPageSuppliersBusiness");
                    actionsList.Add("SmartPageSpendAnalysisUsageIndicatorsSupplier");
                    actionsList.Add("NoAccessQuickPreview");
                    actionsList.Add("AlertGroupEdit");
                    actionsList.Add("CompanySearchPopup");
                    actionsList.Add("AddUserModal");
                    actionsList.Add("AddBusinessUnitsModal");
                    actionsList.Add("SmartPageCoupaGoodBestSelling");
                    actionsList.Add("SmartPageRENSATOUsage");
                    actionsList.Add("LocationEditInMarketplace");
                    actionsList.Add("TasksQuickPreview");
                    break;
                case "Marketplace.Companies":
                    // Thirty-one names. "PartnerCompanyCreation" at index 1 is shared with
                    // "Directory.CompanyProfiles", and "CompanyBusinessCard" at index 22 with
                    // "CommonLibrary.Businesscards". The shared names live in separate list
                    // instances, one per call.
                    actionsList.Add("CompanyOrganogram");
                    actionsList.Add("PartnerCompanyCreation");
                    actionsList.Add("CompanyUsersSelection");
                    actionsList.Add("CompanyPlatformResourceEditing");
                    actionsList.Add("CompanyPlatformResourceManagementBulkAction");
                    actionsList.Add("CompanyFeedbackInabilityManagement");
                    actionsList.Add("CompanyEdit");
                    actionsList.Add("RecommendationResponse");
                    actionsList.Add("CompanyDisplay");
                    actionsList.Add("InterestEdit");
                    actionsList.Add("CountrySearchView");
                    actionsList.Add("ValidateCompany");
                    actionsList.Add("CompanyRegisterConfirmation");
                    actionsList.Add("InterestManagementBulkAction");
                    actionsList.Add("InterestManagement");
                    actionsList.Add("RegisterNewCompany");
                    actionsList.Add("CompanyConfiguration");
                    actionsList.Add("CompanyFeedbackInabilityManagementBulkAction");
                    actionsList.Add("CompanyPlatformResourceManagement");
                    actionsList.Add("DocClassificationList");
                    actionsList.Add("CompanyFeedbackEdit");
                    actionsList.Add("InterestDisplay");
                    actionsList.Add("CompanyBusinessCard");
                    actionsList.Add("DocClassificationListBulkAction");
                    actionsList.Add("CompanyMembershipConfirmation");
                    actionsList.Add("RecommendationManagement");
                    actionsList.Add("DocClassification");
                    actionsList.Add("CompanySearchView");
                    actionsList.Add("CompanyQuickPreview");
                    actionsList.Add("CompanySettings");
                    actionsList.Add("DynamicCompanyRegister");
                    break;
                case "Marketplace.Credits":
                    actionsList.Add("BuyCredits");
                    actionsList.Add("CreditsTransactionsManagement");
                    actionsList.Add("CreditsTransactionsDisplay");
                    break;
                case "Marketplace.Crm":
                    // Thirteen names covering tickets, leads and accounts. "TicketEdit" is also an
                    // entry of "MDAUnitTests.Vortaltests". "AccountDisplay" here is a different
                    // string from "AccountDetail" under "PaymentGateway.Core".
                    actionsList.Add("TicketDetail");
                    actionsList.Add("TicketEdit");
                    actionsList.Add("LeadEdit");
                    actionsList.Add("AccountManagement");
                    actionsList.Add("AccountManagementBulkAction");
                    actionsList.Add("AccountDisplay");
                    actionsList.Add("TicketManagement");
                    actionsList.Add("LeadDetail");
                    actionsList.Add("LeadManagement");
                    actionsList.Add("LeadManagementBulkAction");
                    actionsList.Add("LeadRequestCancelationPopup");
                    actionsList.Add("AccountEdit");
                    actionsList.Add("TicketManagementBulkAction");
                    break;
                case "Marketplace.Eauctions":
                    // Two names. "BusinessLine.Eauctions" has the same area string and returns two
                    // request names instead. Neither list holds the other's entries.
                    actionsList.Add("EAuctionManagement");
                    actionsList.Add("EAuctionInvitationManagement");
                    break;
                case "Marketplace.Events":
                    actionsList.Add("NotificationsRecipientsEdit");
                    actionsList.Add("AlertManagementEdit");
                    actionsList.Add("AlertSubscriptionEdit");
                    break;
                case "Marketplace.Getstarted":
                    // Eight names, beginning with "HIW". The area is spelled "Getstarted", so the
                    // key is "Marketplace.Getstarted". A caller passing "GetStarted" gets an empty
                    // list.
                    actionsList.Add("HIW");
                    actionsList.Add("StartSelling");
                    actionsList.Add("MoviesDisplay");
                    actionsList.Add("OpportunitiesSearch");
                    actionsList.Add("CompanyMembershipRequest");
                    actionsList.Add("InvitationDisplay");
                    actionsList.Add("StartBuying");
                    actionsList.Add("AssociateCompany");
                    break;
                case "Marketplace.Messages":
                    actionsList.Add("MessageBoxManagementBulkAction");
                    actionsList.Add("MessageBoxManagement");
                    actionsList.Add("MessageTemplateManagementBulkAction");
                    actionsList.Add("MessageTemplateManagement");
                    actionsList.Add("MessageQuickPreview");
                    actionsList.Add("MessageTemplateEdit");
                    actionsList.Add("MessageManagementBulkAction");
                    actionsList.Add("MessageManagement");
                    break;
                case "Marketplace.Office":
                    // Three print-template names with the prefix "PDoc". No other release has an
                    // Office area.
                    actionsList.Add("PDocPrintTemplateManagement");
                    actionsList.Add("PDocPrintTemplateEdit");
                    actionsList.Add("PDocPrintTemplateManagementBulkAction");
                    break;
                case "Marketplace.Operations":
                    actionsList.Add("PublicOperationEditInMarketplace");
                    actionsList.Add("OperationManagement");
                    actionsList.Add("OperationManagementBulkAction");
                    actionsList.Add("OperationDisplay");
                    actionsList.Add("PublicOperationSelectView");
                    actionsList.Add("OperationEdit");
                    break;
                // "PlatformAlerts" uses mixed casing, unlike lower-cased areas such as "Eauctions"
                // in the same release. Keep the spelling as written.
                case "Marketplace.PlatformAlerts":
                    actionsList.Add("PlatformAlertManagementBulkAction");
                    actionsList.Add("PlatformAlertUserNotification");
                    actionsList.Add("PlatformAlertUserDetail");
                    actionsList.Add("PlatformAlertDetail");
                    actionsList.Add("PlatformAlertEdit");
                    actionsList.Add("PlatformAlertManagement");
                    actionsList.Add("PlatformAlertUserHistory");
                    break;
                case "Marketplace.ProcedureTeams":
                    // Five users-group names. The area is "ProcedureTeams", but no entry contains
                    // that word. A page is found through the key of its case, never through text
                    // shared between area and page name.
                    actionsList.Add("UsersGroupManagementBulkAction");
                    actionsList.Add("UsersGroupDisplay");
                    actionsList.Add("UsersGroupEdit");
                    actionsList.Add("UsersGroupSearchView");
                    actionsList.Add("UsersGroupManagement");
                    break;
                case "Marketplace.References":
                    actionsList.Add("CompanyRefSearch");
                    actionsList.Add("CompanyRefSearchView");
                    break;
                case "Marketplace.Reporting":
                    // Six names, with "BasicReportingEdit" at index 4. No other release has a
                    // Reporting area. "ReportingParametersEdit" sits under
                    // "CommonBusiness.Common", not here.
                    actionsList.Add("ReportBrandingManagementBulkAction");
                    actionsList.Add("ReportCatalogEdit");
                    actionsList.Add("ReportCatalogManagement");
                    actionsList.Add("ReportCatalogManagementBulkAction");
                    actionsList.Add("BasicReportingEdit");
                    actionsList.Add("ReportBrandingManagement");
                    break;
                case "Marketplace.Restapi":
                    // The only entry equals the area string itself, "Restapi". The key is
                    // "Marketplace.Restapi", so passing "Restapi" as the release with any area
                    // builds a key with no case and returns an empty list.
                    actionsList.Add("Restapi");
                    break;
                case "Marketplace.SimpleQuestionnaire":
                    actionsList.Add("BuyerEvaluationQuestionnaireManagementBulkAction");
                    actionsList.Add("QuestionnaireManager");
                    actionsList.Add("ReceivedEvaluationsManagement");
                    actionsList.Add("SupplierEvaluationQuestionnaireManagement");
                    actionsList.Add("BuyerEvaluationQuestionnaireManagement");
                    actionsList.Add("SupplierEvaluationQuestionnaireManagementBulkAction");
                    actionsList.Add("CompanyEvaluationInstanceEdit");
                    actionsList.Add("CompanyEvaluationsHelper");
                    actionsList.Add("CompanyEvaluationQuestionnaireEdit");
                    actionsList.Add("PerformedEvaluationsManagement");
                    actionsList.Add("QuestionnaireItem");
                    actionsList.Add("QuestionGroupEdit");
                    actionsList.Add("PerformedEvaluationsManagementBulkAction");
                    break;
                case "Marketplace.Statistics":
                    actionsList.Add("Statistics");
                    break;
                case "Marketplace.TenderingSupport":
                    // Three names. The area "TenderingSupport" also keys PTExternalIntegration,
                    // with six names, and BusinessLine, with fifty-four. The three lists share no
                    // entry.
                    actionsList.Add("BusinessItemLibraryEdit");
                    actionsList.Add("ApprovalWorkflowInstanceTreeView");
                    actionsList.Add("ApprovalTaskEdit");
                    break;
                case "Marketplace.Tendering":
                    // Nine names, mostly user-task pages. "OpportunitiesDetail" here is distinct
                    // from "OpportunityDetail" in "Community.Tendering", because the first word
                    // differs between plural and singular.
                    actionsList.Add("OpportunitiesDetail");
                    actionsList.Add("ReplyEnvelopeOptionsQuickPreview");
                    actionsList.Add("UserTaskQuickPreview");
                    actionsList.Add("UserTaskFrequencyEdit");
                    actionsList.Add("ProcessManagement");
                    actionsList.Add("UserTaskEdit");
                    actionsList.Add("UserTaskManagementBulkAction");
                    actionsList.Add("OrderManagement");
                    actionsList.Add("UserTaskManagement");
                    break;
                case "Marketplace.Users":
                    // Twenty-eight names. Six of them are also in "Community.Users":
                    // "UserManagement", "UserEdit", "UserDisplay", "ChooseOwners",
                    // "UserManagementBulkAction" and "UserAccessDetail". The two copies sit in
                    // separate lists, at different indexes.
                    actionsList.Add("UserManagement");
                    actionsList.Add("PrivateAreaRequestCertificate");
                    actionsList.Add("UserEdit");
                    actionsList.Add("CreateAddCompany");
                    actionsList.Add("InvitationManagementBulkAction");
                    actionsList.Add("UserQuickPreview");
                    actionsList.Add("PublicUserBusinessCard");
                    actionsList.Add("PrivateAreaUserMemberships");
                    actionsList.Add("PrivateAreaUserCertificates");
                    actionsList.Add("PrivateAreaUserDisplay");
                    actionsList.Add("LoginRegister");
                    actionsList.Add("UserDisplay");
                    actionsList.Add("UserSearchView");
                    actionsList.Add("ChooseOwners");
                    actionsList.Add("SendUserInvitation");
                    actionsList.Add("InvitationManagement");
                    actionsList.Add("InvitationEdit");
                    actionsList.Add("UserSettings");
                    actionsList.Add("AvailableTermsOfUse");
                    actionsList.Add("UserManagementBulkAction");
                    actionsList.Add("DownloadCertificate");
                    actionsList.Add("CompanyManualMembershipRequest");
                    actionsList.Add("UserAccessEdit");
                    actionsList.Add("TermsOfUse");
                    actionsList.Add("PrivateAreaUserEdit");
                    actionsList.Add("UserAccessDetail");
                    actionsList.Add("UserFirstLogin");
                    actionsList.Add("UserAccessManagement");
                    break;
                case "Marketplace.Workflow":
                    // Four approval-workflow names. "BusinessLine.Workflow" uses the same area and
                    // returns three view names. "ApprovalWorkflowInstanceTreeView" sits under
                    // "Marketplace.TenderingSupport", not here.
                    actionsList.Add("ApprovalWorkflowTreeView");
                    actionsList.Add("ApprovalWorkflowEdit");
                    actionsList.Add("ApprovalWorkflowManagement");
                    actionsList.Add("ApprovalWorkflowManagementBulkAction");
                    break;
                // "AccountManagement", "AccountEdit" and "AccountManagementBulkAction" also appear
                // under Marketplace.Crm. The release part of the key separates them.
                case "PaymentGateway.Core":
                    // Sixteen names. Besides the account names, "UserSearchView" is shared with
                    // "Marketplace.Users" and "CompanySearchView" with three other keys. The
                    // bulk-action names follow their management pages at varying distances rather
                    // than directly.
                    actionsList.Add("PaymentDetails");
                    actionsList.Add("AccountManagement");
                    actionsList.Add("ReceivedPaymentNotesManagement");
                    actionsList.Add("AccountManagementBulkAction");
                    actionsList.Add("UserSearchView");
                    actionsList.Add("PaymentNoteDetail");
                    actionsList.Add("AccountDetail");
                    actionsList.Add("SentPaymentNotesManagement");
                    actionsList.Add("ChannelManagement");
                    actionsList.Add("CompanySearchView");
                    actionsList.Add("ConfigurationManagement");
                    actionsList.Add("ChannelManagementBulkAction");
                    actionsList.Add("Payment");
                    actionsList.Add("ReceivedPaymentNotesManagementBulkAction");
                    actionsList.Add("AccountEdit");
                    actionsList.Add("SentPaymentNotesManagementBulkAction");
                    break;
                case "PaymentGateway.Receiverdata":
                    // A single name. The area "Receiverdata" exists only under this release, so
                    // "PaymentGateway.Receiverdata" is the only key that returns "PaymentNotice".
                    actionsList.Add("PaymentNotice");
                    break;
                // Both the release and the area must match for this list to be returned.
                // "Financial" alone also keys ContractsManagement.Financial, which returns a
                // different list.
                case "FenlalioERPIntegration.Financial":
                    actionsList.Add("SalesContractIntegrationBulkAction");
                    actionsList.Add("SalesContractIntegration");
                    break;
                // The release and area differ only in casing, "POT" and "Pot". Both parts are
                // compared exactly.
                case "POT.Pot":
                    // Five names, returned in this order: "PETDisplay", "SecurityManagement",
                    // "POTDisplay", "POTManagementV2", "PETManagement". "POTManagementV2" is a
                    // whole string, so a search for any name without the "V2" suffix does not
                    // match it.
                    actionsList.Add("PETDisplay");
                    actionsList.Add("SecurityManagement");
                    actionsList.Add("POTDisplay");
                    actionsList.Add("POTManagementV2");
                    actionsList.Add("PETManagement");
                    break;
                case "PTExternalIntegration.TenderingSupport":
                    // Six names. The three "Announcement" pages sit at indexes 2 to 4, with two
                    // integration names before them and "AuctionsIntegration" after them at index
                    // 5.
                    actionsList.Add("IObraIntegration");
                    actionsList.Add("ElectronicBillingIntegration");
                    actionsList.Add("AnnouncementCallBack");
                    actionsList.Add("AnnouncementManagement");
                    actionsList.Add("AnnouncementEdit");
                    actionsList.Add("AuctionsIntegration");
                    break;
                case "FenlalioStore.Store":
                    // Eleven names, "Home" at index 0 and "PurchaseComplete" last at index 10. The
                    // three shopping-cart pages are at indexes 2, 4 and 5, and the store-content
                    // pages at 1, 3 and 6.
                    actionsList.Add("Home");
                    actionsList.Add("StoreContentItemView");
                    actionsList.Add("ShoppingCartCheckOut");
                    actionsList.Add("StoreContentItemEdit");
                    actionsList.Add("ShoppingCartDetail");
                    actionsList.Add("ShoppingCartManagement");
                    actionsList.Add("StoreContentItemManagement");
                    actionsList.Add("TrainingSessionPurchase");
                    actionsList.Add("OfferSelection");
                    actionsList.Add("OfferDetail");
                    actionsList.Add("PurchaseComplete");
                    break;
                case "FenlalioReceiver.Core":
                    // Four names: the three receipt display names, then "ProposalEdit" at index 3.
                    actionsList.Add("FenlalioReceiverReceiptAttachmentsInformationDisplay");
                    actionsList.Add("FenlalioReceiverReceiptTimeStampInformationDisplay");
                    actionsList.Add("FenlalioReceiverReceiptGeneralInfoDisplay");
                    actionsList.Add("ProposalEdit");
                    break;
                case "FenlalioReceiver.Documents":
                    actionsList.Add("DocumentUploader");
                    break;
                // Also present as "CommonLibrary.Signaturedetail" with the same single entry. The
                // two keys are independent.
                case "FenlalioReceiver.Signaturedetail":
                    actionsList.Add("SignatureDetail");
                    break;
                case "FenlalioReceiver.Tsaproxy":
                    actionsList.Add("TsaProviderTest");
                    actionsList.Add("Test_Tab");
                    break;
                // Entries under the MDAUnitTests release are returned like any other pair. The
                // switch treats no release specially.
                case "MDAUnitTests.ActionsTests":
                    // Two names, "ActionsTests" and "PostActionTests". The first equals the area
                    // string, but it is matched only as a list element. The key is still
                    // "MDAUnitTests.ActionsTests".
                    actionsList.Add("ActionsTests");
                    actionsList.Add("PostActionTests");
                    break;
                case "MDAUnitTests.LoadTests":
                    actionsList.Add("LoadTests");
                    break;
                case "MDAUnitTests.ModelTests":
                    actionsList.Add("SimpleGen2EntityTests");
                    break;
                case "MDAUnitTests.Test":
                    // Fourteen names. The area is the bare word "Test", so the key is
                    // "MDAUnitTests.Test". Neither "MDAUnitTests.Tests" nor "MDAUnitTests.test"
                    // has a case, and both return an empty list.
                    actionsList.Add("IncludeInRepeaterTest");
                    actionsList.Add("ViewModelTests");
                    actionsList.Add("RadioButtonGroupTests");
                    actionsList.Add("TextBox");
                    actionsList.Add("AutoRefreshSample");
                    actionsList.Add("ActionsSample");
                    actionsList.Add("SingleIncludeNonPrimitiveValueBindTest");
                    actionsList.Add("ElementsTriggersTests");
                    actionsList.Add("ScriptsAndCssSpecificationTests");
                    actionsList.Add("ServiceTests");
                    actionsList.Add("IncludedMvc2");
                    actionsList.Add("SingleIncludeTest");
                    actionsList.Add("IncludedMvc1");
                    actionsList.Add("BlockUISample");
                    break;
                case "MDAUnitTests.ViewElements":
                    // Fourteen names. The last, "HomePage", is a different string from the "Home"
                    // entries of other keys, so a search for "Home" in this list finds nothing.
                    actionsList.Add("TextAreaTests");
                    actionsList.Add("MVCViewSpanTests");
                    actionsList.Add("FlatTreeInfiniteScrollTests");
                    actionsList.Add("DataSheetWidgetTests");
                    actionsList.Add("ViewElementsPerformanceTests");
                    actionsList.Add("NumericBoxTests");
                    actionsList.Add("DateTimeBoxTests");
                    actionsList.Add("MvcViewCurrencyBoxTests");
                    actionsList.Add("ModalDialogBoxTests");
                    actionsList.Add("FlatTreeTests");
                    actionsList.Add("DecimalNumbersTests");
                    actionsList.Add("TextBoxPlaceHolderTests");
                    actionsList.Add("MVCViewWallTests");
                    actionsList.Add("HomePage");
                    break;
                case "MDAUnitTests.Vortaltests":
                    // The area is "Vortaltests" with a lower-case t, unlike "ActionsTests" and
                    // "LoadTests" in the same release. Each spelling must be passed exactly as
                    // written.
                    actionsList.Add("EmployeeEdit");
                    actionsList.Add("TicketEdit");
                    actionsList.Add("EmployeeManagement");
                    actionsList.Add("EmployeeCreate");
                    break;
                case "BusinessLine.App":
                    // Nine names, with "AccessDeniedView" added last at index 8.
                    // "CommonLibrary.Common" lists "AccessErrorPage", which is a different string.
                    actionsList.Add("AcquisitionRelatedNotices");
                    actionsList.Add("AcquisitionRelatedProcedures");
                    actionsList.Add("AnnualPurchasingPlanManagementBulkAction");
                    actionsList.Add("AnnualPurchasingPlanEditSupplier");
                    actionsList.Add("AnnualPurchasingPlanManagement");
                    actionsList.Add("ViewPlannedAcquisition");
                    actionsList.Add("AnnualPurchasingPlanEdit");
                    actionsList.Add("SupplierAnnualPurchasingPlanManagement");
                    actionsList.Add("AccessDeniedView");
                    break;
                case "BusinessLine.DataSheet":
                    // Nineteen names, all starting with "DataSheet". "DataSheetTest" is not here
                    // but in "BusinessLine.Tendering", and "DataSheetWidgetTests" is in
                    // "MDAUnitTests.ViewElements".
                    actionsList.Add("DataSheetManagerItemsBox");
                    actionsList.Add("DataSheetOfferSelection");
                    actionsList.Add("DataSheetContractExecutionPlanEdit");
                    actionsList.Add("DataSheetSectionEdit");
                    actionsList.Add("DataSheetDivisionQuestionsInformationView");
                    actionsList.Add("DataSheetEditBiddersMinimumBid");
                    actionsList.Add("DataSheetQuestionEdit");
                    actionsList.Add("DataSheetLineCommentsAndAttachs");
                    actionsList.Add("DataSheetTemplateManagement");
                    actionsList.Add("DataSheetTemplateManagementBulkAction");
                    actionsList.Add("DataSheetSaveAsTemplate");
                    actionsList.Add("DataSheetManager");
                    actionsList.Add("DataSheetSumary");
                    actionsList.Add("DataSheetDivisionEdit");
                    actionsList.Add("DataSheetLineEdit");
                    actionsList.Add("DataSheetDivisionInformationView");
                    actionsList.Add("DataSheetAddTemplateItem");
                    actionsList.Add("DataSheetTemplateEdit");
                    actionsList.Add("DataSheetContractExecutionItemEdit");
                    break;
                case "BusinessLine.Eauctions":
                    actionsList.Add("EAuctionRequestEdit");
                    actionsList.Add("CancelEauctionRequestBeforePublish");
                    break;
                case "BusinessLine.OpportunityBudget":
                    // One name. "WidgetBudgets" in "BusinessLine.Tendering" is a separate entry in
                    // a separate list.
                    actionsList.Add("OpportunityBudgetEdit");
                    break;
                case "BusinessLine.ProcedureProfile":
                    // Fifteen names. "ProcedureProfile" is also a page name inside
                    // "BusinessLine.Tendering". There it is a list element. Here it is the area
                    // that forms the key "BusinessLine.ProcedureProfile".
                    actionsList.Add("ProcedureTypeSelectionEdit");
                    actionsList.Add("ProcedureProfileCatalogTeamManagement");
                    actionsList.Add("ProcedureProfileAdminTeamManagement");
                    actionsList.Add("ProcedureTypeValidationCatalogManagementBulkAction");
                    actionsList.Add("ProcedureDocumentsCatalogManagement");
                    actionsList.Add("ProcedureProfileCatalogManagement");
                    actionsList.Add("ProcedureTypeValidationCatalogManagement");
                    actionsList.Add("ProcedureDocumentsCatalogEdit");
                    actionsList.Add("ProcedureProfileOptions");
                    actionsList.Add("ProcedureProfileInstanceManagement");
                    actionsList.Add("ProcedureTypeValidationCatalogEdit");
                    actionsList.Add("ProcedureProfileCatalogEdit");
                    actionsList.Add("ProcedureProfileCatalogManagementBulkAction");
                    actionsList.Add("ProcedureProfileCatalogEditTeam");
                    actionsList.Add("ProcedureProfileCatalogTeamManagementBulkAction");
                    break;
                // The Buyer and Supplier names for each question type are interleaved in the order
                // written, not paired. Callers should not rely on their positions.
                case "BusinessLine.TenderingSupport":
                    actionsList.Add("BidderIdentificationQuestionSupplier");
                    actionsList.Add("SingleNumberQuestionBuyer");
                    actionsList.Add("BidValueByBidderQuestionSupplier");
                    actionsList.Add("BidTermQuestionSupplier");
                    actionsList.Add("PaymentModeQuestionSupplier");
                    actionsList.Add("SingleDateTimeQuestionBuyer");
                    // Five of the fifty-four names have no Buyer or Supplier part:
                    // "SelectQuestionType" here, plus "CompanySearchViewFull",
                    // "ComparativeAnalysisConfigEdit", "DocumentRedirect" and
                    // "CompanyDataSearchBLView".
                    actionsList.Add("SelectQuestionType");
                    actionsList.Add("MultipleChoiceQuestionBuyerEdit");
                    actionsList.Add("AcknowledgeQuestionBuyer");
                    actionsList.Add("SingleLogicalQuestionBuyer");
                    actionsList.Add("SinglePriceQuestionBuyer");
                    actionsList.Add("CompanySearchViewFull");
                    actionsList.Add("BidCodeQuestionSupplier");
                    actionsList.Add("SingleOpenQuestionBuyer");
                    actionsList.Add("ComparativeAnalysisConfigEdit");
                    actionsList.Add("SinglePriceQuestionSupplier");
                    actionsList.Add("SingleAttachmentQuestionBuyer");
                    actionsList.Add("DeliveryExecutionQuestionSupplier");
                    actionsList.Add("PaymentModeQuestionBuyer");
                    actionsList.Add("SingleEmailQuestionSupplier");
                    actionsList.Add("SingleTimeDurationQuestionSupplier");
                    actionsList.Add("SingleUrlQuestionSupplier");
                    actionsList.Add("MultipleChoiceQuestionSupplierEdit");
                    actionsList.Add("SingleEmailQuestionBuyer");
                    actionsList.Add("AcknowledgeQuestionSupplier");
                    actionsList.Add("SingleDateTimeQuestionSupplier");
                    actionsList.Add("BidderIdentificationQuestionBuyer");
                    actionsList.Add("BidCodeQuestionBuyer");
                    // "PriceListQuestionBuyer" has no Supplier counterpart in this list. The other
                    // forty-eight question names form twenty-four Buyer and Supplier pairs. With
                    // the five names that have neither part, that gives the total of fifty-four.
                    actionsList.Add("PriceListQuestionBuyer");
                    actionsList.Add("SingleNumberQuestionSupplier");
                    actionsList.Add("DocumentRedirect");
                    actionsList.Add("ReplyNotesQuestionSupplier");
                    actionsList.Add("PaymentTermQuestionBuyer");
                    actionsList.Add("ReplyNotesQuestionBuyer");
                    actionsList.Add("DeliveryConditionsQuestionSupplier");
                    actionsList.Add("SingleTimeDurationQuestionBuyer");
                    actionsList.Add("SingleUrlQuestionBuyer");
                    actionsList.Add("SingleAttachmentQuestionSupplier");
                    actionsList.Add("BidValueQuestionBuyer");
                    actionsList.Add("MatrixChoiceQuestionBuyer");
                    actionsList.Add("BidValueByBidderQuestionBuyer");
                    actionsList.Add("SingleDateQuestionBuyer");
                    actionsList.Add("CompanyDataSearchBLView");
                    actionsList.Add("DeliveryExecutionQuestionBuyer");
                    actionsList.Add("BidTermQuestionBuyer");
                    actionsList.Add("BidValueQuestionSupplier");
                    actionsList.Add("SingleOpenQuestionSupplier");
                    actionsList.Add("SingleLogicalQuestionSupplier");
                    actionsList.Add("DeliveryConditionsQuestionBuyer");
                    actionsList.Add("SingleAddressQuestionBuyer");
                    actionsList.Add("MatrixChoiceQuestionSupplier");
                    actionsList.Add("PaymentTermQuestionSupplier");
                    actionsList.Add("SingleDateQuestionSupplier");
                    actionsList.Add("SingleAddressQuestionSupplier");
                    break;
                // This is the longest list. Whether a given name is present is all that the switch
                // decides; the count and order only follow the order in which entries are written.
                case "BusinessLine.Tendering":
                    // One hundred sixty-one names. A caller scanning the result with List.Contains
                    // makes up to 161 ordinal comparisons per lookup. The backing array grows
                    // through 4, 8, 16, 32, 64 and 128 slots to 256 while the list is filled.
                    actionsList.Add("ReceiptManagement");
                    actionsList.Add("BuyerDossierWorkArea");
                    actionsList.Add("ReplyAnalysisManagement");
                    actionsList.Add("FullTimeline");
                    actionsList.Add("SupplierEvaluationManagement");
                    actionsList.Add("ProcedureRequestEnvelopeConfig");
                    actionsList.Add("FolderFilters");
                    actionsList.Add("ComparativeAnalysisEdit");
                    actionsList.Add("OpportunityDossierWorkspace");
                    actionsList.Add("ComparativeEvaluationEdit");
                    actionsList.Add("CopyProcedureRequest");
                    actionsList.Add("ReceiptDisplay");
                    actionsList.Add("EvaluationSheetEdit");
                    // The names beginning with "Widget" are spread through this list rather than
                    // grouped, from "WidgetAuction" here to "WidgetSupplierDocuments" near the
                    // end.
                    actionsList.Add("WidgetAuction");
                    actionsList.Add("BuyerDossierWorkspaceDetail");
                    actionsList.Add("OpportunityDossierManagementBulkAction");
                    actionsList.Add("ProcedureReplyEdit");
                    actionsList.Add("RequestAmendmentManagement");
                    actionsList.Add("ProcedureRequestCancelationInclude");
                    actionsList.Add("WidgetTasks");
                    actionsList.Add("ComparativeAnalysisRepliesList");
                    actionsList.Add("WidgetAnnouncements");
                    actionsList.Add("ChooseProcedureEdit");
                    actionsList.Add("ProcedureMessage");
                    actionsList.Add("RequestProposalList");
                    actionsList.Add("WidgetObjections");
                    actionsList.Add("WidgetRepliesForSupplier");
                    actionsList.Add("WidgetSuppliersInterested");
                    actionsList.Add("AwardEdit");
                    actionsList.Add("ShowRequestInterest");
                    actionsList.Add("OpportunityDossierRequestCancelationPopup");
                    actionsList.Add("WallFlow");
                    actionsList.Add("SelectLot");
                    actionsList.Add("BuyerWorkAreaSpecificAreaGrids");
                    actionsList.Add("PreliminaryReportEdit");
                    actionsList.Add("BuyerCatalogSummary");
                    // "Timeline", "FullTimeline" and "TimelineWidget" are three separate strings
                    // in this list. A search for one never returns another.
                    actionsList.Add("Timeline");
                    actionsList.Add("ReplyEvaluationEdit");
                    actionsList.Add("BuyerDossierWorkAreaClarificationsMessageBox");
                    actionsList.Add("CancelProcedureRequestAfterPublish");
                    actionsList.Add("BuyerCatalogDetails");
                    actionsList.Add("ProcedureInboxEdit");
                    actionsList.Add("InvitationConfigurationEdit");
                    actionsList.Add("TenderingManagement");
                    actionsList.Add("EvaluationConfigEdit");
                    actionsList.Add("SupplierEvaluationQuestManagementBulkAction");
                    actionsList.Add("DataSheetTest");
                    actionsList.Add("BuyerCatalogManagementBulkAction");
                    actionsList.Add("ProcedureProfile");
                    actionsList.Add("RidesManagement");
                    actionsList.Add("WidgetReceipts");
                    actionsList.Add("WidgetMessagesForBuyer");
                    actionsList.Add("ProcedureReplyManagementBulkAction");
                    actionsList.Add("SupplierEvaluationQuestEdit");
                    actionsList.Add("SPGRIntegrationItemEdit");
                    actionsList.Add("BuyerCatalogManagement");
                    actionsList.Add("ShowInterest");
                    actionsList.Add("ContractNoticeManagement");
                    actionsList.Add("BuyerDossierWorkspaceSpecificAreaGrids");
                    actionsList.Add("ReplyAnalysisEdit");
                    actionsList.Add("ComparativeEvaluationGrid");
                    actionsList.Add("ProcedureEdit");
                    actionsList.Add("ProcedureAssessmentEdit");
                    actionsList.Add("DocumentGroupDetailPreview");
                    actionsList.Add("DefineRequestId");
                    actionsList.Add("SelectBuyerCatalogLots");
                    actionsList.Add("LotEdit");
                    actionsList.Add("WidgetMessagesForSupplier");
                    actionsList.Add("WidgetContracts");
                    actionsList.Add("ContractNoticeView");
                    actionsList.Add("AwardManagementBulkAction");
                    actionsList.Add("SupplierFeedbackQuickPreview");
                    actionsList.Add("TimelineWidget");
                    actionsList.Add("WidgetErrorsAndOmissions");
                    actionsList.Add("OpportunityDossierManagement");
                    actionsList.Add("BiddersRepliesListItemsDetail");
                    actionsList.Add("QualifiedCntAuthDetailsList");
                    actionsList.Add("CancelProcedureRequestBeforePublish");
                    actionsList.Add("WidgetPaidDocuments");
                    actionsList.Add("ProcedureRequestCancelationReasonPopup");
                    actionsList.Add("BuyerWorkArea");
                    actionsList.Add("OpportunityDossierWorkspaceSpecificAreaGrids");
                    actionsList.Add("WidgetBudgets");
                    actionsList.Add("SelectMessageRecipients");
                    actionsList.Add("WidgetRepliersList");
                    actionsList.Add("ProcedureRequestManagement");
                    actionsList.Add("OpportunityDossierWorkArea");
                    actionsList.Add("WidgetOpportunityDocuments");
                    actionsList.Add("SupplierEvaluationQuestManagement");
                    actionsList.Add("QuestionEvaluationConfig");
                    actionsList.Add("IdentifiersSummaryWidget");
                    actionsList.Add("ReplyEnvelope");
                    actionsList.Add("SelectBusinessOperation");
                    actionsList.Add("SelectProcedureProfileCatalog");
                    actionsList.Add("WidgetEvents");
                    actionsList.Add("ChangeReplyAssessment");
                    actionsList.Add("QualifiedSuppliersDetailsList");
                    actionsList.Add("ProcedureReplySubmission");
                    actionsList.Add("ProcedureEventsSubscription");
                    actionsList.Add("BuyerCatalogDocuments");
                    actionsList.Add("ProcedureReplyManagement");
                    actionsList.Add("SelectPeriodForAttestationForMultipleDocuments");
                    actionsList.Add("BuyerDossierEditFirstStep");
                    actionsList.Add("ProcedurePublicMessageDisplay");
                    actionsList.Add("SupplierEvaluationEdit");
                    actionsList.Add("SelectBuyerCatalog");
                    actionsList.Add("BuyerDossierEdit");
                    actionsList.Add("OpportunityWorkAreaSpecificAreaGrids");
                    actionsList.Add("SupplierEvaluationManagementBulkAction");
                    actionsList.Add("AmortizationPlanEdit");
                    actionsList.Add("SelectEvaluationSystem");
                    // "Marketplace" here is a page name inside BusinessLine.Tendering, not a
                    // release. It is matched only as a list entry and never as part of the key.
                    actionsList.Add("Marketplace");
                    actionsList.Add("SimulateEvaluation");
                    actionsList.Add("ComparativeEvaluationManagement");
                    actionsList.Add("InviteMoreSuppliers");
                    actionsList.Add("BuyerCatalogEdit");
                    actionsList.Add("WidgetNegotiationNotices");
                    actionsList.Add("EvaluationConfigView");
                    actionsList.Add("BuyerDossierCreate");
                    actionsList.Add("NegotiationRoundNoticeView");
                    actionsList.Add("MainFormEdit");
                    actionsList.Add("SelectCommercialAgreement");
                    actionsList.Add("OpportunityDossierWorkspaceDetail");
                    actionsList.Add("AwardManagement");
                    actionsList.Add("BiddersRepliesListItems");
                    actionsList.Add("BidsAssessmentReport");
                    actionsList.Add("BuyerCatalogItemsListView");
                    actionsList.Add("BuyerDossierManagementBulkAction");
                    actionsList.Add("RequestAmendmentView");
                    // "SelectPeriodForAttestation" is also under "ContractsManagement.Tendering".
                    // It is not the same string as
                    // "SelectPeriodForAttestationForMultipleDocuments" earlier in this list.
                    actionsList.Add("SelectPeriodForAttestation");
                    actionsList.Add("OpportunityWorkArea");
                    actionsList.Add("ComparativeAnalysisManagement");
                    actionsList.Add("ProcedureRequestOpeningPhasesConfig");
                    actionsList.Add("ProceduresHelper");
                    actionsList.Add("SIIFIntegrationItemEdit");
                    actionsList.Add("BuyerDossierQuickPreview");
                    actionsList.Add("RideEdit");
                    actionsList.Add("BusinessItemLineMap");
                    actionsList.Add("SelectCompanyForProcedureReply");
                    actionsList.Add("DocumentGroupEdit");
                    actionsList.Add("RequestAttestationDocuments");
                    actionsList.Add("EvaluationSheetManagement");
                    actionsList.Add("CompanyCreateWithoutResponsible");
                    actionsList.Add("RideDisplay");
                    actionsList.Add("WidgetClarifications");
                    actionsList.Add("ReplyAssessmentEdit");
                    actionsList.Add("BuyerCatalogBoQItemList");
                    actionsList.Add("BuyerDossierWorkspace");
                    actionsList.Add("ProcedureMessageDisplay");
                    actionsList.Add("NegotiationReplyEdit");
                    actionsList.Add("DeliveryPanel");
                    actionsList.Add("BiddersRepliesList");
                    actionsList.Add("NegotiationRequestEdit");
                    actionsList.Add("OpportunityDossierFromScratch");
                    actionsList.Add("RequestContractDocuments");
                    actionsList.Add("BuyerDossierEditSecondStep");
                    actionsList.Add("PublicOperationsRidesManagement");
                    actionsList.Add("ContractCompanySelection");
                    actionsList.Add("ProcurementContractAttachmentsAndObservationsPopUp");
                    actionsList.Add("WidgetSupplierDocuments");
                    actionsList.Add("BuyerDossierManagement");
                    break;
                case "BusinessLine.Workflow":
                    actionsList.Add("ProcedureWorkflowView");
                    actionsList.Add("ProcedureWorkflowDossierView");
                    actionsList.Add("AnnualPurchasingPlanWorkflowView");
                    break;
                // "ManagementConsole" areas are compared like all others, so "Core" here and
                // "FenlalioReceiver.Core" return different lists.
                case "ManagementConsole.Administration":
                    // Six names for markets and portals. "Community.Administration" holds
                    // "MarketSearchView" and "PortalLookup", which differ from "MarketManagement"
                    // and "PortalManagement" here.
                    actionsList.Add("MarketManagement");
                    actionsList.Add("MarketManagementBulkAction");
                    actionsList.Add("PortalEdit");
                    actionsList.Add("PortalManagement");
                    actionsList.Add("PortalManagementBulkAction");
                    actionsList.Add("MarketEdit");
                    break;
                case "ManagementConsole.AdvancedAdmin":
                    // Ten names, with "CacheManagementV2" added last at index 9. "AdvancedAdmin"
                    // is an area of this release only.
                    actionsList.Add("ModelStorageManagement");
                    actionsList.Add("ErrorMessageManagement");
                    actionsList.Add("SendProcedureToFenlalioReceiverService");
                    actionsList.Add("ProfileDocDetail");
                    actionsList.Add("PPIDetail");
                    actionsList.Add("OperationsSupport");
                    actionsList.Add("ExecuteBtm");
                    actionsList.Add("PlatformComponentsVerification");
                    actionsList.Add("PPISearch");
                    actionsList.Add("CacheManagementV2");
                    break;
                case "ManagementConsole.Communication":
                    actionsList.Add("CommunicationManagement");
                    actionsList.Add("CommunicationProcessReport");
                    actionsList.Add("CommunicationQueueMessageReport");
                    actionsList.Add("CommunicationDeliveryReport");
                    break;
                case "ManagementConsole.Core":
                    // "ConfigurationManagement" at index 1 is listed by four keys in all:
                    // Community.Common, Marketplace.Common, PaymentGateway.Core and this one.
                    actionsList.Add("Dashboard");
                    actionsList.Add("ConfigurationManagement");
                    break;
                case "ManagementConsole.EventReporting":
                    actionsList.Add("EventReportManagement");
                    break;
                case "ManagementConsole.Indexing":
                    actionsList.Add("IndexingManagement");
                    break;
                case "ManagementConsole.Jobs":
                    actionsList.Add("JobManagement");
                    actionsList.Add("JobManagementBulkAction");
                    break;
                case "Guaranting.Contracts":
                    // Twelve names. "FinancialDocumentManagement" at index 10 is also in
                    // "ContractsManagement.Financial". "FinancialDocumentDisplay" appears only
                    // here.
                    actionsList.Add("GuarantingContractManagementBulkAction");
                    actionsList.Add("ImportFinancialDocumentsFromBES");
                    actionsList.Add("PaymentMapEdit");
                    actionsList.Add("PaymentMapBankManagement");
                    actionsList.Add("BuyerGuarantingContractVersionDisplay");
                    actionsList.Add("PaymentMapManagement");
                    actionsList.Add("PaymentMapManagementBulkAction");
                    actionsList.Add("GuarantingContractManagement");
                    actionsList.Add("FinancialDocumentDisplay");
                    actionsList.Add("BuyerGuarantingContractEdit");
                    actionsList.Add("FinancialDocumentManagement");
                    actionsList.Add("SupplierGuarantingContractEdit");
                    break;
                case "EvaluationManagement.Common":
                    // Two names, with "Home" second at index 1. The other keys that list "Home"
                    // put it first at index 0.
                    actionsList.Add("AssociateMarket");
                    actionsList.Add("Home");
                    break;
                // Three areas share the "EvaluationManagement" release. Each needs its own exact
                // area string.
                case "EvaluationManagement.EvaluationScale":
                    // Four names. No other key lists any of them.
                    actionsList.Add("EvaluationScaleInclude");
                    actionsList.Add("RelativeEvaluationScaleManagement");
                    actionsList.Add("EvaluationScaleEdit");
                    actionsList.Add("SelectEvaluationScale");
                    break;
                case "EvaluationManagement.Evaluation":
                    // Twelve names. "SimulateEvaluation" at index 0 and "SelectEvaluationSystem"
                    // at index 7 are also entries of "BusinessLine.Tendering".
                    actionsList.Add("SimulateEvaluation");
                    actionsList.Add("SelectMathFunction");
                    actionsList.Add("WeightingModelManagement");
                    actionsList.Add("EvaluationMatrixManagement");
                    actionsList.Add("EvaluationSystemManagementBulkAction");
                    actionsList.Add("EvaluationSystemEdit");
                    actionsList.Add("WeightingModelEdit");
                    actionsList.Add("SelectEvaluationSystem");
                    actionsList.Add("EvaluationMatrixEdit");
                    actionsList.Add("EvaluationSystemManagement");
                    actionsList.Add("MathFunctionEdit");
                    actionsList.Add("MathFunctionManagement");
                    break;
                case "EvaluationManagement.Teams":
                    // Three names. "Teams" is also part of the Marketplace area "ProcedureTeams",
                    // but the switch matches whole keys. "EvaluationManagement.ProcedureTeams" has
                    // no case and returns an empty list.
                    actionsList.Add("SelectEvaluationTeam");
                    actionsList.Add("EvaluationTeamManagement");
                    actionsList.Add("EvaluationTeamEdit");
                    break;
                // "Statistics" is also under Translator.Core and Marketplace.Statistics, and
                // "PartnerCompanyCreation" under Marketplace.Companies. Each list is built
                // independently.
                case "Directory.CompanyProfiles":
                    actionsList.Add("Home");
                    actionsList.Add("DynamicMyCompanyProfile");
                    actionsList.Add("EditGroupProfile");
                    actionsList.Add("MyGroupProfile");
                    actionsList.Add("Statistics");
                    actionsList.Add("PartnerCompanyCreation");
                    actionsList.Add("BusinessIndicators");
                    actionsList.Add("SeeHowYouCanGetAHundredPercentQuickPreview");
                    actionsList.Add("BusinessIndicatorsMessageQuickPreview");
                    actionsList.Add("DynamicEditCompanyProfile");
                    actionsList.Add("Recommend");
                    actionsList.Add("InviteCompany");
                    actionsList.Add("RatingDetail");
                    actionsList.Add("Network");
                    actionsList.Add("FenlalioTrustQuickPreview");
                    // "CompanySearchView" at index 15 of this twenty-name list is also added by
                    // the Community.Companies, Marketplace.Companies and PaymentGateway.Core keys.
                    actionsList.Add("CompanySearchView");
                    actionsList.Add("PartnerCompany");
                    actionsList.Add("AdditionalContactQuickPreview");
                    actionsList.Add("HowToIncreaseYourRatingQuickPreview");
                    actionsList.Add("CompanyGroupEdit");
                    break;
                case "Directory.Operations":
                    // Two names, the bulk-action page first. "PublicOperationManagement" differs
                    // from "PublicOperationEdit" under Community and from
                    // "PublicOperationSelectView" under Marketplace.
                    actionsList.Add("PublicOperationManagementBulkAction");
                    actionsList.Add("PublicOperationManagement");
                    break;
                case "ContractsManagement.Financial":
                    // Twelve names, with "BuyerGuarantingContractBalance" added last at index 11.
                    // "Guaranting.Contracts" lists other BuyerGuarantingContract pages but not
                    // this one.
                    actionsList.Add("SelectFinancialDossier");
                    actionsList.Add("FinancialDocumentManagementBulkAction");
                    actionsList.Add("FinancialDocumentMove");
                    actionsList.Add("FinancialDossierSupplierManagement");
                    actionsList.Add("FinancialDocumentSupplierManagementBulkAction");
                    actionsList.Add("FinancialDossierManagement");
                    actionsList.Add("FinancialDossierDisplay");
                    actionsList.Add("FinancialDossierManagementBulkAction");
                    actionsList.Add("FinancialDocumentSupplierManagement");
                    actionsList.Add("FinancialDocumentManagement");
                    actionsList.Add("FinancialDocumentEdit");
                    actionsList.Add("BuyerGuarantingContractBalance");
                    break;
                case "ContractsManagement.Tendering":
                    // Twenty-eight names. "ErrorsImportView" at index 25 is the same string that
                    // "Community.Common" and "Marketplace.Common" add. The location pages here
                    // carry the "InContractsManagement" suffix.
                    actionsList.Add("SuspendContractSupport");
                    actionsList.Add("LocationSelectViewInContractsManagement");
                    actionsList.Add("ContractAttestationDocuments");
                    actionsList.Add("ContractSPGRIntegrationItemEdit");
                    actionsList.Add("SalesContractManagement");
                    actionsList.Add("SalesContractManagementBulkAction");
                    actionsList.Add("ProcurementContractNonCompliancesEdit");
                    actionsList.Add("SupplierWarrantyEdit");
                    // "ContractExecutionPlanEditByPercentage" and "ContractExecutionPlanEdit" also
                    // appear under Community.Tendering. Each list keeps its own copy.
                    actionsList.Add("ContractExecutionPlanEditByPercentage");
                    actionsList.Add("SalesContractNonCompliancesEdit");
                    actionsList.Add("ContractExecutionItemEdit");
                    actionsList.Add("AssociateProcurementContract");
                    actionsList.Add("ContractExecutionPlanEdit");
                    actionsList.Add("ProcurementContractEdit");
                    actionsList.Add("StandaloneSalesContractEdit");
                    actionsList.Add("SelectPeriodForAttestation");
                    actionsList.Add("CancelServices");
                    actionsList.Add("ContractInvoiceEdit");
                    actionsList.Add("ContractSIIFCommitmentIntegrationItemEdit");
                    actionsList.Add("ContractSIIFIntegrationItemEdit");
                    actionsList.Add("SalesContractModificationView");
                    actionsList.Add("LocationEditInContractsManagement");
                    actionsList.Add("ProcurementContractManagement");
                    actionsList.Add("ProcurementContractModificationView");
                    actionsList.Add("ProcurementContractAmortizationPlanEdit");
                    actionsList.Add("ErrorsImportView");
                    actionsList.Add("ProcurementContractManagementBulkAction");
                    actionsList.Add("SalesContractEdit");
                    break;
            }

            // The pair had no case, or the case finished filling the list. Either way the same new
            // list is returned to the caller, which becomes its owner.
            return actionsList;
        }
    }
}
