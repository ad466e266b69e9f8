/*
 * Maps user-facing texts to lookup keys. Each nested static class holds public static string
 * fields in pairs: the plain field holds a dotted key of the form
 * CommonLibrary.<Area>.<ClassName>.<FieldName>, and its twin with the _DefaultValue suffix holds
 * the English text for that key. Only the naming convention ties a key to its default, so code
 * that reads one has to pick the matching twin itself. Defaults come in three forms: whole
 * sentences, fragments whose leading or trailing spaces are there for concatenation, and format
 * strings with {0}-style or %s slots. The fields are static and not readonly, so an assignment
 * anywhere changes the value for every later reader in the process.
 */
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.EntitiesBase.Helpers
{
    /// <summary>
    /// Holds no state of its own and is reached only through its nested classes, as in
    /// CommonLibrarySentences.CommonMessages.Export and
    /// CommonLibrarySentences.CommonMessages.Export_DefaultValue. To add a text, add both fields
    /// with the same base name, and keep the key's last segment equal to that name so the pair
    /// stays recognizable. The key string is ordinary data. Renaming a field in C# leaves its key
    /// text unchanged, and editing the key text still compiles but no longer matches any
    /// translation stored under the old text.
    /// </summary>
    public static class CommonLibrarySentences
    {
        /// <summary>
        /// Password-rule texts. The keys here use the area segment Alerts rather than a segment
        /// derived from the class name, so the C# path and the key path differ. Most defaults in
        /// this group are fragments that are joined into one sentence, not standalone messages.
        /// </summary>
        public static class PasswordPolicyMessages
        {
            /// <summary>
            /// A complete sentence with no placeholder and no leading or trailing space, so it can
            /// be shown without formatting.
            /// </summary>
            public static string PSDAlreadyHasBeenUsedValidationMessage = "CommonLibrary.Alerts.PasswordPolicyMessages.PSDAlreadyHasBeenUsedValidationMessage";
            public static string PSDAlreadyHasBeenUsedValidationMessage_DefaultValue = "The Password has already been used before. Please select another.";

            /// <summary>
            /// First of the length-rule fragments. Joined in the order A, a number, B, then one of
            /// C to I, the pieces form one sentence. With a length of 8 and fragment C: "The
            /// password must be of at least " + "8" + " characters long " + "and must contain
            /// letters." gives "The password must be of at least 8 characters long and must contain
            /// letters."
            /// </summary>
            public static string PLValidationMessageA = "CommonLibrary.Alerts.PasswordPolicyMessages.PLValidationMessageA";
            /// <summary>
            /// The trailing space separates "least" from the number that follows. Without it the
            /// result reads "least8".
            /// </summary>
            public static string PLValidationMessageA_DefaultValue = "The password must be of at least ";

            /// <summary>
            /// Fragment B needs both of its spaces. The leading one separates it from the number,
            /// and the trailing one separates it from the closing fragment. Dropping either glues
            /// words together, for example "8characters" or "longand".
            /// </summary>
            public static string PLValidationMessageB = "CommonLibrary.Alerts.PasswordPolicyMessages.PLValidationMessageB";
            public static string PLValidationMessageB_DefaultValue = " characters long ";

            public static string PLValidationMessageC = "CommonLibrary.Alerts.PasswordPolicyMessages.PLValidationMessageC";
            public static string PLValidationMessageC_DefaultValue = "and must contain letters.";

            /// <summary>
            /// Requirement of numbers only. Same shape as C: lower-case "and" at the start and a
            /// full stop at the end.
            /// </summary>
            public static string PLValidationMessageD = "CommonLibrary.Alerts.PasswordPolicyMessages.PLValidationMessageD";
            public static string PLValidationMessageD_DefaultValue = "and must contain numbers.";

            /// <summary>
            /// Requirement of special characters only. Its wording is repeated inside G, H and I,
            /// so a change in one translation usually has to be carried into those as well to keep
            /// the sentences consistent.
            /// </summary>
            public static string PLValidationMessageE = "CommonLibrary.Alerts.PasswordPolicyMessages.PLValidationMessageE";
            public static string PLValidationMessageE_DefaultValue = "and must contain special characters.";

            /// <summary>
            /// F, G and H repeat the single-requirement words of C, D and E two at a time. For
            /// example, F joins the wording of C and D with "and", which gives "and must contain
            /// letters and numbers."
            /// </summary>
            public static string PLValidationMessageF = "CommonLibrary.Alerts.PasswordPolicyMessages.PLValidationMessageF";
            public static string PLValidationMessageF_DefaultValue = "and must contain letters and numbers.";

            public static string PLValidationMessageG = "CommonLibrary.Alerts.PasswordPolicyMessages.PLValidationMessageG";
            public static string PLValidationMessageG_DefaultValue = "and must contain letters and special characters.";

            /// <summary>
            /// Numbers plus special characters. This is the only two-item fragment without letters,
            /// matching the combination of D and E.
            /// </summary>
            public static string PLValidationMessageH = "CommonLibrary.Alerts.PasswordPolicyMessages.PLValidationMessageH";
            public static string PLValidationMessageH_DefaultValue = "and must contain numbers and special characters.";

            /// <summary>
            /// Names all three requirements and uses a comma list. With a length of 10 the full
            /// sentence reads "The password must be of at least 10 characters long and must contain
            /// letters, numbers and special characters."
            /// </summary>
            public static string PLValidationMessageI = "CommonLibrary.Alerts.PasswordPolicyMessages.PLValidationMessageI";
            public static string PLValidationMessageI_DefaultValue = "and must contain letters, numbers and special characters.";

            public static string CHValidationMessageN = "CommonLibrary.Alerts.PasswordPolicyMessages.CHValidationMessageN";
            public static string CHValidationMessageN_DefaultValue = "Enter the correct original password.";

            /// <summary>
            /// A bare phrase with no surrounding spaces or punctuation. Whatever joins it to field
            /// labels has to add the spacing, for example "New password" + " " + "must be equal to"
            /// + " " + "Confirm password".
            /// </summary>
            public static string CHValidationMessageC = "CommonLibrary.Alerts.PasswordPolicyMessages.CHValidationMessageC";
            public static string CHValidationMessageC_DefaultValue = "must be equal to";
        }
        /// <summary>
        /// Texts for managing application profiles: bulk deletion, exporting the profile form
        /// template to Excel, and importing filled templates. The keys use the area segment
        /// AppProfiles. Some defaults here are worksheet names rather than messages, so they are
        /// bound by Excel's naming rules as well as by wording.
        /// </summary>
        public static class AppProfilesMessages
        {
            /// <summary>
            /// The field name and its key text are very long but independent. Shortening the C#
            /// name does not change the key string, which is what a translation is stored against.
            /// </summary>
            public static string ApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSuccess = "CommonLibrary.AppProfiles.AppProfilesMessages.ApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSuccess";
            public static string ApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSuccess_DefaultValue = "Application Profiles deleted successfully!";

            /// <summary>
            /// A selection check shown when nothing was chosen for the bulk delete above. It pairs
            /// with the success text on the previous key.
            /// </summary>
            public static string ApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSelectionValidation = "CommonLibrary.AppProfiles.AppProfilesMessages.ApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSelectionValidation";
            public static string ApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSelectionValidation_DefaultValue = "Please select an Application Profile to delete!";

            /// <summary>
            /// {0} is a composite-format slot. string.Format(value, 12) gives "File successfully
            /// uploaded. 12 loaded successfully". Calling string.Format on this value with no
            /// argument throws FormatException, so the count always has to be supplied.
            /// </summary>
            public static string UserProfilesImportExcelSuccessfully = "CommonLibrary.AppProfiles.AppProfilesMessages.UserProfilesImportExcelSuccessfully";
            public static string UserProfilesImportExcelSuccessfully_DefaultValue = "File successfully uploaded. {0} loaded successfully";

            /// <summary>
            /// The same extension rule is worded again in CommonMessages.ImportErrorExt, where the
            /// list reads ".xls or .xlsx". The two are separate keys and are translated
            /// independently.
            /// </summary>
            public static string FormatFileIsSupported = "CommonLibrary.AppProfiles.AppProfilesMessages.FormatFileIsSupported";
            public static string FormatFileIsSupported_DefaultValue = "Only excel file (.xls or xlsx) is supported.";

            /// <summary>
            /// A general import failure message with no placeholder. UserProfilesImportError
            /// further down carries nearly the same default, differing only by the closing full
            /// stop.
            /// </summary>
            public static string ErrorDuringImportExcel = "CommonLibrary.AppProfiles.AppProfilesMessages.ErrorDuringImportExcel";
            public static string ErrorDuringImportExcel_DefaultValue = "An error occurred during the upload process. Wait a moment and try again after, if the error persists contact the System Administrator.";

            /// <summary>
            /// This default is a worksheet name, not a message. Excel limits sheet names to 31
            /// characters and forbids the characters : \ / ? * [ ], so a translated value has to
            /// stay within those rules.
            /// </summary>
            public static string UserProfilesFormTemplateToExcelSheetName = "CommonLibrary.AppProfiles.AppProfilesMessages.UserProfilesFormTemplateToExcelSheetName";
            public static string UserProfilesFormTemplateToExcelSheetName_DefaultValue = "Interests";

            /// <summary>
            /// The text tells users that green header cells mark mandatory columns. If the colours
            /// of the exported template change, this wording has to change with them.
            /// </summary>
            public static string UserProfilesFormTemplateToExcelHelpMandatoryMessage = "CommonLibrary.AppProfiles.AppProfilesMessages.UserProfilesFormTemplateToExcelHelpMandatoryMessage";
            public static string UserProfilesFormTemplateToExcelHelpMandatoryMessage_DefaultValue = "Green Columns are Mandatory. Please fill in all the fields that contain the column headings in green.";

            /// <summary>
            /// A progress notice with no placeholder, shown as is.
            /// </summary>
            public static string UserProfilesLoadImportExcel = "CommonLibrary.AppProfiles.AppProfilesMessages.UserProfilesLoadImportExcel";
            public static string UserProfilesLoadImportExcel_DefaultValue = "The update data is loading. Please wait a few minutes until is finish.";

            /// <summary>
            /// Describes the orange, optional header columns and the rule that filling one orange
            /// cell in a row requires the others. The default ends with a trailing space after the
            /// full stop, so anything appended follows after a gap.
            /// </summary>
            public static string UserProfilesFormTemplateToExcelHelpOptionalMessage = "CommonLibrary.AppProfiles.AppProfilesMessages.UserProfilesFormTemplateToExcelHelpOptionalMessage";
            public static string UserProfilesFormTemplateToExcelHelpOptionalMessage_DefaultValue = "The fields with the header column in orange are not mandatory, but if you place a value in one of these fields, all others in the same line and with the orange headers must be properly filled. ";


            /// <summary>
            /// Same wording as ErrorDuringImportExcel except that it has no final full stop. It is
            /// a separate key, so the two can be translated differently.
            /// </summary>
            public static string UserProfilesImportError = "CommonLibrary.AppProfiles.AppProfilesMessages.UserProfilesImportError";
            public static string UserProfilesImportError_DefaultValue = "An error occurred during the upload process. Wait a moment and try again after, if the error persists contact the System Administrator";

            /// <summary>
            /// {0} receives the number of imported profiles. string.Format(value, 25) gives "File
            /// successfully uploaded. 25 profiles loaded successfully". Compared with
            /// UserProfilesImportExcelSuccessfully, this text adds the word "profiles" after the
            /// count.
            /// </summary>
            public static string UserProfilesImportSuccess = "CommonLibrary.AppProfiles.AppProfilesMessages.UserProfilesImportSuccess";
            public static string UserProfilesImportSuccess_DefaultValue = "File successfully uploaded. {0} profiles loaded successfully";

            /// <summary>
            /// Reported when an uploaded file's layout differs from the current form template. The
            /// text asks the user to export the template again.
            /// </summary>
            public static string UserProfilesImportExcelTemplateMismatch = "CommonLibrary.AppProfiles.AppProfilesMessages.UserProfilesImportExcelTemplateMismatch";
            public static string UserProfilesImportExcelTemplateMismatch_DefaultValue = "The uploaded Excel file does not match the current Application Profile Form Template. Please export the template again";

            /// <summary>
            /// Covers a file that opens but holds no data rows. That case is distinct from a wrong
            /// extension or a template mismatch.
            /// </summary>
            public static string UserProfilesImportExcelFileIsEmpty = "CommonLibrary.AppProfiles.AppProfilesMessages.UserProfilesImportExcelFileIsEmpty";
            public static string UserProfilesImportExcelFileIsEmpty_DefaultValue = "The uploaded Excel file does not contain data";

            /// <summary>
            /// A worksheet name of 30 characters, just under Excel's 31-character limit. A longer
            /// translated value would exceed that limit.
            /// </summary>
            public static string AppProfilesExcelSheetName = "CommonLibrary.AppProfiles.AppProfilesMessages.AppProfilesExcelSheetName";
            public static string AppProfilesExcelSheetName_DefaultValue = "ApplicationProfileFormTemplate";

            /// <summary>
            /// A second worksheet name, for the help sheet that sits beside the template sheet. The
            /// same Excel naming limits apply.
            /// </summary>
            public static string AppProfilesExcelHelpSheetName = "CommonLibrary.AppProfiles.AppProfilesMessages.AppProfilesExcelHelpSheetName";
            public static string AppProfilesExcelHelpSheetName_DefaultValue = "Help";

        }
        /// <summary>
        /// Batch input outcome texts. The keys use the area segment Batchinput with a lower-case i,
        /// so a key typed by hand from the class name would not match the stored one.
        /// </summary>
        public static class BatchInputMessages
        {
            /// <summary>
            /// A completion message with no placeholder. The process is written as three words here
            /// but as "BatchInput" in the next default; the two keys are translated separately.
            /// </summary>
            public static string BatchInputProcessFinishedSuccessfully = "CommonLibrary.Batchinput.BatchInputMessages.BatchInputProcessFinishedSuccessfully";
            public static string BatchInputProcessFinishedSuccessfully_DefaultValue = "Batch Input Process finished successfully";

            /// <summary>
            /// A creation confirmation, separate from the completion message above.
            /// </summary>
            public static string CreateBatchInputProcessSuccess = "CommonLibrary.Batchinput.BatchInputMessages.CreateBatchInputProcessSuccess";
            public static string CreateBatchInputProcessSuccess_DefaultValue = "BatchInput Process created with success";
        }
        /// <summary>
        /// Labels for user and company business cards. The keys use the area segment Businesscards
        /// in lower case after the first letter. Several defaults end with a colon and a space so
        /// that the value can be appended directly.
        /// </summary>
        public static class BusinessCardsMessages
        {
            /// <summary>
            /// {0} receives the name to show. string.Format(value, "Buyer A") gives "Display Name:
            /// Buyer A".
            /// </summary>
            public static string UserBusinessCardFullDisplayName = "CommonLibrary.Businesscards.BusinessCardsMessages.UserBusinessCardFullDisplayName";
            public static string UserBusinessCardFullDisplayName_DefaultValue = "Display Name: {0}";

            /// <summary>
            /// The universal and premium subscription texts differ only in that one adjective. They
            /// are kept as two complete sentences rather than one with a slot.
            /// </summary>
            public static string CompanyBusinessCardUniversalSubscriptionSupplier = "CommonLibrary.Businesscards.BusinessCardsMessages.CompanyBusinessCardUniversalSubscriptionSupplier";
            public static string CompanyBusinessCardUniversalSubscriptionSupplier_DefaultValue = "This company has an active subscription of universal supplier services";

            public static string CompanyBusinessCardPremiumSubscriptionSupplier = "CommonLibrary.Businesscards.BusinessCardsMessages.CompanyBusinessCardPremiumSubscriptionSupplier";
            public static string CompanyBusinessCardPremiumSubscriptionSupplier_DefaultValue = "This company has an active subscription of premium supplier services";

            /// <summary>
            /// A short title shown with the reason label below. The reason label has no colon, so
            /// whatever joins the label to the reason text has to add its own separator.
            /// </summary>
            public static string DisqualifiedSupplier = "CommonLibrary.Businesscards.BusinessCardsMessages.DisqualifiedSupplier";
            public static string DisqualifiedSupplier_DefaultValue = "Supplier Inability";

            public static string DisqualifiedSupplierReason = "CommonLibrary.Businesscards.BusinessCardsMessages.DisqualifiedSupplierReason";
            public static string DisqualifiedSupplierReason_DefaultValue = "Reason";

            /// <summary>
            /// Email, SMS, Fax, DUNS and FiscalId defaults each end with a colon and a space, so
            /// the value follows directly. For example, "Fax: " + "12345" gives "Fax: 12345".
            /// </summary>
            public static string Email = "CommonLibrary.Businesscards.BusinessCardsMessages.Email";
            public static string Email_DefaultValue = "E-mail: ";

            /// <summary>
            /// Four membership texts, one per status, named Rejected, None, Member and Pending. The
            /// None text reads as an action the user can take, while the other three describe a
            /// state.
            /// </summary>
            public static string MembershipStatusRejected = "CommonLibrary.Businesscards.BusinessCardsMessages.MembershipStatusRejected";
            public static string MembershipStatusRejected_DefaultValue = "Membership Rejected";

            public static string MembershipStatusNone = "CommonLibrary.Businesscards.BusinessCardsMessages.MembershipStatusNone";
            public static string MembershipStatusNone_DefaultValue = "Request Membership";

            public static string MembershipStatusMember = "CommonLibrary.Businesscards.BusinessCardsMessages.MembershipStatusMember";
            public static string MembershipStatusMember_DefaultValue = "You are a member of this company";

            public static string MembershipStatusPending = "CommonLibrary.Businesscards.BusinessCardsMessages.MembershipStatusPending";
            public static string MembershipStatusPending_DefaultValue = "Waiting Approval";

            public static string SMS = "CommonLibrary.Businesscards.BusinessCardsMessages.SMS";
            public static string SMS_DefaultValue = "SMS: ";

            public static string Fax = "CommonLibrary.Businesscards.BusinessCardsMessages.Fax";
            public static string Fax_DefaultValue = "Fax: ";

            /// <summary>
            /// The label text in the default is shorter than the field name. The card shows the
            /// default's text, not the field name.
            /// </summary>
            public static string DUNS = "CommonLibrary.Businesscards.BusinessCardsMessages.DUNS";
            public static string DUNS_DefaultValue = "NU: ";

            public static string FiscalId = "CommonLibrary.Businesscards.BusinessCardsMessages.FiscalId";
            public static string FiscalId_DefaultValue = "Fiscal Id: ";

            /// <summary>
            /// Shown in place of the rating when there is too little data. It is a complete
            /// sentence with no placeholder.
            /// </summary>
            public static string RatingMeterDisabled = "CommonLibrary.Businesscards.BusinessCardsMessages.RatingMeterDisabled";
            public static string RatingMeterDisabled_DefaultValue = "Insufficient data to display a ranking for this entity";
        }
        /// <summary>
        /// The largest group, with keys under the area segment Common. It holds chart and widget
        /// labels, error-page texts, storage and document-owner type names, contact details for
        /// several portals, clarification export headers, and search and import validation texts.
        /// Several field names here are common words (System, Task, User, Company, Export, Import),
        /// which matters for any code added inside this class.
        /// </summary>
        public static class CommonMessages
        {
            /// <summary>
            /// The MVCViewGraphElement labels are short captions with no placeholders: Filters, Go,
            /// Reports, Select Report, Export, the two export-series captions and Refresh.
            /// </summary>
            public static string MVCViewGraphElementFiltersText = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementFiltersText";
            public static string MVCViewGraphElementFiltersText_DefaultValue = "Filters";

            public static string MVCViewGraphElementGoText = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementGoText";
            public static string MVCViewGraphElementGoText_DefaultValue = "Go";

            public static string MVCViewGraphElementReportsText = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementReportsText";
            public static string MVCViewGraphElementReportsText_DefaultValue = "Reports";

            public static string MVCViewGraphElementSelectReportText = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementSelectReportText";
            public static string MVCViewGraphElementSelectReportText_DefaultValue = "Select Report";

            public static string MVCViewGraphElementExportText = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementExportText";
            public static string MVCViewGraphElementExportText_DefaultValue = "Export";

            /// <summary>
            /// The Excel and Pdf export captions share the prefix "Export Series to " and differ
            /// only in the format name. They are still separate keys.
            /// </summary>
            public static string MVCViewGraphElementExportSeriesExcelText = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementExportSeriesExcelText";
            public static string MVCViewGraphElementExportSeriesExcelText_DefaultValue = "Export Series to Excel";

            public static string MVCViewGraphElementExportSeriesPdfText = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementExportSeriesPdfText";
            public static string MVCViewGraphElementExportSeriesPdfText_DefaultValue = "Export Series to Pdf";

            public static string MVCViewGraphElementRefreshText = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementRefreshText";
            public static string MVCViewGraphElementRefreshText_DefaultValue = "Refresh";

            /// <summary>
            /// {0} sits inside single quotes. Composite formatting treats quotes as ordinary
            /// characters, so string.Format(value, "Start date") gives "'Start date' needs a valid
            /// Date!".
            /// </summary>
            public static string ReportingParametersEditPrintDateValidation = "CommonLibrary.Common.CommonMessages.ReportingParametersEditPrintDateValidation";
            public static string ReportingParametersEditPrintDateValidation_DefaultValue = "'{0}' needs a valid Date!";

            /// <summary>
            /// A plain validation sentence with no placeholder, paired with the date check above on
            /// the same parameter form.
            /// </summary>
            public static string ReportingParametersEditPrintTypeSelection = "CommonLibrary.Common.CommonMessages.ReportingParametersEditPrintTypeSelection";
            public static string ReportingParametersEditPrintTypeSelection_DefaultValue = "Export Type not selected!";

            /// <summary>
            /// Ends with "#" and no space, so the number is appended directly: "Build #" + 42 gives
            /// "Build #42". The revision label below follows the same pattern.
            /// </summary>
            public static string MVCViewFooterWidgetBuildText = "CommonLibrary.Common.CommonMessages.MVCViewFooterWidgetBuildText";
            public static string MVCViewFooterWidgetBuildText_DefaultValue = "Build #";

            public static string MVCViewFooterWidgetSVNRevText = "CommonLibrary.Common.CommonMessages.MVCViewFooterWidgetSVNRevText";
            public static string MVCViewFooterWidgetSVNRevText_DefaultValue = "SVN Revision: #";

            /// <summary>
            /// These defaults are lower-case "true" and "false". bool.ToString() yields "True" and
            /// "False", so the two are not interchangeable in a case-sensitive comparison.
            /// </summary>
            public static string BooleanBoxTrueText = "CommonLibrary.Common.CommonMessages.BooleanBoxTrueText";
            public static string BooleanBoxTrueText_DefaultValue = "true";

            public static string BooleanBoxFalseText = "CommonLibrary.Common.CommonMessages.BooleanBoxFalseText";
            public static string BooleanBoxFalseText_DefaultValue = "false";

            public static string MVCControllerBaseCacheText = "CommonLibrary.Common.CommonMessages.MVCControllerBaseCacheText";
            public static string MVCControllerBaseCacheText_DefaultValue = "Cache";

            /// <summary>
            /// "GO" here is upper case, while MVCViewGraphElementGoText holds "Go". They are
            /// separate keys, so each place keeps its own casing.
            /// </summary>
            public static string MVCControllerBaseGOText = "CommonLibrary.Common.CommonMessages.MVCControllerBaseGOText";
            public static string MVCControllerBaseGOText_DefaultValue = "GO";

            public static string MVCControllerBaseLogOutText = "CommonLibrary.Common.CommonMessages.MVCControllerBaseLogOutText";
            public static string MVCControllerBaseLogOutText_DefaultValue = "Log Out";

            /// <summary>
            /// Ends with a colon and no space, so any separator before the page id has to come from
            /// the caller.
            /// </summary>
            public static string MVCControllerBasePageIdText = "CommonLibrary.Common.CommonMessages.MVCControllerBasePageIdText";
            public static string MVCControllerBasePageIdText_DefaultValue = "Page Id:";

            /// <summary>
            /// The upper case is part of the text itself, not produced by styling, so a translation
            /// has to supply its own capitalization.
            /// </summary>
            public static string MVCControllerBaseVideoHelpBtnText = "CommonLibrary.Common.CommonMessages.MVCControllerBaseVideoHelpBtnText";
            public static string MVCControllerBaseVideoHelpBtnText_DefaultValue = "PAGE HELP VIDEO";

            /// <summary>
            /// Show and Hide toggle the summary widget. "see more" comes next and belongs to the
            /// same widget.
            /// </summary>
            public static string MVCViewSummaryWidgetShowText = "CommonLibrary.Common.CommonMessages.MVCViewSummaryWidgetShowText";
            public static string MVCViewSummaryWidgetShowText_DefaultValue = "Show";

            public static string MVCViewSummaryWidgetHideText = "CommonLibrary.Common.CommonMessages.MVCViewSummaryWidgetHideText";
            public static string MVCViewSummaryWidgetHideText_DefaultValue = "Hide";

            /// <summary>
            /// Contains the non-ASCII character », so the source file must stay in an encoding that
            /// keeps it, such as UTF-8. Otherwise the default is corrupted at compile time.
            /// </summary>
            public static string MVCViewSummaryWidgetSeeMoreText = "CommonLibrary.Common.CommonMessages.MVCViewSummaryWidgetSeeMoreText";
            public static string MVCViewSummaryWidgetSeeMoreText_DefaultValue = "see more »";

            /// <summary>
            /// The ErrorPage texts that follow are complete sentences with no placeholders. They
            /// cover an unexpected action, not-found cases, a general failure, and the details and
            /// send-report buttons.
            /// </summary>
            public static string ErrorPageErrorCodeAuthError = "CommonLibrary.Common.CommonMessages.ErrorPageErrorCodeAuthError";
            public static string ErrorPageErrorCodeAuthError_DefaultValue = "You are trying to perform an action that is not expected by the system. This action will not be executed.";

            public static string ErrorUnauthorizedAccess = "CommonLibrary.Common.CommonMessages.ErrorUnauthorizedAccess";
            public static string ErrorUnauthorizedAccess_DefaultValue = "Unauthorized Access!";

            public static string ErrorPageMessageErrorDetails = "CommonLibrary.Common.CommonMessages.ErrorPageMessageErrorDetails";
            public static string ErrorPageMessageErrorDetails_DefaultValue = "Ooops! We did not find what you were looking for.";

            /// <summary>
            /// The field name carries an error code, and the key repeats it verbatim and in upper
            /// case. A lookup built from that code has to use the same case.
            /// </summary>
            public static string ErrorPageErrorCodeREQVAL01 = "CommonLibrary.Common.CommonMessages.ErrorPageErrorCodeREQVAL01";
            public static string ErrorPageErrorCodeREQVAL01_DefaultValue = "The content you entered was considered potentially harmful by the platform and was refused. Please review it.";

            public static string ErrorPageResourceNotFoundError = "CommonLibrary.Common.CommonMessages.ErrorPageResourceNotFoundError";
            public static string ErrorPageResourceNotFoundError_DefaultValue = "The resource you're trying to access was not found. Please contact the support center.";

            /// <summary>
            /// The general error text and the shorter ErrorPageErrorHasOccurred below overlap in
            /// wording. Only this one adds the instruction to contact support.
            /// </summary>
            public static string ErrorPageErrorCodeGeneral = "CommonLibrary.Common.CommonMessages.ErrorPageErrorCodeGeneral";
            public static string ErrorPageErrorCodeGeneral_DefaultValue = "An error has occurred. Please contact the support center.";

            public static string ErrorPageObjectNotFoundException = "CommonLibrary.Common.CommonMessages.ErrorPageObjectNotFoundException";
            public static string ErrorPageObjectNotFoundException_DefaultValue = "The object you're trying to access doesn't exist!";

            public static string ErrorPageErrorHasOccurred = "CommonLibrary.Common.CommonMessages.ErrorPageErrorHasOccurred";
            public static string ErrorPageErrorHasOccurred_DefaultValue = "An error has occurred.";

            public static string ErrorPageErrorDetails = "CommonLibrary.Common.CommonMessages.ErrorPageErrorDetails";
            public static string ErrorPageErrorDetails_DefaultValue = "Details";

            public static string ErrorPageErrorSendReport = "CommonLibrary.Common.CommonMessages.ErrorPageErrorSendReport";
            public static string ErrorPageErrorSendReport_DefaultValue = "Send Report";

            /// <summary>
            /// This message is named as an exception and says "create", while the next is a warning
            /// and says "select". Both describe a team without documents.
            /// </summary>
            public static string ErrorProcedureTeamWithoutDocumentsException = "CommonLibrary.Common.CommonMessages.ErrorProcedureTeamWithoutDocumentsException";
            public static string ErrorProcedureTeamWithoutDocumentsException_DefaultValue = "Cannot create a team without documents!";

            public static string WarningProcedureTeamWithoutDocuments = "CommonLibrary.Common.CommonMessages.WarningProcedureTeamWithoutDocuments";
            public static string WarningProcedureTeamWithoutDocuments_DefaultValue = "Cannot select a team without documents!";

            /// <summary>
            /// Worded for a session or page that has gone stale, and tells the user to go back and
            /// refresh. It has no placeholder.
            /// </summary>
            public static string ModelNotFoundException = "CommonLibrary.Common.CommonMessages.ModelNotFoundException";
            public static string ModelNotFoundException_DefaultValue = "The content of this page has expired due to a long period of inactivity, please go back and refresh your browser.";

            public static string LoginGUIDNotFoundException = "CommonLibrary.Common.CommonMessages.LoginGUIDNotFoundException";
            public static string LoginGUIDNotFoundException_DefaultValue = "Could not find info from login GUID.";

            public static string DataSheetSavingException = "CommonLibrary.Common.CommonMessages.DataSheetSavingException";
            public static string DataSheetSavingException_DefaultValue = "Please refresh your page and try again.";

            /// <summary>
            /// A fixed sentence about registration in a portal being unavailable. It names no
            /// portal, so it reads the same for any of them.
            /// </summary>
            public static string ErrorImpossibleToRegisterOnPortal = "CommonLibrary.Common.CommonMessages.ErrorImpossibleToRegisterOnPortal";
            public static string ErrorImpossibleToRegisterOnPortal_DefaultValue = "Impossible to register new users in this portal.";

            /// <summary>
            /// The text itself states the search rule: an exclusion-only filter cannot run alone.
            /// The quotes around the filter name are ordinary characters, not format syntax.
            /// </summary>
            public static string ErrorImpossibleToPerformSearch = "CommonLibrary.Common.CommonMessages.ErrorImpossibleToPerformSearch";
            public static string ErrorImpossibleToPerformSearch_DefaultValue = "We cannot perform a search based only on the 'none of these words' filter. Please fill at least one of the previous filters.";

            public static string ErrorCompanyNotFound = "CommonLibrary.Common.CommonMessages.ErrorCompanyNotFound";
            public static string ErrorCompanyNotFound_DefaultValue = "Invalid Company";

            /// <summary>
            /// One of three duplicate-name messages, together with EmailTemplateAlreadyExists and
            /// EmailContentAlreadyExists. They differ only in which name is already in use.
            /// </summary>
            public static string ContentItemCodeAlreadyExists = "CommonLibrary.Common.CommonMessages.ContentItemCodeAlreadyExists";
            public static string ContentItemCodeAlreadyExists_DefaultValue = "The inserted Content Item Code is already in use.";

            /// <summary>
            /// The four countdown units are all plural forms. "days" and "hours" are written in
            /// full, "mins" and "secs" are shortened, and this class holds no singular form for any
            /// of them.
            /// </summary>
            public static string MVCViewCountdownDaysText = "CommonLibrary.Common.CommonMessages.MVCViewCountdownDaysText";
            public static string MVCViewCountdownDaysText_DefaultValue = "days";

            public static string MVCViewCountdownHoursText = "CommonLibrary.Common.CommonMessages.MVCViewCountdownHoursText";
            public static string MVCViewCountdownHoursText_DefaultValue = "hours";

            public static string MVCViewCountdownMinutesText = "CommonLibrary.Common.CommonMessages.MVCViewCountdownMinutesText";
            public static string MVCViewCountdownMinutesText_DefaultValue = "mins";

            public static string MVCViewCountdownSecondsText = "CommonLibrary.Common.CommonMessages.MVCViewCountdownSecondsText";
            public static string MVCViewCountdownSecondsText_DefaultValue = "secs";

            /// <summary>
            /// The default begins with a space, so it reads correctly when appended directly after
            /// preceding text. Trimming that space would join it to the previous word.
            /// </summary>
            public static string FenlalioTrust = "CommonLibrary.Common.CommonMessages.FenlalioTrust";
            public static string FenlalioTrust_DefaultValue = " Fenlalio Trust";

            /// <summary>
            /// Habitual and Favourite are single-word labels with no placeholders.
            /// </summary>
            public static string Habitual = "CommonLibrary.Common.CommonMessages.Habitual";
            public static string Habitual_DefaultValue = "Habitual";

            public static string Favourite = "CommonLibrary.Common.CommonMessages.Favourite";
            public static string Favourite_DefaultValue = "Favourite";

            /// <summary>
            /// The default is a relative path rather than display text. It only becomes a usable
            /// link once joined to a base address.
            /// </summary>
            public static string CertificateWIKI = "CommonLibrary.Common.CommonMessages.CertificateWIKI";
            public static string CertificateWIKI_DefaultValue = "/index.php/Qualified_Certificates/en";

            /// <summary>
            /// The attachment texts that follow cover copying attachments into a reply: success,
            /// nothing selected, no attachments at all, and attachments that cannot be added yet.
            /// </summary>
            public static string AttachmentsCopiedSuccess = "CommonLibrary.Common.CommonMessages.AttachmentsCopiedSuccess";
            public static string AttachmentsCopiedSuccess_DefaultValue = "Message attachments added to reply successfully.";

            public static string SelectAttachmentsError = "CommonLibrary.Common.CommonMessages.SelectAttachmentsError";
            public static string SelectAttachmentsError_DefaultValue = "At least one attachment as to be selected.";

            public static string NoAttachmentsError = "CommonLibrary.Common.CommonMessages.NoAttachmentsError";
            public static string NoAttachmentsError_DefaultValue = "There is no attachment in this message.";

            /// <summary>
            /// Gives two reasons in one sentence (envelopes not open, or no submitted replies), so
            /// the user is not told which one applied.
            /// </summary>
            public static string SupplierHasNoReplies = "CommonLibrary.Common.CommonMessages.SupplierHasNoReplies";
            public static string SupplierHasNoReplies_DefaultValue = "The selected attachments cannot be added because the envelopes are not open or the supplier has no submitted replies.";

            /// <summary>
            /// Starts the per-portal support contact pairs, one phone and one email field per
            /// portal prefix. Several portals share identical defaults, but each has its own key,
            /// so one can change without the others.
            /// </summary>
            public static string HealthESPhoneNumber = "CommonLibrary.Common.CommonMessages.HealthESPhoneNumber";
            public static string HealthESPhoneNumber_DefaultValue = "555 010 100";

            public static string HealthESEmail = "CommonLibrary.Common.CommonMessages.HealthESEmail";
            public static string HealthESEmail_DefaultValue = "info@helpdesk.example";
            
            public static string CCEPhoneNumber = "CommonLibrary.Common.CommonMessages.CCEPhoneNumber";
            public static string CCEPhoneNumber_DefaultValue = "555-010-0199";

            public static string CCEEmail = "CommonLibrary.Common.CommonMessages.CCEEmail";
            public static string CCEEmail_DefaultValue = "support@procurement-desk.example";

            public static string SelviLixPhoneNumber = "CommonLibrary.Common.CommonMessages.SelviLixPhoneNumber";
            public static string SelviLixPhoneNumber_DefaultValue = "555 010 100";

            public static string SelviLixEmail = "CommonLibrary.Common.CommonMessages.SelviLixEmail";
            public static string SelviLixEmail_DefaultValue = "info@helpdesk.example";

            public static string DalnolorPhoneNumber = "CommonLibrary.Common.CommonMessages.DalnolorPhoneNumber";
            public static string DalnolorPhoneNumber_DefaultValue = "555 010 100";

            public static string DalnolorEmail = "CommonLibrary.Common.CommonMessages.DalnolorEmail";
            public static string DalnolorEmail_DefaultValue = "info@helpdesk.example";

            /// <summary>
            /// This prefix has an email key only. There is no matching phone-number field in this
            /// class.
            /// </summary>
            public static string SolvelinEmail = "CommonLibrary.Common.CommonMessages.SolvelinEmail";
            public static string SolvelinEmail_DefaultValue = "info@builders-portal.example";

            public static string GovESPhoneNumber = "CommonLibrary.Common.CommonMessages.GovESPhoneNumber";
            public static string GovESPhoneNumber_DefaultValue = "555 010 100";

            public static string GovESEmail = "CommonLibrary.Common.CommonMessages.GovESEmail";
            public static string GovESEmail_DefaultValue = "info@helpdesk.example";

            public static string SolraTixPhoneNumber = "CommonLibrary.Common.CommonMessages.SolraTixPhoneNumber";
            public static string SolraTixPhoneNumber_DefaultValue = "555 010 100";

            public static string SolraTixEmail = "CommonLibrary.Common.CommonMessages.SolraTixEmail";
            public static string SolraTixEmail_DefaultValue = "info@helpdesk.example";

            /// <summary>
            /// A duplicate-name message for templates. The email content check a few keys further
            /// down uses the same wording with "Content Name".
            /// </summary>
            public static string EmailTemplateAlreadyExists = "CommonLibrary.Common.CommonMessages.EmailTemplateAlreadyExists";
            public static string EmailTemplateAlreadyExists_DefaultValue = "The inserted Template Name is already in use.";

            /// <summary>
            /// A yes/no confirmation question with no placeholder.
            /// </summary>
            public static string CancelOperationConfirmation = "CommonLibrary.Common.CommonMessages.CancelOperationConfirmation";
            public static string CancelOperationConfirmation_DefaultValue = "Do you really with to cancel this operation?";

            /// <summary>
            /// Rejects a send after the clarification deadline has passed. The deadline value is
            /// not part of the text.
            /// </summary>
            public static string ClarificationDueDateFinish = "CommonLibrary.Common.CommonMessages.ClarificationDueDateFinish";
            public static string ClarificationDueDateFinish_DefaultValue = "The message cannot be sent, because due date for receiving clarification was already reached.";

            public static string EmailContentAlreadyExists = "CommonLibrary.Common.CommonMessages.EmailContentAlreadyExists";
            public static string EmailContentAlreadyExists_DefaultValue = "The inserted Content Name is already in use.";

            /// <summary>
            /// The default includes a final full stop, which becomes part of the subject line as
            /// written.
            /// </summary>
            public static string SendEmailSubject = "CommonLibrary.Common.CommonMessages.SendEmailSubject";
            public static string SendEmailSubject_DefaultValue = "Sample Email.";

            /// <summary>
            /// Success and failure texts for the sample email. The failure key is named
            /// SampleEmailErro and must be referenced by that exact name.
            /// </summary>
            public static string SampleEmailSuccess = "CommonLibrary.Common.CommonMessages.SampleEmailSuccess";
            public static string SampleEmailSuccess_DefaultValue = "Sample email sent sucessfully.";

            public static string SampleEmailErro = "CommonLibrary.Common.CommonMessages.SampleEmailErro";
            public static string SampleEmailErro_DefaultValue = "There was an error sending the sample email! Please try again.";

            /// <summary>
            /// {0} receives a language identifier. string.Format(value, "fr-FR") gives "The title
            /// in the language fr-FR is empty!". The body and template-content texts below use the
            /// same slot in the same position.
            /// </summary>
            public static string EmailContentTitleEmpty = "CommonLibrary.Common.CommonMessages.EmailContentTitleEmpty";
            public static string EmailContentTitleEmpty_DefaultValue = "The title in the language {0} is empty!";

            public static string EmailContentBodyEmpty = "CommonLibrary.Common.CommonMessages.EmailContentBodyEmpty";
            public static string EmailContentBodyEmpty_DefaultValue = "The body in the language {0} is empty!";

            public static string EmailTemplateContentEmpty = "CommonLibrary.Common.CommonMessages.EmailTemplateContentEmpty";
            public static string EmailTemplateContentEmpty_DefaultValue = "The content in the language {0} is empty!";

            /// <summary>
            /// Same default as MVCViewGraphElementMoreOptions further down. They are separate keys,
            /// so they can be translated differently.
            /// </summary>
            public static string MoreOptions = "CommonLibrary.Common.CommonMessages.MoreOptions";
            public static string MoreOptions_DefaultValue = "More Options";

            /// <summary>
            /// User and Company are single-word labels. Inside CommonMessages these field names
            /// hide any type of the same simple name, so code added here would need a qualified
            /// name to reach such a type.
            /// </summary>
            public static string User = "CommonLibrary.Common.CommonMessages.User";
            public static string User_DefaultValue = "User";

            public static string Company = "CommonLibrary.Common.CommonMessages.Company";
            public static string Company_DefaultValue = "Company";

            /// <summary>
            /// Has no leading space, so it is appended after a name with a separator supplied by
            /// the caller. For example, "Company A" + " " + "(NOT ACTIVE)" gives "Company A (NOT
            /// ACTIVE)".
            /// </summary>
            public static string CompanyDeactivationSufixName = "CommonLibrary.Common.CommonMessages.CompanyDeactivationSufixName";
            public static string CompanyDeactivationSufixName_DefaultValue = "(NOT ACTIVE)";

            /// <summary>
            /// The Archive keys name storage kinds: Public, Temp, File, Assembly Storage, Backup,
            /// SQL, SQL FileStream and Any. The field name ArchiveNormalStorage has the default
            /// "File", so the label differs from the name.
            /// </summary>
            public static string ArchivePublicStorage = "CommonLibrary.Common.CommonMessages.ArchivePublicStorage";
            public static string ArchivePublicStorage_DefaultValue = "Public";

            public static string ArchiveTempStorage = "CommonLibrary.Common.CommonMessages.ArchiveTempStorage";
            public static string ArchiveTempStorage_DefaultValue = "Temp";

            public static string ArchiveNormalStorage = "CommonLibrary.Common.CommonMessages.ArchiveNormalStorage";
            public static string ArchiveNormalStorage_DefaultValue = "File";

            public static string ArchiveAssemblyStorage = "CommonLibrary.Common.CommonMessages.ArchiveAssemblyStorage";
            public static string ArchiveAssemblyStorage_DefaultValue = "Assembly Storage";

            public static string ArchiveBackupStorage = "CommonLibrary.Common.CommonMessages.ArchiveBackupStorage";
            public static string ArchiveBackupStorage_DefaultValue = "Backup";

            public static string ArchiveSqlStorage = "CommonLibrary.Common.CommonMessages.ArchiveSqlStorage";
            public static string ArchiveSqlStorage_DefaultValue = "SQL";

            public static string ArchiveSqlFileStreamStorage = "CommonLibrary.Common.CommonMessages.ArchiveSqlFileStreamStorage";
            public static string ArchiveSqlFileStreamStorage_DefaultValue = "SQL FileStream";

            /// <summary>
            /// Same "Any" text as the Any key below. The two are separate keys.
            /// </summary>
            public static string ArchiveAnyStorage = "CommonLibrary.Common.CommonMessages.ArchiveAnyStorage";
            public static string ArchiveAnyStorage_DefaultValue = "Any";

            /// <summary>
            /// The DocumentOwnerType keys name the kinds of objects a document can belong to. Each
            /// default is a short label in sentence case.
            /// </summary>
            public static string DocumentOwnerTypeAward = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeAward";
            public static string DocumentOwnerTypeAward_DefaultValue = "Award";

            public static string DocumentOwnerTypeProcedureRequest = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeProcedureRequest";
            public static string DocumentOwnerTypeProcedureRequest_DefaultValue = "Procedure request";

            public static string DocumentOwnerTypeRequest = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeRequest";
            public static string DocumentOwnerTypeRequest_DefaultValue = "Request";

            public static string DocumentOwnerTypeContractNotice = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeContractNotice";
            public static string DocumentOwnerTypeContractNotice_DefaultValue = "Contract notice";

            public static string DocumentOwnerTypeProcedureReply = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeProcedureReply";
            public static string DocumentOwnerTypeProcedureReply_DefaultValue = "Procedure reply";

            public static string DocumentOwnerTypeReply = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeReply";
            public static string DocumentOwnerTypeReply_DefaultValue = "Reply";

            public static string DocumentOwnerTypeMessage = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeMessage";
            public static string DocumentOwnerTypeMessage_DefaultValue = "Message";

            public static string DocumentOwnerTypeBuyerDossier = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeBuyerDossier";
            public static string DocumentOwnerTypeBuyerDossier_DefaultValue = "Buyer dossier";

            /// <summary>
            /// The default is the same abbreviation as the field suffix and is not expanded in the
            /// text.
            /// </summary>
            public static string DocumentOwnerTypePPI = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypePPI";
            public static string DocumentOwnerTypePPI_DefaultValue = "PPI";

            public static string DocumentOwnerTypeWorkflow = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeWorkflow";
            public static string DocumentOwnerTypeWorkflow_DefaultValue = "Workflow";

            public static string DocumentOwnerTypeNegotiationRequest = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeNegotiationRequest";
            public static string DocumentOwnerTypeNegotiationRequest_DefaultValue = "Negotiation request";

            public static string DocumentOwnerTypeFenlalioTrust = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeFenlalioTrust";
            public static string DocumentOwnerTypeFenlalioTrust_DefaultValue = "Fenlalio trust";

            public static string DocumentOwnerTypeBuyerCatalog = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeBuyerCatalog";
            public static string DocumentOwnerTypeBuyerCatalog_DefaultValue = "Buyer catalog";

            public static string DocumentOwnerTypeStandAloneSalesContract = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeStandAloneSalesContract";
            public static string DocumentOwnerTypeStandAloneSalesContract_DefaultValue = "Stand alone sales contract";

            public static string DocumentOwnerTypeProcurementContract = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeProcurementContract";
            public static string DocumentOwnerTypeProcurementContract_DefaultValue = "Procurement contract";

            public static string DocumentOwnerTypeCompanyRegistration = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeCompanyRegistration";
            public static string DocumentOwnerTypeCompanyRegistration_DefaultValue = "Company registration";

            /// <summary>
            /// This field lacks the "Type" part that the surrounding DocumentOwnerType fields
            /// carry, so it must be referenced by its exact name, DocumentOwnerSalesContract.
            /// </summary>
            public static string DocumentOwnerSalesContract = "CommonLibrary.Common.CommonMessages.DocumentOwnerSalesContract";
            public static string DocumentOwnerSalesContract_DefaultValue = "Sales contract";

            /// <summary>
            /// Singular and plural are separate keys, so the caller chooses between them. The
            /// EvaluationScaleBars_ and EvaluationScale_ pairs carry identical defaults but are
            /// translated independently.
            /// </summary>
            public static string EvaluationScaleBars_Score = "CommonLibrary.Common.CommonMessages.EvaluationScaleBars_Score";
            public static string EvaluationScaleBars_Score_DefaultValue = "Score";

            public static string EvaluationScaleBars_Scores = "CommonLibrary.Common.CommonMessages.EvaluationScaleBars_Scores";
            public static string EvaluationScaleBars_Scores_DefaultValue = "Scores";

            public static string EvaluationScale_Score = "CommonLibrary.Common.CommonMessages.EvaluationScale_Score";
            public static string EvaluationScale_Score_DefaultValue = "Score";

            public static string EvaluationScale_Scores = "CommonLibrary.Common.CommonMessages.EvaluationScale_Scores";
            public static string EvaluationScale_Scores_DefaultValue = "Scores";

            public static string MVCViewGraphElementMoreOptionsUnavailable = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementMoreOptionsUnavailable";
            public static string MVCViewGraphElementMoreOptionsUnavailable_DefaultValue = "Unavailable at the moment";

            /// <summary>
            /// The dashes are part of the text, which sets the option apart visually in a list of
            /// real values.
            /// </summary>
            public static string MVCViewGraphElementAll = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementAll";
            public static string MVCViewGraphElementAll_DefaultValue = "--All--";

            /// <summary>
            /// An all-caps label stored as such, so translations must supply their own casing.
            /// </summary>
            public static string MVCViewGraphElementUNSPECIFIED = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementUNSPECIFIED";
            public static string MVCViewGraphElementUNSPECIFIED_DefaultValue = "UNSPECIFIED";

            public static string MVCViewGraphElementMoreOptions = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementMoreOptions";
            public static string MVCViewGraphElementMoreOptions_DefaultValue = "More Options";

            /// <summary>
            /// This and MVCViewGraphElementMoreOptionsUnavailable both report that something is
            /// unavailable at the moment. Only this one names the chart.
            /// </summary>
            public static string MVCViewGraphElementUnavailablechart = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementUnavailablechart";
            public static string MVCViewGraphElementUnavailablechart_DefaultValue = "Chart unavailable at the moment.";

            public static string Any = "CommonLibrary.Common.CommonMessages.Any";
            public static string Any_DefaultValue = "Any";

            /// <summary>
            /// Inside CommonMessages the simple name System now resolves to this string field
            /// before the System namespace. Code added inside this class must write global::System
            /// to reach the namespace.
            /// </summary>
            public static string System = "CommonLibrary.Common.CommonMessages.System";
            public static string System_DefaultValue = "System";

            /// <summary>
            /// Three texts for the validation report: its title, a description saying the file was
            /// not imported, and a closing request to correct and retry.
            /// </summary>
            public static string ValidationErrorsReport = "CommonLibrary.Common.CommonMessages.ValidationErrorsReport";
            public static string ValidationErrorsReport_DefaultValue = "Validation Errors Report";

            public static string ValidationErrorsReport_Desc = "CommonLibrary.Common.CommonMessages.ValidationErrorsReport_Desc";
            public static string ValidationErrorsReport_Desc_DefaultValue = "These errors occurred during the upload process. Your file was not imported.";

            public static string ValidationErrorsReport_TryAgain = "CommonLibrary.Common.CommonMessages.ValidationErrorsReport_TryAgain";
            public static string ValidationErrorsReport_TryAgain_DefaultValue = "Please correct the errors and try again the upload.";

            public static string SmartyImageCaption = "CommonLibrary.Common.CommonMessages.SmartyImageCaption";
            public static string SmartyImageCaption_DefaultValue = "Help Image";

            /// <summary>
            /// A fixed sentence about arithmetic overflow in entered numbers. It carries no
            /// placeholder for the offending value.
            /// </summary>
            public static string JavascriptOverflowErrorText = "CommonLibrary.Common.CommonMessages.JavascriptOverflowErrorText";
            public static string JavascriptOverflowErrorText_DefaultValue = "One of the introduced numbers was caused an error when used for calculations such as multiplications and sums. Please review the introduced values.";

            /// <summary>
            /// Complete sentences that state a uniqueness rule: one document per type per
            /// procedure, and one procedure request per state.
            /// </summary>
            public static string MoreThanOneProcedureDocumentException = "CommonLibrary.Common.CommonMessages.MoreThanOneProcedureDocumentException";
            public static string MoreThanOneProcedureDocumentException_DefaultValue = "Cannot create more than one document of the same type under the same procedure";

            public static string ProcedureRequestSameState = "CommonLibrary.Common.CommonMessages.ProcedureRequestSameState";
            public static string ProcedureRequestSameState_DefaultValue = "There already exists a procedure request with the same state";

            /// <summary>
            /// Each MoreInfoDescription default is its subject followed by the word "Description",
            /// for Javascript, OS, Browser, Cookies, Popups, Java and PDF.
            /// </summary>
            public static string JavascriptMoreInfoDescription = "CommonLibrary.Common.CommonMessages.JavascriptMoreInfoDescription";
            public static string JavascriptMoreInfoDescription_DefaultValue = "Javascript Description";

            public static string OSMoreInfoDescription = "CommonLibrary.Common.CommonMessages.OSMoreInfoDescription";
            public static string OSMoreInfoDescription_DefaultValue = "OS Description";

            public static string BrowserMoreInfoDescription = "CommonLibrary.Common.CommonMessages.BrowserMoreInfoDescription";
            public static string BrowserMoreInfoDescription_DefaultValue = "Browser Description";

            public static string CookiesMoreInfoDescription = "CommonLibrary.Common.CommonMessages.CookiesMoreInfoDescription";
            public static string CookiesMoreInfoDescription_DefaultValue = "Cookies Description";

            public static string PopupsMoreInfoDescription = "CommonLibrary.Common.CommonMessages.PopupsMoreInfoDescription";
            public static string PopupsMoreInfoDescription_DefaultValue = "Popups Description";

            public static string JavaMoreInfoDescription = "CommonLibrary.Common.CommonMessages.JavaMoreInfoDescription";
            public static string JavaMoreInfoDescription_DefaultValue = "Java Description";

            public static string PDFMoreInfoDescription = "CommonLibrary.Common.CommonMessages.PDFMoreInfoDescription";
            public static string PDFMoreInfoDescription_DefaultValue = "PDF Description";

            /// <summary>
            /// The contract execution texts cover a duplicate plan date, a missing supplier, and an
            /// update to zero items. None of them has a placeholder.
            /// </summary>
            public static string ContractExecutionSubmissionDateError = "CommonLibrary.Common.CommonMessages.ContractExecutionSubmissionDateError";
            public static string ContractExecutionSubmissionDateError_DefaultValue = "An execution plan with the same date already exists! Please review the inserted information";

            public static string ContractSupplierMissing = "CommonLibrary.Common.CommonMessages.ContractSupplierMissing";
            public static string ContractSupplierMissing_DefaultValue = "Please choose a supplier first";

            public static string ContractExecutionSubmissionItemsError = "CommonLibrary.Common.CommonMessages.ContractExecutionSubmissionItemsError";
            public static string ContractExecutionSubmissionItemsError_DefaultValue = "The delivery plan can't be updated to 0 items";

            /// <summary>
            /// "ago" and "left" are suffixes with no leading space. The caller joins them after a
            /// duration, for example "3 days" + " " + "ago".
            /// </summary>
            public static string DateAgo = "CommonLibrary.Common.CommonMessages.DateAgo";
            public static string DateAgo_DefaultValue = "ago";

            public static string DateLeft = "CommonLibrary.Common.CommonMessages.DateLeft";
            public static string DateLeft_DefaultValue = "left";

            /// <summary>
            /// Lower case, so it reads as a link or inline phrase rather than as a heading.
            /// </summary>
            public static string SeeReceipt = "CommonLibrary.Common.CommonMessages.SeeReceipt";
            public static string SeeReceipt_DefaultValue = "see receipt";

            /// <summary>
            /// Inside CommonMessages the simple name Task resolves to this field, hiding any Task
            /// type, so code added here needs a qualified name for that type.
            /// </summary>
            public static string Task = "CommonLibrary.Common.CommonMessages.Task";
            public static string Task_DefaultValue = "Task";

            public static string NoFileChosen = "CommonLibrary.Common.CommonMessages.NoFileChosen";
            public static string NoFileChosen_DefaultValue = "No file chosen";

            /// <summary>
            /// A generic storage failure that asks the user to retry and then contact support. It
            /// has no placeholder for the file name.
            /// </summary>
            public static string ArchiveStoringFileError = "CommonLibrary.Common.CommonMessages.ArchiveStoringFileError";
            public static string ArchiveStoringFileError_DefaultValue = "There was a problem processing your file. Please try again. If the problem persists, please contact the support team.";

            /// <summary>
            /// Options, Export and Import follow. They are single-word captions, and Export repeats
            /// the default of MVCViewGraphElementExportText under a separate key.
            /// </summary>
            public static string PriceListRequirementOneOptionSpecified = "CommonLibrary.Common.CommonMessages.PriceListRequirementOneOptionSpecified";
            public static string PriceListRequirementOneOptionSpecified_DefaultValue = "At least one option must be specified.";

            public static string Options = "CommonLibrary.Common.CommonMessages.Options";
            public static string Options_DefaultValue = "Options";

            public static string Export = "CommonLibrary.Common.CommonMessages.Export";
            public static string Export_DefaultValue = "Export";

            public static string Import = "CommonLibrary.Common.CommonMessages.Import";
            public static string Import_DefaultValue = "Import";

            //Clarifications
            public static string QuestionTypeRequired = "CommonLibrary.Common.CommonMessages.QuestionTypeRequired";
            /// <summary>
            /// The three required-field texts put a colon straight after the field name and end
            /// with "is required.". They differ only in that name.
            /// </summary>
            public static string QuestionTypeRequired_DefaultValue = "Question type: is required.";

            public static string DescriptionRequired = "CommonLibrary.Common.CommonMessages.DescriptionRequired";
            public static string DescriptionRequired_DefaultValue = "Description: is required.";

            public static string ReplyRequired = "CommonLibrary.Common.CommonMessages.ReplyRequired";
            public static string ReplyRequired_DefaultValue = "Reply: is required.";

            /// <summary>
            /// These upper-case fields are header-style labels for clarification data. The defaults
            /// are in title case, while each key repeats the upper-case field name exactly.
            /// </summary>
            public static string CLARIFICATION_REFERENCE = "CommonLibrary.Common.CommonMessages.CLARIFICATION_REFERENCE";
            public static string CLARIFICATION_REFERENCE_DefaultValue = "Clarification Reference";

            public static string PROCEDURE_REFERENCE = "CommonLibrary.Common.CommonMessages.PROCEDURE_REFERENCE";
            public static string PROCEDURE_REFERENCE_DefaultValue = "Procedure Reference";
            
            public static string COMPANY_NAME = "CommonLibrary.Common.CommonMessages.COMPANY_NAME";
            public static string COMPANY_NAME_DefaultValue = "Company Name";
            
            public static string COMPANY_NIT = "CommonLibrary.Common.CommonMessages.COMPANY_NIT";
            public static string COMPANY_NIT_DefaultValue = "Company NIT";

            /// <summary>
            /// "Question Type Unique Identifier" and "Question Type" are separate keys, so an
            /// identifier column and a readable column can both be labelled.
            /// </summary>
            public static string QUESTION_TYPE_UI = "CommonLibrary.Common.CommonMessages.QUESTION_TYPE_UI";
            public static string QUESTION_TYPE_UI_DefaultValue = "Question Type Unique Identifier";

            public static string QUESTION_TYPE = "CommonLibrary.Common.CommonMessages.QUESTION_TYPE";
            public static string QUESTION_TYPE_DefaultValue = "Question Type";

            public static string DESCRIPTION = "CommonLibrary.Common.CommonMessages.DESCRIPTION";
            public static string DESCRIPTION_DefaultValue = "Description";

            public static string REPLY = "CommonLibrary.Common.CommonMessages.REPLY";
            public static string REPLY_DefaultValue = "Reply";

            /// <summary>
            /// The file name and the sheet name share the default "Clarifications". A translated
            /// sheet name must also keep to Excel's 31-character limit and its forbidden
            /// characters.
            /// </summary>
            public static string ClarificationsExportFileName = "CommonLibrary.Common.CommonMessages.ClarificationsExportFileName";
            public static string ClarificationsExportFileName_DefaultValue = "Clarifications";

            public static string ClarificationsExportSheetName = "CommonLibrary.Common.CommonMessages.ClarificationsExportSheetName";
            public static string ClarificationsExportSheetName_DefaultValue = "Clarifications";

            /// <summary>
            /// Market and Portal are single-word labels. Nearby field names such as these hide
            /// types of the same name inside this class.
            /// </summary>
            public static string Market = "CommonLibrary.Common.CommonMessages.Market";
            public static string Market_DefaultValue = "Market";

            public static string Portal = "CommonLibrary.Common.CommonMessages.Portal";
            public static string Portal_DefaultValue = "Portal";

            /// <summary>
            /// Starts with two spaces, so it stays separated from whatever text it is appended to.
            /// The 1500 limit appears only inside the text here.
            /// </summary>
            public static string ImportRepliesMaxLength = "CommonLibrary.Common.CommonMessages.ImportRepliesMaxLength";
            public static string ImportRepliesMaxLength_DefaultValue = "  The maximum number of characters supported is 1500";


            /// <summary>
            /// The generic import texts that follow cover a wrong structure, a general failure,
            /// success and a wrong extension. They are separate from the profile-specific versions
            /// in AppProfilesMessages.
            /// </summary>
            public static string ImportInvalidFileStructure = "CommonLibrary.Common.CommonMessages.ImportInvalidFileStructure";
            public static string ImportInvalidFileStructure_DefaultValue = "Only excel file with the same structure is supported";


            public static string ImportGeneralError = "CommonLibrary.Common.CommonMessages.ImportGeneralError";
            public static string ImportGeneralError_DefaultValue = "An error occurred during the upload process. Wait a moment and try again after. If the error persists, contact the System Administrator";

            public static string ImportSuccess = "CommonLibrary.Common.CommonMessages.ImportSuccess";
            public static string ImportSuccess_DefaultValue = "File successfully uploaded";

            public static string ImportErrorExt = "CommonLibrary.Common.CommonMessages.ImportErrorExt";
            public static string ImportErrorExt_DefaultValue = "Only excel file (.xls or .xlsx) is supported";

            /// <summary>
            /// Plain status sentences with no placeholders: no evaluations exist, or the procedure
            /// is cancelled.
            /// </summary>
            public static string NoEvaluationsCreated = "CommonLibrary.Common.CommonMessages.NoEvaluationsCreated";
            public static string NoEvaluationsCreated_DefaultValue = "There are no evaluations created";

            public static string MessageDisplayProcedureCancelled = "CommonLibrary.Common.CommonMessages.MessageDisplayProcedureCancelled";
            public static string MessageDisplayProcedureCancelled_DefaultValue = "The procedure is cancelled.";
            
            /// <summary>
            /// {0} receives the minimum length. string.Format(value, 3) gives "The Simple Search
            /// field must be at least 3 characters.". The company and procedure variants below
            /// differ only in the field name.
            /// </summary>
            public static string SimpleSearchMinCharacters = "CommonLibrary.Common.CommonMessages.SimpleSearchMinCharacters";
            public static string SimpleSearchMinCharacters_DefaultValue = "The Simple Search field must be at least {0} characters.";
            
            public static string CompanyDataMinCharacters = "CommonLibrary.Common.CommonMessages.CompanyDataMinCharacters";
            public static string CompanyDataMinCharacters_DefaultValue = "The Company Data field must be at least {0} characters.";
            
            public static string ProcedureDataMinCharacters = "CommonLibrary.Common.CommonMessages.ProcedureDataMinCharacters";
            public static string ProcedureDataMinCharacters_DefaultValue = "The Procedure Data field must be at least {0} characters.";
       
            /// <summary>
            /// Three BPIN texts: a failed connection, missing input, and a value pair that was not
            /// found. The pair is written "Code/Year" in all three.
            /// </summary>
            public static string BPINConnectionError = "CommonLibrary.Common.CommonMessages.BPINConnectionError";
            public static string BPINConnectionError_DefaultValue = "It was not possible to connect to the projects data base to confirm the BPIN Code/Year inserted. Please try again later.";

            public static string BPINMandatoryMessage = "CommonLibrary.Common.CommonMessages.BPINMandatoryMessage";
            public static string BPINMandatoryMessage_DefaultValue = "The BPIN Code/Year are mandatory.";

            public static string BPINCodeYearError = "CommonLibrary.Common.CommonMessages.BPINCodeYearError";
            public static string BPINCodeYearError_DefaultValue = "The combination BPIN Code/Year inserted was not found. Please confirm it.";

            /// <summary>
            /// Labels and placeholders for the two advanced-search fields. Each field has its own
            /// label key and placeholder key.
            /// </summary>
            public static string CompanyDataAdvancedSearchLabel = "CommonLibrary.Common.CommonMessages.CompanyDataAdvancedSearchLabel";
            public static string CompanyDataAdvancedSearchLabel_DefaultValue = "Data related with the entity";

            public static string ProcedureDataAdvancedSearchLabel = "CommonLibrary.Common.CommonMessages.ProcedureDataAdvancedSearchLabel";
            public static string ProcedureDataAdvancedSearchLabel_DefaultValue = "Data related with the procedure";
            
            public static string CompanyDataAdvancedSearchPlaceHolder = "CommonLibrary.Common.CommonMessages.CompanyDataAdvancedSearchPlaceHolder";
            public static string CompanyDataAdvancedSearchPlaceHolder_DefaultValue = "Search for Name or Document Number";

            public static string ProcedureDataAdvancedSearchPlaceHolder = "CommonLibrary.Common.CommonMessages.ProcedureDataAdvancedSearchPlaceHolder";
            public static string ProcedureDataAdvancedSearchPlaceHolder_DefaultValue = "Search for Procedure number, Description or Region";

            /// <summary>
            /// Add and remove texts for attachments once a message has been sent. They differ only
            /// in the verb.
            /// </summary>
            public static string ErrorAddAttachmentsAfterSendMessage = "CommonLibrary.Common.CommonMessages.ErrorAddAttachmentsAfterSendMessage";
            public static string ErrorAddAttachmentsAfterSendMessage_DefaultValue = "This message has already been sent, you can no longer add attachments";

            public static string ErrorRemoveAttachmentsAfterSendMessage = "CommonLibrary.Common.CommonMessages.ErrorRemoveAttachmentsAfterSendMessage";
            public static string ErrorRemoveAttachmentsAfterSendMessage_DefaultValue = "This message has already been sent, you can no longer remove attachments";

            /// <summary>
            /// A fixed sentence about an action refused by IP check. The address itself is not part
            /// of the text.
            /// </summary>
            public static string InvalidActionDueIP = "CommonLibrary.Common.CommonMessages.InvalidActionDueIP";
            public static string InvalidActionDueIP_DefaultValue = "Your action was unsuccessful due to unauthorised access. Confirm your IP.";
            
            public static string ContentErrorMessage = "CommonLibrary.Common.CommonMessages.ContentErrorMessage";
            public static string ContentErrorMessage_DefaultValue = "Error getting content. Please contact the support team.";

            /// <summary>
            /// A short validation sentence that does not list which characters are invalid.
            /// </summary>
            public static string InvalidDocumentName = "CommonLibrary.Common.CommonMessages.InvalidDocumentName";
            public static string InvalidDocumentName_DefaultValue = "Document name has invalid characters";
        }
        /// <summary>
        /// Document texts, with keys under the area segment Documents. The class covers
        /// availability and download errors, upload and delete results, PDF signing failures,
        /// certificate dialogs, and uploader widget strings. It mixes two placeholder styles: {0}
        /// for .NET composite formatting and %s, which .NET formatting leaves as literal text.
        /// </summary>
        public static class DocumentsMessages {
            /// <summary>
            /// {0} receives the document name. string.Format(value, "plan.pdf") gives "The Document
            /// plan.pdf is unavailable at this moment. Please try again in a few minutes.". The
            /// plural text below has no slot.
            /// </summary>
            public static string DocumentUnavailable = "CommonLibrary.Documents.DocumentsMessages.DocumentUnavailable";
            public static string DocumentUnavailable_DefaultValue = "The Document {0} is unavailable at this moment. Please try again in a few minutes.";

            public static string DocumentsUnavailable = "CommonLibrary.Documents.DocumentsMessages.DocumentsUnavailable";
            public static string DocumentsUnavailable_DefaultValue = "The Documents are unavailable at this moment. Please try again in a few minutes.";

            /// <summary>
            /// Despite the NotFound name, the default describes an error while downloading. The
            /// text shown is whatever the default holds.
            /// </summary>
            public static string DocumentNotFound = "CommonLibrary.Documents.DocumentsMessages.DocumentNotFound";
            public static string DocumentNotFound_DefaultValue = "An error occorred while downloading the document. Please contact our suport center.";

            /// <summary>
            /// {0} receives the corrupt document's name, in the same position as in
            /// DocumentUnavailable.
            /// </summary>
            public static string DocumentCorrupt = "CommonLibrary.Documents.DocumentsMessages.DocumentCorrupt";
            public static string DocumentCorrupt_DefaultValue = "The Document {0} is corrupt. Please remove the Document and upload it again. If the problem continues please contact support.";

            /// <summary>
            /// Same default as DocumentsUploaded further down. They are separate keys.
            /// </summary>
            public static string DocumentUploadFileSuccess = "CommonLibrary.Documents.DocumentsMessages.DocumentUploadFileSuccess";
            public static string DocumentUploadFileSuccess_DefaultValue = "Documents Uploaded.";

            public static string DocumentUploadedSuccess = "CommonLibrary.Documents.DocumentsMessages.DocumentUploadedSuccess";
            public static string DocumentUploadedSuccess_DefaultValue = "Document uploaded successfully.";

            /// <summary>
            /// The alternate-upload error lists likely causes (file open, permissions) in one
            /// sentence and has no placeholder.
            /// </summary>
            public static string DocumentAlternateUploadUploadFileError = "CommonLibrary.Documents.DocumentsMessages.DocumentAlternateUploadUploadFileError";
            public static string DocumentAlternateUploadUploadFileError_DefaultValue = "Error Uploading Documents. Please check if the document is open and if you have permissions and try again. If the problem continues please contact support.";

            public static string DocumentAlternateUploadUploadFileWarning = "CommonLibrary.Documents.DocumentsMessages.DocumentAlternateUploadUploadFileWarning";
            public static string DocumentAlternateUploadUploadFileWarning_DefaultValue = "Please select a valid file to upload.";

            public static string DocumentAlternateUploadFileSignatureError = "CommonLibrary.Documents.DocumentsMessages.DocumentAlternateUploadFileSignatureError";
            public static string DocumentAlternateUploadFileSignatureError_DefaultValue = "Please select a valid signature.";

            public static string DocumentEditValidateCertificateInvalid = "CommonLibrary.Documents.DocumentsMessages.DocumentEditValidateCertificateInvalid";
            public static string DocumentEditValidateCertificateInvalid_DefaultValue = "Invalid Certificate";

            /// <summary>
            /// The default reports a deletion even though the field name mentions certificate
            /// validation. The next two keys are selection checks for deleting and downloading.
            /// </summary>
            public static string DocumentManagementBulkActionValidateCertificateSuccess = "CommonLibrary.Documents.DocumentsMessages.DocumentManagementBulkActionValidateCertificateSuccess";
            public static string DocumentManagementBulkActionValidateCertificateSuccess_DefaultValue = "Documents deleted successfully";

            public static string DocumentManagementBulkActionValidateCertificateDelete = "CommonLibrary.Documents.DocumentsMessages.DocumentManagementBulkActionValidateCertificateDelete";
            public static string DocumentManagementBulkActionValidateCertificateDelete_DefaultValue = "Please select a Document to delete";

            public static string DocumentManagementBulkActionValidateCertificateSelectionValidation = "CommonLibrary.Documents.DocumentsMessages.DocumentManagementBulkActionValidateCertificateSelectionValidation";
            public static string DocumentManagementBulkActionValidateCertificateSelectionValidation_DefaultValue = "Please select the documents to download.";

            public static string DocumentSearchDeleteDocumentsSuccess = "CommonLibrary.Documents.DocumentsMessages.DocumentSearchDeleteDocumentsSuccess";
            public static string DocumentSearchDeleteDocumentsSuccess_DefaultValue = "Documents deleted successfully.";

            public static string DocumentDeleteDocumentSuccess = "CommonLibrary.Documents.DocumentsMessages.DocumentDeleteDocumentSuccess";
            public static string DocumentDeleteDocumentSuccess_DefaultValue = "Document deleted successfully.";

            public static string DocumentDeleteDocumentError = "CommonLibrary.Documents.DocumentsMessages.DocumentDeleteDocumentError";
            public static string DocumentDeleteDocumentError_DefaultValue = "Error deleting Document.";

            /// <summary>
            /// States a rule in its text: documents inside a procedure reply cannot be deleted.
            /// </summary>
            public static string DocumentDeleteNoPermission = "CommonLibrary.Documents.DocumentsMessages.DocumentDeleteNoPermission";
            public static string DocumentDeleteNoPermission_DefaultValue = "It's not possible to delete a document contained in a procedure reply.";

            public static string DocumentAddDocumentError = "CommonLibrary.Documents.DocumentsMessages.DocumentAddDocumentError";
            public static string DocumentAddDocumentError_DefaultValue = "Error adding Document.";

            // Common
            public static string DocumentUploaderSignCompleted = "CommonLibrary.Documents.DocumentsMessages.DocumentUploaderSignCompleted";
            /// <summary>
            /// Signing outcome texts: success, a certificate whose chain cannot be completed, and
            /// nothing selected.
            /// </summary>
            public static string DocumentUploaderSignCompleted_DefaultValue = "Documents signed successfully.";

            public static string DocumentUploaderSignDocumentsInvalid = "CommonLibrary.Documents.DocumentsMessages.DocumentUploaderSignDocumentsInvalid";
            public static string DocumentUploaderSignDocumentsInvalid_DefaultValue = "Invalid Certificate. Unable to obtain a complete certificate chain. Please select another certificate or contact support.";

            public static string DocumentUploaderSignNoDocumentSelected = "CommonLibrary.Documents.DocumentsMessages.DocumentUploaderSignNoDocumentSelected";
            public static string DocumentUploaderSignNoDocumentSelected_DefaultValue = "Please select a Document to sign.";

            /// <summary>
            /// A confirmation for deleting a file extension entry. FileAccessError follows as a
            /// plain failure label.
            /// </summary>
            public static string FileExtensionDisplayDeleteSuccess = "CommonLibrary.Documents.DocumentsMessages.FileExtensionDisplayDeleteSuccess";
            public static string FileExtensionDisplayDeleteSuccess_DefaultValue = "File Extension deleted successfully.";

            public static string FileAccessError = "CommonLibrary.Documents.DocumentsMessages.FileAccessError";
            public static string FileAccessError_DefaultValue = "Error Accessing file.";
            //SignPdf
            public static string SignPdfError = "CommonLibrary.Documents.DocumentsMessages.SignPdfError";
            /// <summary>
            /// The single-document version of the signing failure. SignPdfError1 and SignPdfError2
            /// are the multi-document version split into two parts.
            /// </summary>
            public static string SignPdfError_DefaultValue = "It's not possible to sign this document, because it's not accessible. Please check if it's a valid PDF or if the document was previously encrypted (locally or by other means).";

            public static string SignPdfError1 = "CommonLibrary.Documents.DocumentsMessages.SignPdfError1";
            /// <summary>
            /// Ends with a colon, so a list of file names follows it. SignPdfError2 then closes the
            /// message: the first part, the names, then the second part.
            /// </summary>
            public static string SignPdfError1_DefaultValue = "One or more documents were impossible to sign, with problems related to file accessibility. Those files are:";

            public static string SignPdfError2 = "CommonLibrary.Documents.DocumentsMessages.SignPdfError2";
            public static string SignPdfError2_DefaultValue = "Please check if are valid PDF(s) or if they were previously encrypted (locally or by other means).";

            /// <summary>
            /// Uses the same opening-and-colon pattern as SignPdfError1 for certificate failures.
            /// The file names follow it.
            /// </summary>
            public static string BadCertificateError = "CommonLibrary.Documents.DocumentsMessages.BadCertificateError";
            public static string BadCertificateError_DefaultValue = "One or more documents were impossible to sign, with problems related to an Invalid Certificate. Those files are:";

            /// <summary>
            /// The message-signing variant of the two-part pattern. Its second part,
            /// SignMessagePdfError2, has the same default as SignPdfError2 but its own key.
            /// </summary>
            public static string SignMessagePdfError1 = "CommonLibrary.Documents.DocumentsMessages.SignMessagePdfError1";
            public static string SignMessagePdfError1_DefaultValue = "It's not possible to sign this message, because one or more documents were impossible to sign, with problems related to file accessibility. Those files are:";


            public static string SignMessagePdfError2 = "CommonLibrary.Documents.DocumentsMessages.SignMessagePdfError2";
            public static string SignMessagePdfError2_DefaultValue = "Please check if are valid PDF(s) or if they were previously encrypted (locally or by other means).";

            /// <summary>
            /// Reported when no files remain to sign. It has no placeholder.
            /// </summary>
            public static string FilesNotFoundError = "CommonLibrary.Documents.DocumentsMessages.FilesNotFoundError";
            public static string FilesNotFoundError_DefaultValue = "There are no files to be signed.";
            // ErrorDialog
            public static string ErrorDialogTitle = "CommonLibrary.Documents.DocumentsMessages.ErrorDialogTitle";
            /// <summary>
            /// The error dialog texts: title, a continue question, a certificate failure line, and
            /// Yes and No buttons. SignatureDetailMessages has its own Yes and No keys with the
            /// same defaults.
            /// </summary>
            public static string ErrorDialogTitle_DefaultValue = "Alert";

            public static string ErrorDialogMessage = "CommonLibrary.Documents.DocumentsMessages.ErrorDialogMessage";
            public static string ErrorDialogMessage_DefaultValue = "Do you wish to continue?";

            public static string ErrorDialogCertificateMessage = "CommonLibrary.Documents.DocumentsMessages.ErrorDialogCertificateMessage";
            public static string ErrorDialogCertificateMessage_DefaultValue = "Unable to sign with the certificate. Please try again, or select another certificate.";

            public static string YesButton = "CommonLibrary.Documents.DocumentsMessages.YesButton";
            public static string YesButton_DefaultValue = "Yes";

            public static string NoButton = "CommonLibrary.Documents.DocumentsMessages.NoButton";
            public static string NoButton_DefaultValue = "No";

            /// <summary>
            /// A fallback line for when no detail is available.
            /// </summary>
            public static string ErrorDialogMessageNoDetail = "CommonLibrary.Documents.DocumentsMessages.ErrorDialogMessageNoDetail";
            public static string ErrorDialogMessageNoDetail_DefaultValue = "Detail no available.";

            /// <summary>
            /// A selection check with no placeholder. It sits beside several similar "select"
            /// messages in this class.
            /// </summary>
            public static string DocumentSelectionValidation = "CommonLibrary.Documents.DocumentsMessages.DocumentSelectionValidation";
            public static string DocumentSelectionValidation_DefaultValue = "Please select at least one document.";
            // #AppInterface
            public static string AppletFileAlreadyExists = "CommonLibrary.Documents.DocumentsMessages.AppletFileAlreadyExists";
            /// <summary>
            /// %s is a printf-style slot, not a .NET one. string.Format leaves "%s" in place and
            /// raises no error, so this text needs code that replaces %s, for example
            /// value.Replace("%s", "plan.pdf"), which gives "The file plan.pdf has already been
            /// added.".
            /// </summary>
            public static string AppletFileAlreadyExists_DefaultValue = "The file %s has already been added.";

            /// <summary>
            /// Most applet messages have a matching key ending in Title that holds a short dialog
            /// heading. The heading has no placeholder even when the message has one.
            /// </summary>
            public static string AppletFileAlreadyExistsTitle = "CommonLibrary.Documents.DocumentsMessages.AppletFileAlreadyExistsTitle";
            public static string AppletFileAlreadyExistsTitle_DefaultValue = "File already added";

            public static string AppletInvalidFileSize = "CommonLibrary.Documents.DocumentsMessages.AppletInvalidFileSize";
            public static string AppletInvalidFileSize_DefaultValue = "The file %s has an invalid size.";

            public static string AppletInvalidFileSizeTitle = "CommonLibrary.Documents.DocumentsMessages.AppletInvalidFileSizeTitle";
            public static string AppletInvalidFileSizeTitle_DefaultValue = "Invalid File Size";

            /// <summary>
            /// The %s form. AppletBlackListFile1 below holds the same sentence with a {0} slot, so
            /// string.Format(value, "run.exe") on that one gives "The file run.exe has a restricted
            /// extension. Consult the extensions blacklist.".
            /// </summary>
            public static string AppletBlackListFile = "CommonLibrary.Documents.DocumentsMessages.AppletBlackListFile";
            public static string AppletBlackListFile_DefaultValue = "The file %s has a restricted extension. Consult the extensions blacklist.";

            public static string AppletBlackListFile1 = "CommonLibrary.Documents.DocumentsMessages.AppletBlackListFile1";
            public static string AppletBlackListFile1_DefaultValue = "The file {0} has a restricted extension. Consult the extensions blacklist.";

            public static string AppletBlackListFileTitle = "CommonLibrary.Documents.DocumentsMessages.AppletBlackListFileTitle";
            public static string AppletBlackListFileTitle_DefaultValue = "Restricted File Extension";

            /// <summary>
            /// %s is filled in the same way as the other applet texts. The sentence suggests that
            /// another process may hold the file.
            /// </summary>
            public static string AppletFileInUse = "CommonLibrary.Documents.DocumentsMessages.AppletFileInUse";
            public static string AppletFileInUse_DefaultValue = "File %s is inaccessible. Please verify if it is in use by another process and try again.";

            public static string AppletFileInUseTitle = "CommonLibrary.Documents.DocumentsMessages.AppletFileInUseTitle";
            public static string AppletFileInUseTitle_DefaultValue = "File inaccessible";

            /// <summary>
            /// Unlike most errors here, this message says the upload still continues. Its title key
            /// follows.
            /// </summary>
            public static string AppletFileHadOpeningProblems = "CommonLibrary.Documents.DocumentsMessages.AppletFileHadOpeningProblems";
            public static string AppletFileHadOpeningProblems_DefaultValue = "The file %s could not be accessed. It will be uploaded but please make sure if it is the correct one.";

            public static string AppletFileHadOpeningProblemsTitle = "CommonLibrary.Documents.DocumentsMessages.AppletFileHadOpeningProblemsTitle";
            public static string AppletFileHadOpeningProblemsTitle_DefaultValue = "File could not be accessed";

            /// <summary>
            /// The key-usage labels name All, Other, and seven combinations of the three usages
            /// shown in the defaults. Each combination has its own field and its own label text.
            /// </summary>
            public static string AppletCertificateKeyUsageAll = "CommonLibrary.Documents.DocumentsMessages.AppletCertificateKeyUsageAll";
            public static string AppletCertificateKeyUsageAll_DefaultValue = "All";

            public static string AppletCertificateKeyUsageASE = "CommonLibrary.Documents.DocumentsMessages.AppletCertificateKeyUsageASE";
            public static string AppletCertificateKeyUsageASE_DefaultValue = "Authentication, Encryption and Signature";

            public static string AppletCertificateKeyUsageAE = "CommonLibrary.Documents.DocumentsMessages.AppletCertificateKeyUsageAE";
            public static string AppletCertificateKeyUsageAE_DefaultValue = "Authentication and Encryption";

            public static string AppletCertificateKeyUsageAS = "CommonLibrary.Documents.DocumentsMessages.AppletCertificateKeyUsageAS";
            public static string AppletCertificateKeyUsageAS_DefaultValue = "Authentication and Signature";

            public static string AppletCertificateKeyUsageSE = "CommonLibrary.Documents.DocumentsMessages.AppletCertificateKeyUsageSE";
            public static string AppletCertificateKeyUsageSE_DefaultValue = "Encryption and Signature";

            public static string AppletCertificateKeyUsageA = "CommonLibrary.Documents.DocumentsMessages.AppletCertificateKeyUsageA";
            public static string AppletCertificateKeyUsageA_DefaultValue = "Authentication";

            public static string AppletCertificateKeyUsageS = "CommonLibrary.Documents.DocumentsMessages.AppletCertificateKeyUsageS";
            public static string AppletCertificateKeyUsageS_DefaultValue = "Signature";

            public static string AppletCertificateKeyUsageE = "CommonLibrary.Documents.DocumentsMessages.AppletCertificateKeyUsageE";
            public static string AppletCertificateKeyUsageE_DefaultValue = "Encryption";

            public static string AppletCertificateKeyUsageOther = "CommonLibrary.Documents.DocumentsMessages.AppletCertificateKeyUsageOther";
            public static string AppletCertificateKeyUsageOther_DefaultValue = "Other";

            /// <summary>
            /// The %s and {0} twins for the size limit. string.Format on the {0} version with 20
            /// gives "The document exceeds the maximum size of 20 MB.".
            /// </summary>
            public static string AppletFileSizeMax = "CommonLibrary.Documents.DocumentsMessages.AppletFileSizeMax";
            public static string AppletFileSizeMax_DefaultValue = "The document exceeds the maximum size of %s MB.";

            public static string AppletFileSizeMax1 = "CommonLibrary.Documents.DocumentsMessages.AppletFileSizeMax1";
            public static string AppletFileSizeMax1_DefaultValue = "The document exceeds the maximum size of {0} MB.";

            /// <summary>
            /// The title keeps its own final full stop, unlike most other titles in this class.
            /// </summary>
            public static string AppletFileSizeMaxTitle = "CommonLibrary.Documents.DocumentsMessages.AppletFileSizeMaxTitle";
            public static string AppletFileSizeMaxTitle_DefaultValue = "File max size.";
            // applet File
            public static string Title = "CommonLibrary.Documents.DocumentsMessages.Title";
            /// <summary>
            /// Begins the certificate selection dialog texts: title, two instructions, buttons, the
            /// two selection options and the certificate detail labels.
            /// </summary>
            public static string Title_DefaultValue = "Digital Certificate Selection";

            /// <summary>
            /// The store and disk instructions both name "the Continue button", which matches the
            /// Continue caption a few keys below. If that caption changes, these sentences still
            /// name the old one.
            /// </summary>
            public static string StoreInstructions = "CommonLibrary.Documents.DocumentsMessages.StoreInstructions";
            public static string StoreInstructions_DefaultValue = "Select the desired certificate from the list-box below and press the Continue button.";

            public static string DiskInstructions = "CommonLibrary.Documents.DocumentsMessages.DiskInstructions";
            public static string DiskInstructions_DefaultValue = "Select the desired certificate from your disk, fill the password and press the Continue button.";

            public static string RefreshList = "CommonLibrary.Documents.DocumentsMessages.RefreshList";
            public static string RefreshList_DefaultValue = "Refresh List";

            public static string Browse = "CommonLibrary.Documents.DocumentsMessages.Browse";
            public static string Browse_DefaultValue = "Browse";

            public static string Confirm = "CommonLibrary.Documents.DocumentsMessages.Confirm";
            public static string Confirm_DefaultValue = "Confirm";

            public static string Continue = "CommonLibrary.Documents.DocumentsMessages.Continue";
            public static string Continue_DefaultValue = "Continue";

            /// <summary>
            /// Cancel shares its default with UploaderString_cancel further down. The two are
            /// separate keys.
            /// </summary>
            public static string Cancel = "CommonLibrary.Documents.DocumentsMessages.Cancel";
            public static string Cancel_DefaultValue = "Cancel";

            /// <summary>
            /// The two ways of choosing a certificate: one installed on the computer, or a file on
            /// disk. The file option is followed by file and password labels.
            /// </summary>
            public static string SELComputer = "CommonLibrary.Documents.DocumentsMessages.SELComputer";
            public static string SELComputer_DefaultValue = "Select Certificate installed on my computer";

            public static string SELFile = "CommonLibrary.Documents.DocumentsMessages.SELFile";
            public static string SELFile_DefaultValue = "Select Certificate file stored on my disk";

            public static string InstalledCertificates = "CommonLibrary.Documents.DocumentsMessages.InstalledCertificates";
            public static string InstalledCertificates_DefaultValue = "Installed Certificates";

            public static string CertificateInformation = "CommonLibrary.Documents.DocumentsMessages.CertificateInformation";
            public static string CertificateInformation_DefaultValue = "Certificate Information";

            /// <summary>
            /// These labels end with a colon and no space. The value after each has to be separated
            /// by the caller.
            /// </summary>
            public static string IssuedTo = "CommonLibrary.Documents.DocumentsMessages.IssuedTo";
            public static string IssuedTo_DefaultValue = "Issued To:";

            public static string Issuer = "CommonLibrary.Documents.DocumentsMessages.Issuer";
            public static string Issuer_DefaultValue = "Issuer:";

            public static string ValidFrom = "CommonLibrary.Documents.DocumentsMessages.ValidFrom";
            public static string ValidFrom_DefaultValue = "Valid From:";

            public static string ValidUntil = "CommonLibrary.Documents.DocumentsMessages.ValidUntil";
            public static string ValidUntil_DefaultValue = "Valid Until:";

            public static string KeyUsage = "CommonLibrary.Documents.DocumentsMessages.KeyUsage";
            public static string KeyUsage_DefaultValue = "Certificate used for:";

            public static string BrowseCertificate = "CommonLibrary.Documents.DocumentsMessages.BrowseCertificate";
            public static string BrowseCertificate_DefaultValue = "Browse Certificate";

            /// <summary>
            /// The certificate file and password labels, also ending with a colon and no space.
            /// </summary>
            public static string CertificateFile = "CommonLibrary.Documents.DocumentsMessages.CertificateFile";
            public static string CertificateFile_DefaultValue = "Certificate File:";

            public static string CertificatePassword = "CommonLibrary.Documents.DocumentsMessages.CertificatePassword";
            public static string CertificatePassword_DefaultValue = "Certificate Password:";

            public static string SELCertificate = "CommonLibrary.Documents.DocumentsMessages.SELCertificate";
            public static string SELCertificate_DefaultValue = "Please select the digital certificate with which you would like to identify yourself.";

            /// <summary>
            /// A placeholder option text with three dots, used as the first entry of a selection
            /// list.
            /// </summary>
            public static string DefaultSelectText = "CommonLibrary.Documents.DocumentsMessages.DefaultSelectText";
            public static string DefaultSelectText_DefaultValue = "Please select...";

            /// <summary>
            /// P1 ends with a space and P2 starts with one, so a certificate name fits between
            /// them. "Your digital certificate " + "Cert A" + " is OK." gives "Your digital
            /// certificate Cert A is OK.".
            /// </summary>
            public static string OKMessageP1 = "CommonLibrary.Documents.DocumentsMessages.OKMessageP1";
            public static string OKMessageP1_DefaultValue = "Your digital certificate ";

            public static string OKMessageP2 = "CommonLibrary.Documents.DocumentsMessages.OKMessageP2";
            public static string OKMessageP2_DefaultValue = " is OK.";

            /// <summary>
            /// "\\n" in a C# literal is a backslash followed by n, not a newline. The text holds
            /// literal "\n" pairs that become line breaks only where something later interprets
            /// them. The default also begins with a space.
            /// </summary>
            public static string SigningDocumentsFailed = "CommonLibrary.Documents.DocumentsMessages.SigningDocumentsFailed";
            public static string SigningDocumentsFailed_DefaultValue = " Document signing failed.\\n\\nFiles will be uploaded without signing.";

            public static string SigningFailed = "CommonLibrary.Documents.DocumentsMessages.SigningFailed";
            public static string SigningFailed_DefaultValue = "It was not possible to sign!";

            /// <summary>
            /// The Java requirement texts also hold literal backslash-n pairs. The upload variant
            /// adds a pointer to the alternative page.
            /// </summary>
            public static string NeedsJava = "CommonLibrary.Documents.DocumentsMessages.NeedsJava";
            public static string NeedsJava_DefaultValue = "This page requires Java to work.\\n\\nFor more information please ask Smarty.";

            public static string UploadNeedsJava = "CommonLibrary.Documents.DocumentsMessages.UploadNeedsJava";
            public static string UploadNeedsJava_DefaultValue = "This page requires Java to work.\\n\\nIf you are experiencing problems, use the alternative page or ask Smarty for more information.";

            /// <summary>
            /// A selection check with no placeholder, in plain text without escapes.
            /// </summary>
            public static string MustSelectCertificate = "CommonLibrary.Documents.DocumentsMessages.MustSelectCertificate";
            public static string MustSelectCertificate_DefaultValue = "You have to select a Digital Certificate to continue.";

            public static string Loading = "CommonLibrary.Documents.DocumentsMessages.Loading";
            public static string Loading_DefaultValue = "Loading...";

            /// <summary>
            /// The default is an HTML list (ul and li). It shows as a formatted list only when
            /// written out without HTML encoding; encoded, the tags appear as literal text.
            /// </summary>
            public static string UploadTips = "CommonLibrary.Documents.DocumentsMessages.UploadTips";
            public static string UploadTips_DefaultValue = "<ul><li>When possible, convert your files into PDF format. This format will guarantee that every user with access to the file will be able to see it correctly.</li><li>To groups files and reduce their size, use the WinZIP tool. This will reduce the necessary space required to store the file and will reduce the upload time.</li><li>In every file, especially in Excel and DWF/DWG files, define the printable area. Otherwise when the file is printed by another user, the output may not be the correct one.</li><li>If your files are protected with a password, other users won't be able to open and print them. Make sure only confidential files are password protected.</li></ul>";

            public static string DocumentsUploaded = "CommonLibrary.Documents.DocumentsMessages.DocumentsUploaded";
            public static string DocumentsUploaded_DefaultValue = "Documents Uploaded.";

            /// <summary>
            /// Short status lines for uploaded, signed and failed uploads. DocumentsUploaded
            /// repeats DocumentUploadFileSuccess under its own key.
            /// </summary>
            public static string DocumentsSigned = "CommonLibrary.Documents.DocumentsMessages.DocumentsSigned";
            public static string DocumentsSigned_DefaultValue = "Documents Signed.";

            public static string ErrorUploading = "CommonLibrary.Documents.DocumentsMessages.ErrorUploading";
            public static string ErrorUploading_DefaultValue = "Error Uploading Documents.";

            /// <summary>
            /// A certificate validation failure with no placeholder, separate from the more
            /// specific status texts that follow.
            /// </summary>
            public static string ValidationError = "CommonLibrary.Documents.DocumentsMessages.ValidationError";
            public static string ValidationError_DefaultValue = "There was a problem validating your certificate.";

            /// <summary>
            /// The certificate status texts (not valid, unable, revoked, expired, unknown) all use
            /// literal backslash-n pairs for line breaks. There are separate variants for signing,
            /// authentication and company registration.
            /// </summary>
            public static string NotValidSign = "CommonLibrary.Documents.DocumentsMessages.NotValidSign";
            public static string NotValidSign_DefaultValue = "The selected certificate is Not Valid to sign documents in the platform.\\n\\nPlease select another digital certificate.\\nYou can also ask about Digital Certificates to Smarty.";

            public static string NotValidAuthenticate = "CommonLibrary.Documents.DocumentsMessages.NotValidAuthenticate";
            public static string NotValidAuthenticate_DefaultValue = "The selected certificate is Not Valid for authentication on the platform.\\n\\nPlease select another digital certificate.\\nYou can also ask about Digital Certificates to Smarty.";

            public static string NotValidCompanyRegister = "CommonLibrary.Documents.DocumentsMessages.NotValidCompanyRegister";
            public static string NotValidCompanyRegister_DefaultValue = "The selected certificate is Not Valid to register a company on the platform.\\n\\nPlease select another digital certificate.\\nYou can also ask about Digital Certificates to Smarty.";

            public static string Unable = "CommonLibrary.Documents.DocumentsMessages.Unable";
            public static string Unable_DefaultValue = "There was a problem and the system was Unable to Validate the certificate.\\n\\nPlease try again or select another certificate.\\nIf the problem persists, please contact your Digital Certificate provider.";

            public static string Revoked = "CommonLibrary.Documents.DocumentsMessages.Revoked";
            public static string Revoked_DefaultValue = "The selected certificate is Revoked and cannot be used to execute this action.\\n\\nPlease select another digital certificate.\\nYou can also ask about Digital Certificates to Smarty.";

            public static string Expired = "CommonLibrary.Documents.DocumentsMessages.Expired";
            public static string Expired_DefaultValue = "The selected certificate is already Expired and cannot be used to execute this action.\\n\\nPlease select another digital certificate.\\nYou can also ask about Digital Certificates to Smarty.";

            /// <summary>
            /// Unlike the other status texts, this one ends in a question, so the answer decides
            /// whether to go on with an unknown certificate.
            /// </summary>
            public static string UnknownSign = "CommonLibrary.Documents.DocumentsMessages.UnknownSign";
            public static string UnknownSign_DefaultValue = "The selected certificate is Unknown to the system and may not be valid to execute the current action.\\n\\nWould you like to use it at your own risk?\\nYou can also ask about Digital Certificates to Smarty.";

            public static string UnknownAuthenticate = "CommonLibrary.Documents.DocumentsMessages.UnknownAuthenticate";
            public static string UnknownAuthenticate_DefaultValue = "The selected certificate is Unkown to the system and cannot be added to be used for authentication on the platform.\\n\\nYou can also ask about Digital Certificates to Smarty.\\nIf you know this is a recognized and valid certificate for authentication, please contact the support.";

            public static string UnknownCompanyRegister = "CommonLibrary.Documents.DocumentsMessages.UnknownCompanyRegister";
            public static string UnknownCompanyRegister_DefaultValue = "The selected certificate is Unkown to the system and cannot be added to be used to register a company on the platform.\\n\\nYou can also ask about Digital Certificates to Smarty.\\nIf you know this is a recognized and valid certificate to register a company, please contact the support.";

            /// <summary>
            /// Also built with literal backslash-n pairs.
            /// </summary>
            public static string WrongPassword = "CommonLibrary.Documents.DocumentsMessages.WrongPassword";
            public static string WrongPassword_DefaultValue = "Certificate Password Incorrect.\\n\\nPlease Try Again.";

            /// <summary>
            /// Asks the user to insert a token and press OK. No key in this class holds an OK
            /// caption.
            /// </summary>
            public static string TokenMessage = "CommonLibrary.Documents.DocumentsMessages.TokenMessage";
            public static string TokenMessage_DefaultValue = "If you desire to use an Digital certificate token, please insert it now and press OK.";

            /// <summary>
            /// Reported when the store holds no certificates. It has no placeholder.
            /// </summary>
            public static string NoCertificates = "CommonLibrary.Documents.DocumentsMessages.NoCertificates";
            public static string NoCertificates_DefaultValue = "You do not have any Digital Certificates installed on this computer.";

            /// <summary>
            /// The five Uploading parts are joined with values between them, and P2 and P4 carry
            /// HTML non-breaking spaces. For example, "Uploading file " + "a.pdf" + P2 + "120" + "
            /// / " + "480" + P4 + "60" + " KB/s" shows as "Uploading file a.pdf  120 / 480 KB  60
            /// KB/s" when rendered as HTML.
            /// </summary>
            public static string UploadingP1 = "CommonLibrary.Documents.DocumentsMessages.UploadingP1";
            public static string UploadingP1_DefaultValue = "Uploading file ";

            /// <summary>
            /// Two &amp;nbsp; entities, which render as non-breaking spaces only in HTML. As plain
            /// text they show literally.
            /// </summary>
            public static string UploadingP2 = "CommonLibrary.Documents.DocumentsMessages.UploadingP2";
            public static string UploadingP2_DefaultValue = "&nbsp;&nbsp;";

            public static string UploadingP3 = "CommonLibrary.Documents.DocumentsMessages.UploadingP3";
            public static string UploadingP3_DefaultValue = " / ";

            public static string UploadingP4 = "CommonLibrary.Documents.DocumentsMessages.UploadingP4";
            public static string UploadingP4_DefaultValue = " KB&nbsp;&nbsp;";

            public static string UploadingP5 = "CommonLibrary.Documents.DocumentsMessages.UploadingP5";
            public static string UploadingP5_DefaultValue = " KB/s";

            /// <summary>
            /// Ends with a space, so the file name is appended directly, as with UploadingP1.
            /// </summary>
            public static string Signing = "CommonLibrary.Documents.DocumentsMessages.Signing";
            public static string Signing_DefaultValue = "Signing file ";

            /// <summary>
            /// The value ends with "= " so that a number can be appended. The bracketed prefix is
            /// part of the text.
            /// </summary>
            public static string ChunkError = "CommonLibrary.Documents.DocumentsMessages.ChunkError";
            public static string ChunkError_DefaultValue = "[ERROR] SendChunkResponse.nextChunkNumber = ";

            /// <summary>
            /// The hash-progress parts: P1 is followed by the file name, and P2 begins with two
            /// HTML non-breaking spaces before the remaining-time value.
            /// </summary>
            public static string CalcHashP1 = "CommonLibrary.Documents.DocumentsMessages.CalcHashP1";
            public static string CalcHashP1_DefaultValue = "Calculating Hash of file ";

            public static string CalcHashP2 = "CommonLibrary.Documents.DocumentsMessages.CalcHashP2";
            public static string CalcHashP2_DefaultValue = "&nbsp;&nbsp;Time remaining: ";

            /// <summary>
            /// Encrypted and Not Encrypted are a two-state label pair with no placeholders.
            /// </summary>
            public static string Encrypted = "CommonLibrary.Documents.DocumentsMessages.Encrypted";
            public static string Encrypted_DefaultValue = "Encrypted";

            public static string NotEncrypted = "CommonLibrary.Documents.DocumentsMessages.NotEncrypted";
            public static string NotEncrypted_DefaultValue = "Not Encrypted";

            /// <summary>
            /// The confirmations that follow cover save, sign, already added, added, and upload to
            /// company documents.
            /// </summary>
            public static string DocumentSaved = "CommonLibrary.Documents.DocumentsMessages.DocumentSaved";
            public static string DocumentSaved_DefaultValue = "Document saved successfully!";

            public static string DocumentSigned = "CommonLibrary.Documents.DocumentsMessages.DocumentSigned";
            public static string DocumentSigned_DefaultValue = "Document sign successfully!";

            public static string DocumentAlreadyAdded = "CommonLibrary.Documents.DocumentsMessages.DocumentAlreadyAdded";
            public static string DocumentAlreadyAdded_DefaultValue = "One or more documents already where added.";

            public static string DocumentAdded = "CommonLibrary.Documents.DocumentsMessages.DocumentAdded";
            public static string DocumentAdded_DefaultValue = "Documents successfuly added!";

            public static string DocumentAddedCompanyDocs = "CommonLibrary.Documents.DocumentsMessages.DocumentAddedCompanyDocs";
            public static string DocumentAddedCompanyDocs_DefaultValue = "Document successfully uploaded to Company Documents!";

            /// <summary>
            /// The signature texts cover invalid signatures found, removal success, removal failure
            /// and unloadable information.
            /// </summary>
            public static string SignaturesInvalid = "CommonLibrary.Documents.DocumentsMessages.SignaturesInvalid";
            public static string SignaturesInvalid_DefaultValue = "There were detected invalid signatures. Please remove them and try again.";

            public static string SignatureRemovedSuccessfully = "CommonLibrary.Documents.DocumentsMessages.SignatureRemovedSuccessfully";
            public static string SignatureRemovedSuccessfully_DefaultValue = "Signature removed successfully.";

            public static string SignatureNotRemoved = "CommonLibrary.Documents.DocumentsMessages.SignatureNotRemoved";
            public static string SignatureNotRemoved_DefaultValue = "There was a problem removing the signature. Please try again and if the problem continues please contact support.";

            public static string SignatureUnableToLoadInformation = "CommonLibrary.Documents.DocumentsMessages.SignatureUnableToLoadInformation";
            public static string SignatureUnableToLoadInformation_DefaultValue = "Unable to load signature information.";

            /// <summary>
            /// Ends with a colon and a space, so the support details are appended directly.
            /// </summary>
            public static string ContactSupportInfo = "CommonLibrary.Documents.DocumentsMessages.ContactSupportInfo";
            public static string ContactSupportInfo_DefaultValue = "If you contact support please give them the follow info: ";

            public static string InternalServerError = "CommonLibrary.Documents.DocumentsMessages.InternalServerError";
            public static string InternalServerError_DefaultValue = "Internal Server Error";

            /// <summary>
            /// A short duplicate-upload label. It has no placeholder for the file name.
            /// </summary>
            public static string FileAlreadyExists = "CommonLibrary.Documents.DocumentsMessages.FileAlreadyExists";
            public static string FileAlreadyExists_DefaultValue = "Document already uploaded";

            /// <summary>
            /// Reports a chunked upload carrying more than one fragment in a single request. The
            /// wording is technical rather than user-facing.
            /// </summary>
            public static string ChunkWithTooManyFragments = "CommonLibrary.Documents.DocumentsMessages.ChunkWithTooManyFragments";
            public static string ChunkWithTooManyFragments_DefaultValue = "Attempt to upload chunked file containing more than one fragment per request";

            /// <summary>
            /// The UploaderError_ keys use lower camel case after the underscore. They must be
            /// referenced with that exact casing.
            /// </summary>
            public static string UploaderError_maxFileSize = "CommonLibrary.Documents.DocumentsMessages.UploaderError_maxFileSize";
            public static string UploaderError_maxFileSize_DefaultValue = "File is too big.";

            public static string UploaderError_minFileSize = "CommonLibrary.Documents.DocumentsMessages.UploaderError_minFileSize";
            public static string UploaderError_minFileSize_DefaultValue = "File is too small.";

            public static string UploaderError_acceptFileTypes = "CommonLibrary.Documents.DocumentsMessages.UploaderError_acceptFileTypes";
            public static string UploaderError_acceptFileTypes_DefaultValue = "Invalid file extension. Consult the allowed extensions list.";

            /// <summary>
            /// The default speaks of images, so this text fits an image-only upload rather than
            /// general documents.
            /// </summary>
            public static string UploaderError_notAcceptedFileTypes = "CommonLibrary.Documents.DocumentsMessages.UploaderError_notAcceptedFileTypes";
            public static string UploaderError_notAcceptedFileTypes_DefaultValue = "Selected file is not an image or is in a format not supported.";

            public static string UploaderError_maxNumberOfFiles = "CommonLibrary.Documents.DocumentsMessages.UploaderError_maxNumberOfFiles";
            public static string UploaderError_maxNumberOfFiles_DefaultValue = "Max number of files exceeded.";

            public static string UploaderError_uploadedBytes = "CommonLibrary.Documents.DocumentsMessages.UploaderError_uploadedBytes";
            public static string UploaderError_uploadedBytes_DefaultValue = "Uploaded bytes exceed file size.";

            public static string UploaderError_emptyResult = "CommonLibrary.Documents.DocumentsMessages.UploaderError_emptyResult";
            public static string UploaderError_emptyResult_DefaultValue = "Empty file upload result.";
            
            public static string UploaderError_invalidSignature = "CommonLibrary.Documents.DocumentsMessages.UploaderError_invalidSignature";
            public static string UploaderError_invalidSignature_DefaultValue = "Invalid signature.";


            /// <summary>
            /// The required extension ".xml" is written into the text. If the accepted extension
            /// changes, this default has to change too.
            /// </summary>
            public static string UploaderError_invalidSignatureExtension = "CommonLibrary.Documents.DocumentsMessages.UploaderError_invalidSignatureExtension";
            public static string UploaderError_invalidSignatureExtension_DefaultValue = "Invalid signature extension. Must be .xml.";

            public static string UploaderError_errorProcessingFile = "CommonLibrary.Documents.DocumentsMessages.UploaderError_errorProcessingFile";
            public static string UploaderError_errorProcessingFile_DefaultValue = "Error processing file.";

            /// <summary>
            /// {0} receives the size limit in MB. string.Format(value, 50) gives "Error uploading
            /// file. Note: Please make sure the file size e smaller than 50 MB.".
            /// </summary>
            public static string UploaderError_JSONparse = "CommonLibrary.Documents.DocumentsMessages.UploaderError_JSONparse";
            public static string UploaderError_JSONparse_DefaultValue = "Error uploading file. Note: Please make sure the file size e smaller than {0} MB.";

            /// <summary>
            /// The UploaderString_ keys are captions for the upload control's buttons and states.
            /// The destroy key's default is "Delete", so the label differs from the name.
            /// </summary>
            public static string UploaderString_error = "CommonLibrary.Documents.DocumentsMessages.UploaderString_error";
            public static string UploaderString_error_DefaultValue = "Error";

            public static string UploaderString_start = "CommonLibrary.Documents.DocumentsMessages.UploaderString_start";
            public static string UploaderString_start_DefaultValue = "Start";

            public static string UploaderString_cancel = "CommonLibrary.Documents.DocumentsMessages.UploaderString_cancel";
            public static string UploaderString_cancel_DefaultValue = "Cancel";

            public static string UploaderString_destroy = "CommonLibrary.Documents.DocumentsMessages.UploaderString_destroy";
            public static string UploaderString_destroy_DefaultValue = "Delete";

            public static string UploaderString_retry = "CommonLibrary.Documents.DocumentsMessages.UploaderString_retry";
            public static string UploaderString_retry_DefaultValue = "Retry";

            public static string UploaderString_NA = "CommonLibrary.Documents.DocumentsMessages.UploaderString_NA";
            public static string UploaderString_NA_DefaultValue = "N/A";

            public static string UploaderString_success = "CommonLibrary.Documents.DocumentsMessages.UploaderString_success";
            public static string UploaderString_success_DefaultValue = "Upload Complete";

            public static string UploaderString_ready = "CommonLibrary.Documents.DocumentsMessages.UploaderString_ready";
            public static string UploaderString_ready_DefaultValue = "Ready to Upload";

            public static string UploaderString_processing = "CommonLibrary.Documents.DocumentsMessages.UploaderString_processing";
            public static string UploaderString_processing_DefaultValue = "Processing file";


            /// <summary>
            /// A confirmation question before committing changes. It has no placeholder.
            /// </summary>
            public static string DocumentEditCommitChangesDocument = "CommonLibrary.Documents.DocumentsMessages.DocumentEditCommitChangesDocument";
            public static string DocumentEditCommitChangesDocument_DefaultValue = "You are about to commit your changes to this document. Do you want to continue?";

            /// <summary>
            /// States the rule in its text: at least one user, group or business unit must be
            /// selected.
            /// </summary>
            public static string AtLeastOneOnDUAS = "CommonLibrary.Documents.DocumentsMessages.AtLeastOneOnDUAS";
            public static string AtLeastOneOnDUAS_DefaultValue = "At least one User/Users Group/Business Unit must be selected on Document User Access Settings";

            /// <summary>
            /// States when uploads are allowed: in Draft state or while an amendment is being
            /// created.
            /// </summary>
            public static string ErrorUploadDocAfterPublishRequest = "CommonLibrary.Documents.DocumentsMessages.ErrorUploadDocAfterPublishRequest";
            public static string ErrorUploadDocAfterPublishRequest_DefaultValue = "Documents not uploaded. This operation can only be executed when the request is in Draft state or an amendment is being created.";

            public static string AllDocumentsAreConfidential = "CommonLibrary.Documents.DocumentsMessages.AllDocumentsAreConfidential";
            public static string AllDocumentsAreConfidential_DefaultValue = "All Documents Are Confidential";

            /// <summary>
            /// The allowed-list counterpart of AppletBlackListFile, also with %s. Its title has the
            /// same default as AppletBlackListFileTitle but a separate key.
            /// </summary>
            public static string AppletAllowedListFile = "CommonLibrary.Documents.DocumentsMessages.AppletAllowedListFile";
            public static string AppletAllowedListFile_DefaultValue = "The file %s has a restricted extension. Consult the allowed extensions list.";

            public static string AppletAllowedListFileTitle = "CommonLibrary.Documents.DocumentsMessages.AppletAllowedListFileTitle";
            public static string AppletAllowedListFileTitle_DefaultValue = "Restricted File Extension";

            /// <summary>
            /// Success and failure for the confidentiality change, followed by a generic
            /// empty-result text.
            /// </summary>
            public static string ChangeDocumentsConfidentiality_Success = "CommonLibrary.Documents.DocumentsMessages.ChangeDocumentsConfidentiality_Success";
            public static string ChangeDocumentsConfidentiality_Success_DefaultValue = "Documents Confidentiality changed with success.";

            public static string ChangeDocumentsConfidentiality_Fail = "CommonLibrary.Documents.DocumentsMessages.ChangeDocumentsConfidentiality_Fail";
            public static string ChangeDocumentsConfidentiality_Fail_DefaultValue = "Change Documents Confidentiality failed.";

            public static string NoDataFound = "CommonLibrary.Documents.DocumentsMessages.NoDataFound";
            public static string NoDataFound_DefaultValue = "No data found.";
        }
        /// <summary>
        /// Event names for document and procedure actions, with keys under the area segment Events.
        /// Several keys share a default, for example DocumentCreate and PPI_CREATED.
        /// </summary>
        public static class EventsMessages {
            public static string DocumentCreate = "CommonLibrary.Events.EventsMessages.DocumentCreate";
            public static string DocumentCreate_DefaultValue = "Document Creation";

            public static string DocumentView = "CommonLibrary.Events.EventsMessages.DocumentView";
            public static string DocumentView_DefaultValue = "Document Visualization";

            public static string DocumentChangeState = "CommonLibrary.Events.EventsMessages.DocumentChangeState";
            public static string DocumentChangeState_DefaultValue = "Document Change";

            public static string DocumentFirstView = "CommonLibrary.Events.EventsMessages.DocumentFirstView";
            public static string DocumentFirstView_DefaultValue = "Document First Visualization";

            /// <summary>
            /// Same default as DocumentCreate. The separate key lets the two event types be named
            /// differently in a translation.
            /// </summary>
            public static string PPI_CREATED = "CommonLibrary.Events.EventsMessages.PPI_CREATED";
            public static string PPI_CREATED_DefaultValue = "Document Creation";

            /// <summary>
            /// These field names use an underscore between object and action. The key repeats the
            /// name exactly.
            /// </summary>
            public static string Request_PublishExecuted = "CommonLibrary.Events.EventsMessages.Request_PublishExecuted";
            public static string Request_PublishExecuted_DefaultValue = "Document Publish";

            public static string Reply_SubmitExecuted = "CommonLibrary.Events.EventsMessages.Reply_SubmitExecuted";
            public static string Reply_SubmitExecuted_DefaultValue = "Reply Submitted";

            public static string Reply_WithdrawExecuted = "CommonLibrary.Events.EventsMessages.Reply_WithdrawExecuted";
            public static string Reply_WithdrawExecuted_DefaultValue = "Reply Withdrawn";

            /// <summary>
            /// The default contains a typographic apostrophe (’), not an ASCII one, so the file has
            /// to keep an encoding that preserves it.
            /// </summary>
            public static string SystemGenerateDocumentAsynchronousZip = "CommonLibrary.Events.EventsMessages.SystemGenerateDocumentAsynchronousZip";
            public static string SystemGenerateDocumentAsynchronousZip_DefaultValue = "System has generated the file or compressed file and it’s ready for download";
        }
        /// <summary>
        /// Global search texts, with keys under the area segment Globalsearch. The keys include
        /// removal results and validations, save and folder errors, and fragments that build a "You
        /// searched for ..." sentence.
        /// </summary>
        public static class GlobalSearchMessages
        {
            public static string GlobalSearchRemoveMarketSuccess = "CommonLibrary.Globalsearch.GlobalSearchMessages.GlobalSearchRemoveMarketSuccess";
            public static string GlobalSearchRemoveMarketSuccess_DefaultValue = "Selected markets removed with success.";

            public static string GlobalSearchRemoveMarketSelectionValidation = "CommonLibrary.Globalsearch.GlobalSearchMessages.GlobalSearchRemoveMarketSelectionValidation";
            public static string GlobalSearchRemoveMarketSelectionValidation_DefaultValue = "Please select a market to remove.";

            public static string GlobalSearchRemoveSystemObjectSuccess = "CommonLibrary.Globalsearch.GlobalSearchMessages.GlobalSearchRemoveSystemObjectSuccess";
            public static string GlobalSearchRemoveSystemObjectSuccess_DefaultValue = "Selected system objects removed with success.";

            public static string GlobalSearchRemoveSystemObjectSelectionValidation = "CommonLibrary.Globalsearch.GlobalSearchMessages.GlobalSearchRemoveSystemObjectSelectionValidation";
            public static string GlobalSearchRemoveSystemObjectSelectionValidation_DefaultValue = "Please select a system object to remove.";

            /// <summary>
            /// Both Execute Before Action defaults name internal steps rather than giving user
            /// advice. Only the folder text ends with a full stop.
            /// </summary>
            public static string GlobalSearchSaveError = "CommonLibrary.Globalsearch.GlobalSearchMessages.GlobalSearchSaveError";
            public static string GlobalSearchSaveError_DefaultValue = "Execute Before Action SaveSearchAjax Failed";

            /// <summary>
            /// A duplicate-name check for saved searches. It has no placeholder for the name.
            /// </summary>
            public static string GlobalSearchAlreadySavedSearchWithSameName = "CommonLibrary.Globalsearch.GlobalSearchMessages.GlobalSearchAlreadySavedSearchWithSameName";
            public static string GlobalSearchAlreadySavedSearchWithSameName_DefaultValue = "There's already a saved search with the same name. Please, choose another one.";

            public static string GlobalSearchFolderError = "CommonLibrary.Globalsearch.GlobalSearchMessages.GlobalSearchFolderError";
            public static string GlobalSearchFolderError_DefaultValue = "Execute Before Action Folder Failed.";

            public static string SelectSystemObjectsSupportAddSelectionValidation = "CommonLibrary.Globalsearch.GlobalSearchMessages.SelectSystemObjectsSupportAddSelectionValidation";
            public static string SelectSystemObjectsSupportAddSelectionValidation_DefaultValue = "Please select a system object to add";

            /// <summary>
            /// These are sentence fragments, mostly with a trailing space. For example, "You
            /// searched for " + "objects " + "that " + "have all these words " + "tender " + "in
            /// all markets" gives "You searched for objects that have all these words tender in all
            /// markets".
            /// </summary>
            public static string ContextPrefixText = "CommonLibrary.Globalsearch.GlobalSearchMessages.ContextPrefixText";
            public static string ContextPrefixText_DefaultValue = "You searched for ";

            public static string ObjectsText = "CommonLibrary.Globalsearch.GlobalSearchMessages.ObjectsText";
            public static string ObjectsText_DefaultValue = "objects ";

            public static string AllWordsToSearchText = "CommonLibrary.Globalsearch.GlobalSearchMessages.AllWordsToSearchText";
            public static string AllWordsToSearchText_DefaultValue = "have all these words ";

            public static string OneOrMoreWordsText = "CommonLibrary.Globalsearch.GlobalSearchMessages.OneOrMoreWordsText";
            public static string OneOrMoreWordsText_DefaultValue = "have one or more of these words ";

            /// <summary>
            /// Has no trailing space and begins with "and". It follows the all-words fragment, and
            /// the caller must add the space before the words that follow.
            /// </summary>
            public static string OneOrMoreWordsWithAllWordsText = "CommonLibrary.Globalsearch.GlobalSearchMessages.OneOrMoreWordsWithAllWordsText";
            public static string OneOrMoreWordsWithAllWordsText_DefaultValue = "and one or more of these words";

            /// <summary>
            /// Also has no trailing space, so the phrase appended after it needs a separator from
            /// the caller.
            /// </summary>
            public static string ExactWordingOrPhraseText = "CommonLibrary.Globalsearch.GlobalSearchMessages.ExactWordingOrPhraseText";
            public static string ExactWordingOrPhraseText_DefaultValue = "have this wording or phrase";

            /// <summary>
            /// Closes the sentence and has no trailing space, since nothing follows it.
            /// </summary>
            public static string AllMarketsText = "CommonLibrary.Globalsearch.GlobalSearchMessages.AllMarketsText";
            public static string AllMarketsText_DefaultValue = "in all markets";

            /// <summary>
            /// The singular and plural market fragments both end with a space, ready for one name
            /// or a list of names.
            /// </summary>
            public static string OneMarketText = "CommonLibrary.Globalsearch.GlobalSearchMessages.OneMarketText";
            public static string OneMarketText_DefaultValue = "in the market ";

            public static string MoreThanOneMarketText = "CommonLibrary.Globalsearch.GlobalSearchMessages.MoreThanOneMarketText";
            public static string MoreThanOneMarketText_DefaultValue = "in the markets ";

            /// <summary>
            /// A lower-case field name, kept exactly as written in both the field and the key.
            /// </summary>
            public static string that = "CommonLibrary.Globalsearch.GlobalSearchMessages.that";
            public static string that_DefaultValue = "that ";
        }
        /// <summary>
        /// Import and export execution texts, with keys under the area segment Importexport.
        /// </summary>
        public static class ImportExportMessages
        {
            public static string ImpExpExecuteInvalidFileValidation = "CommonLibrary.Importexport.ImportExportMessages.ImpExpExecuteInvalidFileValidation";
            public static string ImpExpExecuteInvalidFileValidation_DefaultValue = "Invalid file. Expected Excel file.";

            public static string ImpExpExecuteImportError = "CommonLibrary.Importexport.ImportExportMessages.ImpExpExecuteImportError";
            public static string ImpExpExecuteImportError_DefaultValue = "Erros during importing.";

            /// <summary>
            /// Covers two causes in one sentence: no file was uploaded, or no worksheet name was
            /// given.
            /// </summary>
            public static string ImpExpExecuteFileValidation = "CommonLibrary.Importexport.ImportExportMessages.ImpExpExecuteFileValidation";
            public static string ImpExpExecuteFileValidation_DefaultValue = "No file was uploaded or no worksheet name was supplied.";

            public static string ImpExpExecuteExportError = "CommonLibrary.Importexport.ImportExportMessages.ImpExpExecuteExportError";
            public static string ImpExpExecuteExportError_DefaultValue = "Erros during exporting";

            public static string ImpExpExecuteExportSuccess = "CommonLibrary.Importexport.ImportExportMessages.ImpExpExecuteExportSuccess";
            public static string ImpExpExecuteExportSuccess_DefaultValue = "Exporting was successfull";

            public static string ImpExpExecuteConfigValidation = "CommonLibrary.Importexport.ImportExportMessages.ImpExpExecuteConfigValidation";
            public static string ImpExpExecuteConfigValidation_DefaultValue = "No configuration was selected.";
        }
        /// <summary>
        /// Texts for composing and sending messages, with keys under the area segment Messages.
        /// </summary>
        public static class MessagesMessages {
            public static string AddCompanyDocumentSupportConfirmSelectionValidation = "CommonLibrary.Messages.MessagesMessages.AddCompanyDocumentSupportConfirmSelectionValidation";
            public static string AddCompanyDocumentSupportConfirmSelectionValidation_DefaultValue = "A document must be selected.";

            public static string MessageEditSendSuccess = "CommonLibrary.Messages.MessagesMessages.MessageEditSendSuccess";
            public static string MessageEditSendSuccess_DefaultValue = "Message sent successfully!";

            public static string MessageEditFinalizeSignAndSendError = "CommonLibrary.Messages.MessagesMessages.MessageEditFinalizeSignAndSendError";
            public static string MessageEditFinalizeSignAndSendError_DefaultValue = "Error Signing Message.";

            public static string MessageEditMessageReferenceAlreadyExists = "CommonLibrary.Messages.MessagesMessages.MessageEditMessageReferenceAlreadyExists";
            public static string MessageEditMessageReferenceAlreadyExists_DefaultValue = "A message with the same reference already exists.";

            public static string MessageHasNoValidRecipients = "CommonLibrary.Messages.MessagesMessages.MessageHasNoValidRecipients";
            public static string MessageHasNoValidRecipients_DefaultValue = "Message has no valid recipients.";

            public static string MessageHasSpecialCharacters = "CommonLibrary.Messages.MessagesMessages.MessageHasSpecialCharacters";
            public static string MessageHasSpecialCharacters_DefaultValue = "Special Characters were found in the message and were removed by the system. Please review the message again.";

            /// <summary>
            /// Three pairs of Add and Remove captions for company, company user and process rows.
            /// All six repeat two defaults under separate keys.
            /// </summary>
            public static string CompanyItemRowCreatorAdd = "CommonLibrary.Messages.MessagesMessages.CompanyItemRowCreatorAdd";
            public static string CompanyItemRowCreatorAdd_DefaultValue = "Add";

            public static string CompanyItemRowCreatorRemove = "CommonLibrary.Messages.MessagesMessages.CompanyItemRowCreatorRemove";
            public static string CompanyItemRowCreatorRemove_DefaultValue = "Remove";

            public static string CompanyUserItemRowCreatorAdd = "CommonLibrary.Messages.MessagesMessages.CompanyUserItemRowCreatorAdd";
            public static string CompanyUserItemRowCreatorAdd_DefaultValue = "Add";

            public static string CompanyUserItemRowCreatorRemove = "CommonLibrary.Messages.MessagesMessages.CompanyUserItemRowCreatorRemove";
            public static string CompanyUserItemRowCreatorRemove_DefaultValue = "Remove";

            public static string ProcessItemRowCreatorAdd = "CommonLibrary.Messages.MessagesMessages.ProcessItemRowCreatorAdd";
            public static string ProcessItemRowCreatorAdd_DefaultValue = "Add";

            public static string ProcessItemRowCreatorRemove = "CommonLibrary.Messages.MessagesMessages.ProcessItemRowCreatorRemove";
            public static string ProcessItemRowCreatorRemove_DefaultValue = "Remove";

            public static string DocumentGroupEditSelectMultipleError = "CommonLibrary.Messages.MessagesMessages.DocumentGroupEditSelectMultipleError";
            public static string DocumentGroupEditSelectMultipleError_DefaultValue = "No documents were selected to add. Please select at least one document";

            /// <summary>
            /// A deadline rule for sending. The date is not part of the text.
            /// </summary>
            public static string ProcedureMessagePreliminaryReportObjectionsDateExpired = "CommonLibrary.Messages.MessagesMessages.ProcedureMessagePreliminaryReportObjectionsDateExpired";
            public static string ProcedureMessagePreliminaryReportObjectionsDateExpired_DefaultValue = "You can't send the message because the preliminary report objections due date has expired.";

            /// <summary>
            /// Ends with a space and is followed by the separate key below, whose text is "here".
            /// This lets that last word be rendered on its own, for example as a link.
            /// </summary>
            public static string TimestampsBalanceBuyMessage = "CommonLibrary.Messages.MessagesMessages.TimestampsBalanceBuyMessage";
            public static string TimestampsBalanceBuyMessage_DefaultValue = "You can purchase timestamps by going ";

            public static string TimestampsBalanceBuyMessageHere = "CommonLibrary.Messages.MessagesMessages.TimestampsBalanceBuyMessageHere";
            public static string TimestampsBalanceBuyMessageHere_DefaultValue = "here";

            /// <summary>
            /// {0} receives the original subject. string.Format(value, "Offer") gives "FW: Offer".
            /// </summary>
            public static string FowardMessageSubject = "CommonLibrary.Messages.MessagesMessages.FowardMessageSubject";
            public static string FowardMessageSubject_DefaultValue = "FW: {0}";

            /// <summary>
            /// Needs four arguments in order: signer, UTC time, certificate, then the value in
            /// parentheses. string.Format with fewer than four throws FormatException.
            /// SignatureDetailMessages holds the same sentence as separate fragments.
            /// </summary>
            public static string MessagePrintSignature = "CommonLibrary.Messages.MessagesMessages.MessagePrintSignature";
            public static string MessagePrintSignature_DefaultValue = "Signed by {0} on (UTC) {1} using {2} ({3})";
        }
        /// <summary>
        /// Query builder texts, with keys under the area segment Querybuilder. Several defaults
        /// repeat others here, such as "Add", "x Remove" and "Column Title".
        /// </summary>
        public static class QueryBuilderMessages {
            public static string QueryBuilderColumnPropertyValidation = "CommonLibrary.Querybuilder.QueryBuilderMessages.QueryBuilderColumnPropertyValidation";
            public static string QueryBuilderColumnPropertyValidation_DefaultValue = "Property already chosen.";

            /// <summary>
            /// The leading "x " is part of the text and is not produced by a separate icon.
            /// </summary>
            public static string QueryColumnsSelectionBomAttributeItemRowCreatorXRemoveText = "CommonLibrary.Querybuilder.QueryBuilderMessages.QueryColumnsSelectionBomAttributeItemRowCreatorXRemoveText";
            public static string QueryColumnsSelectionBomAttributeItemRowCreatorXRemoveText_DefaultValue = "x Remove";

            public static string QueryColumnsSelectionBomAttributeItemRowCreatorAddText = "CommonLibrary.Querybuilder.QueryBuilderMessages.QueryColumnsSelectionBomAttributeItemRowCreatorAddText";
            public static string QueryColumnsSelectionBomAttributeItemRowCreatorAddText_DefaultValue = "Add";

            public static string SelectedColumnsTitleRowCreatorColumnTitleText = "CommonLibrary.Querybuilder.QueryBuilderMessages.SelectedColumnsTitleRowCreatorColumnTitleText";
            public static string SelectedColumnsTitleRowCreatorColumnTitleText_DefaultValue = "Column Title";

            public static string PleaseFillInputFieldsCorrectly = "CommonLibrary.Querybuilder.QueryBuilderMessages.PleaseFillInputFieldsCorrectly";
            public static string PleaseFillInputFieldsCorrectly_DefaultValue = "Please fill all input fields correctly.";

            public static string PleaseSelectAtLeastOneField = "CommonLibrary.Querybuilder.QueryBuilderMessages.PleaseSelectAtLeastOneField";
            public static string PleaseSelectAtLeastOneField_DefaultValue = "Please select at least one field.";

            /// <summary>
            /// States the rule in its text: only select queries are accepted.
            /// </summary>
            public static string OnlySelectQueriesAllowed = "CommonLibrary.Querybuilder.QueryBuilderMessages.OnlySelectQueriesAllowed";
            public static string OnlySelectQueriesAllowed_DefaultValue = "Only Select queries are allowed.";

            public static string QueryIsEmpty = "CommonLibrary.Querybuilder.QueryBuilderMessages.QueryIsEmpty";
            public static string QueryIsEmpty_DefaultValue = "Query is empty.";

            public static string QueryColumnsSelectionBomAttributeItemAdd = "CommonLibrary.Querybuilder.QueryBuilderMessages.QueryColumnsSelectionBomAttributeItemAdd";
            public static string QueryColumnsSelectionBomAttributeItemAdd_DefaultValue = "Add";

            public static string QueryColumnsSelectionBomAttributeItemRemove = "CommonLibrary.Querybuilder.QueryBuilderMessages.QueryColumnsSelectionBomAttributeItemRemove";
            public static string QueryColumnsSelectionBomAttributeItemRemove_DefaultValue = "x Remove";

            /// <summary>
            /// Same default as SelectedColumnsTitleRowCreatorColumnTitleText. The two are separate
            /// keys with similar names.
            /// </summary>
            public static string SelectColumnsTitleRowCreatorColumnTitle = "CommonLibrary.Querybuilder.QueryBuilderMessages.SelectColumnsTitleRowCreatorColumnTitle";
            public static string SelectColumnsTitleRowCreatorColumnTitle_DefaultValue = "Column Title";

            public static string SelectedColumnsRemove = "CommonLibrary.Querybuilder.QueryBuilderMessages.SelectedColumnsRemove";
            public static string SelectedColumnsRemove_DefaultValue = "Remove";
        }
        /// <summary>
        /// Signature detail texts, with keys under the area segment Signaturedetail. They include a
        /// validation check, fragments for a signed-by line, identity, timestamp and modification
        /// states, and short status labels.
        /// </summary>
        public static class SignatureDetailMessages {
            public static string SignatureDetailFileValidation = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailFileValidation";
            public static string SignatureDetailFileValidation_DefaultValue = "The file is not a valid signature.";

            /// <summary>
            /// Fragments that are joined in order. For example, "Signed by " + "User A" + " on
            /// (UTC) " + "2020-01-01 10:00" + " using " + "Cert A" gives "Signed by User A on (UTC)
            /// 2020-01-01 10:00 using Cert A".
            /// </summary>
            public static string SignatureDetailSignedOn = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailSignedOn";
            public static string SignatureDetailSignedOn_DefaultValue = "Signed on ";

            public static string SignatureDetailSignedBy = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailSignedBy";
            public static string SignatureDetailSignedBy_DefaultValue = "Signed by ";

            public static string SignatureDetailOn = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailOn";
            public static string SignatureDetailOn_DefaultValue = " on (UTC) ";

            public static string SignatureDetailUsing = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailUsing";
            public static string SignatureDetailUsing_DefaultValue = " using ";

            /// <summary>
            /// Has spaces on both sides so it can sit between two values or after a link text.
            /// </summary>
            public static string SignatureDetailDetails = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailDetails";
            public static string SignatureDetailDetails_DefaultValue = " Details ";

            /// <summary>
            /// Explains in its text why revalidation is not possible for an encrypted file.
            /// </summary>
            public static string SignatureDetailEncrypted = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailEncrypted";
            public static string SignatureDetailEncrypted_DefaultValue = "The file is encrypted, and therefore can't be revalidated.";

            /// <summary>
            /// Ends with a space, so the issuer name follows directly.
            /// </summary>
            public static string SignatureDetailUsingCertificateIssuedBy = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailUsingCertificateIssuedBy";
            public static string SignatureDetailUsingCertificateIssuedBy_DefaultValue = "using certificate issued by ";

            /// <summary>
            /// Ends with " - " so the validation result follows on the same line.
            /// </summary>
            public static string SignatureDetailLastValidationResume = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailLastValidationResume";
            public static string SignatureDetailLastValidationResume_DefaultValue = "Last Validation Resume - ";

            /// <summary>
            /// Four identity states: recognized and trusted, valid but not recognized, not
            /// validatable, and invalid. Each is a complete sentence.
            /// </summary>
            public static string SignatureDetailSignerIdentityRecognized = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailSignerIdentityRecognized";
            public static string SignatureDetailSignerIdentityRecognized_DefaultValue = "The signer's identity is good and trusted by Fenlalio S.A.";

            public static string SignatureDetailSignerIdentityNotRecognized = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailSignerIdentityNotRecognized";
            public static string SignatureDetailSignerIdentityNotRecognized_DefaultValue = "The signer's identity is valid but not recognized by Fenlalio S.A.";

            public static string SignatureDetailSignerIdentityNotValidated = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailSignerIdentityNotValidated";
            public static string SignatureDetailSignerIdentityNotValidated_DefaultValue = "The signer's identity cannot be validated from this certificate";

            public static string SignatureDetailSignerIdentityInvalid = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailSignerIdentityInvalid";
            public static string SignatureDetailSignerIdentityInvalid_DefaultValue = "The signer's identity is invalid";

            /// <summary>
            /// Three timestamp states: valid, invalid and not validated.
            /// </summary>
            public static string SignatureDetailSignatureTimestampValid = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailSignatureTimestampValid";
            public static string SignatureDetailSignatureTimestampValid_DefaultValue = "The signature is timestamped by a trusted Authority";

            public static string SignatureDetailSignatureTimestampInvalid = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailSignatureTimestampInvalid";
            public static string SignatureDetailSignatureTimestampInvalid_DefaultValue = "The signature's timestamp is invalid";

            public static string SignatureDetailSignatureTimestampNotValidated = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailSignatureTimestampNotValidated";
            public static string SignatureDetailSignatureTimestampNotValidated_DefaultValue = "The signature's timestamp could not be validated";

            /// <summary>
            /// The modified and not-modified statements form a pair. Only the second explains its
            /// reference point, the moment of signing.
            /// </summary>
            public static string SignatureDetailDocumentModified = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailDocumentModified";
            public static string SignatureDetailDocumentModified_DefaultValue = "The document has been modified";

            public static string SignatureDetailDocumentNotModified = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailDocumentNotModified";
            public static string SignatureDetailDocumentNotModified_DefaultValue = "The document has not been modified, since it has been signed";

            /// <summary>
            /// Yes and No here have the same defaults as the DocumentsMessages buttons but separate
            /// keys.
            /// </summary>
            public static string SignatureDetailYes = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailYes";
            public static string SignatureDetailYes_DefaultValue = "Yes";

            public static string SignatureDetailNo = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureDetailNo";
            public static string SignatureDetailNo_DefaultValue = "No";

            /// <summary>
            /// A complete sentence about representative certificates, with no placeholder.
            /// </summary>
            public static string SignatureRepresentativeNO = "CommonLibrary.Signaturedetail.SignatureDetailMessages.SignatureRepresentativeNO";
            public static string SignatureRepresentativeNO_DefaultValue = "It was not possible to validate if the certificate is representative. Please confirm with the issuer.";

            /// <summary>
            /// Nine short status labels follow. Three start with "Signature is Valid, but" and
            /// differ in the certificate state named after it.
            /// </summary>
            public static string ValidationValid = "CommonLibrary.Signaturedetail.SignatureDetailMessages.ValidationValid";
            public static string ValidationValid_DefaultValue = "Valid";

            public static string ValidationSignatureInvalid = "CommonLibrary.Signaturedetail.SignatureDetailMessages.ValidationSignatureInvalid";
            public static string ValidationSignatureInvalid_DefaultValue = "Invalid";

            public static string ValidationCertificateExpired = "CommonLibrary.Signaturedetail.SignatureDetailMessages.ValidationCertificateExpired";
            public static string ValidationCertificateExpired_DefaultValue = "Signature is Valid, but Certificate has Expired";

            public static string ValidationCertificateUnknown = "CommonLibrary.Signaturedetail.SignatureDetailMessages.ValidationCertificateUnknown";
            public static string ValidationCertificateUnknown_DefaultValue = "Signature is Valid, but Unknown Certificate State";

            public static string ValidationCertificateRevoked = "CommonLibrary.Signaturedetail.SignatureDetailMessages.ValidationCertificateRevoked";
            public static string ValidationCertificateRevoked_DefaultValue = "Signature is Valid, but Certificate has been Revoked";

            public static string ValidationTimeStampInvalid = "CommonLibrary.Signaturedetail.SignatureDetailMessages.ValidationTimeStampInvalid";
            public static string ValidationTimeStampInvalid_DefaultValue = "TimeStamp Invalid";

            public static string ValidationValidationError = "CommonLibrary.Signaturedetail.SignatureDetailMessages.ValidationValidationError";
            public static string ValidationValidationError_DefaultValue = "Validation Error";

            /// <summary>
            /// Not Signed and Not a Signature are separate keys. The PDF variant says the item is
            /// not a signature at all.
            /// </summary>
            public static string ValidationNotSignature = "CommonLibrary.Signaturedetail.SignatureDetailMessages.ValidationNotSignature";
            public static string ValidationNotSignature_DefaultValue = "Not Signed";

            public static string ValidationNotSignaturePDF = "CommonLibrary.Signaturedetail.SignatureDetailMessages.ValidationNotSignaturePDF";
            public static string ValidationNotSignaturePDF_DefaultValue = "Not a Signature";
        }
    }
}
