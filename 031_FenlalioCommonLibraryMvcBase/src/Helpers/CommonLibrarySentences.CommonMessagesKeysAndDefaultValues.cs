/*
 * Holds a table of localization entries for common interface labels and error messages, each one a
 * private static string that names a resource key. Most keys have a companion field holding
 * English fallback text. Each key is the prefix "CommonLibrary.Common.CommonMessages." followed by
 * the field's name without its leading underscore. Each fallback field takes its key field's name
 * and adds "_DefaultValue". Only code declared inside CommonMessages, in any of its partial
 * declarations, or in types nested in it can read these fields; nothing in this list reads or
 * changes them. Every initializer is a string literal, so no field depends on another and
 * reordering the lines changes no value.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using System;

    public static partial class CommonLibrarySentences
    {
        public static partial class CommonMessages
        {
            /// <summary>
            /// The keys from here to the Refresh key label the parts of a graph element view:
            /// filters, a go button, a report picker, export actions and refresh. A key string and
            /// its field name agree only by convention, because the compiler ties neither to the
            /// other. Renaming the field leaves the string, and so the resource entry it points at,
            /// unchanged.
            /// </summary>
            private static string _MVCViewGraphElementFiltersText = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementFiltersText";
            private static string _MVCViewGraphElementGoText = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementGoText";
            /// <summary>
            /// A _DefaultValue field holds display text rather than a key, and it has no
            /// "CommonLibrary.Common.CommonMessages." prefix. Scanning for that prefix tells the
            /// two kinds of field apart.
            /// </summary>
            private static string _MVCViewGraphElementGoText_DefaultValue = "Go";
            private static string _MVCViewGraphElementReportsText = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementReportsText";
            /// <summary>
            /// The field, its key string and its default all say SelectReport in the same order.
            /// Keeping all three aligned is what lets the naming rule above be checked by eye.
            /// </summary>
            private static string _MVCViewGraphElementSelectReportText = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementSelectReportText";
            private static string _MVCViewGraphElementSelectReportText_DefaultValue = "Select Report";
            private static string _MVCViewGraphElementExportText = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementExportText";
            private static string _MVCViewGraphElementExportText_DefaultValue = "Export";
            private static string _MVCViewGraphElementExportSeriesExcelText = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementExportSeriesExcelText";
            /// <summary>
            /// The Excel and Pdf export defaults differ only in their last word. A change to the
            /// shared wording has to be made in both literals, because they are independent
            /// strings.
            /// </summary>
            private static string _MVCViewGraphElementExportSeriesExcelText_DefaultValue = "Export Series to Excel";
            private static string _MVCViewGraphElementExportSeriesPdfText = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementExportSeriesPdfText";
            private static string _MVCViewGraphElementExportSeriesPdfText_DefaultValue = "Export Series to Pdf";
            private static string _MVCViewGraphElementRefreshText = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementRefreshText";
            /// <summary>
            /// This key's default carries a format slot, so it is a template rather than finished
            /// text.
            /// </summary>
            private static string _ReportingParametersEditPrintDateValidation = "CommonLibrary.Common.CommonMessages.ReportingParametersEditPrintDateValidation";
            /// <summary>
            /// The {0} slot sits inside single quotes. Formatted with string.Format and the
            /// argument "Start Date", it yields 'Start Date' needs a valid Date!. If it is shown
            /// without formatting, the braces appear literally.
            /// </summary>
            private static string _ReportingParametersEditPrintDateValidation_DefaultValue = "'{0}' needs a valid Date!";
            private static string _ReportingParametersEditPrintTypeSelection = "CommonLibrary.Common.CommonMessages.ReportingParametersEditPrintTypeSelection";
            /// <summary>
            /// Unlike the date message above, this text has no slot, so it needs no format
            /// arguments.
            /// </summary>
            private static string _ReportingParametersEditPrintTypeSelection_DefaultValue = "Export Type not selected!";
            /// <summary>
            /// The two footer widget keys label a build number and a revision number.
            /// </summary>
            private static string _MVCViewFooterWidgetBuildText = "CommonLibrary.Common.CommonMessages.MVCViewFooterWidgetBuildText";
            /// <summary>
            /// The default ends with '#' and no trailing space. Appending a number directly gives
            /// "Build #" + "42" = "Build #42".
            /// </summary>
            private static string _MVCViewFooterWidgetBuildText_DefaultValue = "Build #";
            private static string _MVCViewFooterWidgetSVNRevText = "CommonLibrary.Common.CommonMessages.MVCViewFooterWidgetSVNRevText";
            /// <summary>
            /// Like the build label, this default ends right after '#', so "SVN Revision: #" +
            /// "1234" reads "SVN Revision: #1234".
            /// </summary>
            private static string _MVCViewFooterWidgetSVNRevText_DefaultValue = "SVN Revision: #";
            /// <summary>
            /// The two boolean box keys provide display words for a true or false value.
            /// </summary>
            private static string _BooleanBoxTrueText = "CommonLibrary.Common.CommonMessages.BooleanBoxTrueText";
            /// <summary>
            /// These defaults are lowercase, whereas bool.ToString() returns "True" and "False". A
            /// case-sensitive comparison between the two forms fails.
            /// </summary>
            private static string _BooleanBoxTrueText_DefaultValue = "true";
            private static string _BooleanBoxFalseText = "CommonLibrary.Common.CommonMessages.BooleanBoxFalseText";
            private static string _BooleanBoxFalseText_DefaultValue = "false";
            /// <summary>
            /// The controller base keys from here on label a cache action, a go button, log out,
            /// the page id and a help video button.
            /// </summary>
            private static string _MVCControllerBaseCacheText = "CommonLibrary.Common.CommonMessages.MVCControllerBaseCacheText";
            private static string _MVCControllerBaseCacheText_DefaultValue = "Cache";
            private static string _MVCControllerBaseGOText = "CommonLibrary.Common.CommonMessages.MVCControllerBaseGOText";
            private static string _MVCControllerBaseLogOutText = "CommonLibrary.Common.CommonMessages.MVCControllerBaseLogOutText";
            /// <summary>
            /// Log Out is written as two words with a space. Any code matching on the text must use
            /// the same form.
            /// </summary>
            private static string _MVCControllerBaseLogOutText_DefaultValue = "Log Out";
            private static string _MVCControllerBasePageIdText = "CommonLibrary.Common.CommonMessages.MVCControllerBasePageIdText";
            /// <summary>
            /// The default ends with a colon and no trailing space. Appending the id directly gives
            /// "Page Id:" + "17" = "Page Id:17", so a caller wanting a gap must add it.
            /// </summary>
            private static string _MVCControllerBasePageIdText_DefaultValue = "Page Id:";
            private static string _MVCControllerBaseVideoHelpBtnText = "CommonLibrary.Common.CommonMessages.MVCControllerBaseVideoHelpBtnText";
            /// <summary>
            /// The all-capitals wording is the literal text. No case conversion is applied anywhere
            /// in this list.
            /// </summary>
            private static string _MVCControllerBaseVideoHelpBtnText_DefaultValue = "PAGE HELP VIDEO";
            /// <summary>
            /// The summary widget has show, hide and see-more keys. Only see-more has a fallback
            /// text in this list.
            /// </summary>
            private static string _MVCViewSummaryWidgetShowText = "CommonLibrary.Common.CommonMessages.MVCViewSummaryWidgetShowText";
            private static string _MVCViewSummaryWidgetHideText = "CommonLibrary.Common.CommonMessages.MVCViewSummaryWidgetHideText";
            private static string _MVCViewSummaryWidgetSeeMoreText = "CommonLibrary.Common.CommonMessages.MVCViewSummaryWidgetSeeMoreText";
            /// <summary>
            /// The default contains the non-ASCII character », so this file must be saved in an
            /// encoding that keeps it, such as UTF-8. Otherwise the fallback text is corrupted.
            /// </summary>
            private static string _MVCViewSummaryWidgetSeeMoreText_DefaultValue = "see more »";
            /// <summary>
            /// Error page texts follow. Their defaults are complete sentences ending in
            /// punctuation, so they can be shown as they stand without further formatting.
            /// </summary>
            private static string _ErrorPageErrorCodeAuthError = "CommonLibrary.Common.CommonMessages.ErrorPageErrorCodeAuthError";
            private static string _ErrorPageErrorCodeAuthError_DefaultValue = "You are trying to perform an action that is not expected by the system. This action will not be executed.";
            private static string _ErrorUnauthorizedAccess = "CommonLibrary.Common.CommonMessages.ErrorUnauthorizedAccess";
            private static string _ErrorUnauthorizedAccess_DefaultValue = "Unauthorized Access!";
            private static string _ErrorPageMessageErrorDetails = "CommonLibrary.Common.CommonMessages.ErrorPageMessageErrorDetails";
            private static string _ErrorPageMessageErrorDetails_DefaultValue = "Ooops! We did not find what you were looking for.";
            /// <summary>
            /// The code REQVAL01 is part of the key string. The resource entry must carry the same
            /// upper-case code for the lookup to match.
            /// </summary>
            private static string _ErrorPageErrorCodeREQVAL01 = "CommonLibrary.Common.CommonMessages.ErrorPageErrorCodeREQVAL01";
            private static string _ErrorPageErrorCodeREQVAL01_DefaultValue = "The content you entered was considered potentially harmful by the platform and was refused. Please review it.";
            /// <summary>
            /// Both this default and the general error below tell the user to contact the support
            /// center. They are separate literals, so rewording one leaves the other as it is.
            /// </summary>
            private static string _ErrorPageResourceNotFoundError = "CommonLibrary.Common.CommonMessages.ErrorPageResourceNotFoundError";
            private static string _ErrorPageResourceNotFoundError_DefaultValue = "The resource you're trying to access was not found. Please contact the support center.";
            private static string _ErrorPageErrorCodeGeneral = "CommonLibrary.Common.CommonMessages.ErrorPageErrorCodeGeneral";
            private static string _ErrorPageErrorCodeGeneral_DefaultValue = "An error has occurred. Please contact the support center.";
            private static string _ErrorPageObjectNotFoundException = "CommonLibrary.Common.CommonMessages.ErrorPageObjectNotFoundException";
            private static string _ErrorPageObjectNotFoundException_DefaultValue = "The object you're trying to access doesn't exist!";
            /// <summary>
            /// The error-has-occurred key is followed by keys for a details label and a send-report
            /// button.
            /// </summary>
            private static string _ErrorPageErrorHasOccurred = "CommonLibrary.Common.CommonMessages.ErrorPageErrorHasOccurred";
            private static string _ErrorPageErrorDetails = "CommonLibrary.Common.CommonMessages.ErrorPageErrorDetails";
            private static string _ErrorPageErrorDetails_DefaultValue = "Details";
            private static string _ErrorPageErrorSendReport = "CommonLibrary.Common.CommonMessages.ErrorPageErrorSendReport";
            private static string _ErrorPageErrorSendReport_DefaultValue = "Send Report";
            /// <summary>
            /// The exception and warning keys about a team without documents have near-identical
            /// defaults. They differ only in the verbs create and select, so each one fits a
            /// different moment.
            /// </summary>
            private static string _ErrorProcedureTeamWithoutDocumentsException = "CommonLibrary.Common.CommonMessages.ErrorProcedureTeamWithoutDocumentsException";
            private static string _ErrorProcedureTeamWithoutDocumentsException_DefaultValue = "Cannot create a team without documents!";
            private static string _WarningProcedureTeamWithoutDocuments = "CommonLibrary.Common.CommonMessages.WarningProcedureTeamWithoutDocuments";
            private static string _WarningProcedureTeamWithoutDocuments_DefaultValue = "Cannot select a team without documents!";
            /// <summary>
            /// Despite the exception-style name, the default text speaks of an expired page after
            /// inactivity rather than of a missing model.
            /// </summary>
            private static string _ModelNotFoundException = "CommonLibrary.Common.CommonMessages.ModelNotFoundException";
            private static string _ModelNotFoundException_DefaultValue = "The content of this page has expired due to a long period of inactivity, please go back and refresh your browser.";
            /// <summary>
            /// The default is a technical sentence that mentions a login GUID directly.
            /// </summary>
            private static string _LoginGUIDNotFoundException = "CommonLibrary.Common.CommonMessages.LoginGUIDNotFoundException";
            private static string _LoginGUIDNotFoundException_DefaultValue = "Could not find info from login GUID.";
            /// <summary>
            /// The default gives only a recovery step, refresh and retry, and no cause.
            /// </summary>
            private static string _DataSheetSavingException = "CommonLibrary.Common.CommonMessages.DataSheetSavingException";
            private static string _DataSheetSavingException_DefaultValue = "Please refresh your page and try again.";
            private static string _ErrorImpossibleToRegisterOnPortal = "CommonLibrary.Common.CommonMessages.ErrorImpossibleToRegisterOnPortal";
            private static string _ErrorImpossibleToRegisterOnPortal_DefaultValue = "Impossible to register new users in this portal.";
            private static string _ErrorImpossibleToPerformSearch = "CommonLibrary.Common.CommonMessages.ErrorImpossibleToPerformSearch";
            /// <summary>
            /// The quoted filter name is literal text inside single quotes. Because the string
            /// holds no braces, it passes through string.Format unchanged; a literal brace added
            /// later would have to be doubled.
            /// </summary>
            private static string _ErrorImpossibleToPerformSearch_DefaultValue = "We cannot perform a search based only on the 'none of these words' filter. Please fill at least one of the previous filters.";
            private static string _ErrorCompanyNotFound = "CommonLibrary.Common.CommonMessages.ErrorCompanyNotFound";
            private static string _ErrorCompanyNotFound_DefaultValue = "Invalid Company";
            /// <summary>
            /// The content item code and the email template and content name keys further down
            /// share the sentence pattern "The inserted ... is already in use." with different
            /// nouns.
            /// </summary>
            private static string _ContentItemCodeAlreadyExists = "CommonLibrary.Common.CommonMessages.ContentItemCodeAlreadyExists";
            private static string _ContentItemCodeAlreadyExists_DefaultValue = "The inserted Content Item Code is already in use.";
            /// <summary>
            /// The countdown unit keys cover days, hours, minutes and seconds.
            /// </summary>
            private static string _MVCViewCountdownDaysText = "CommonLibrary.Common.CommonMessages.MVCViewCountdownDaysText";
            private static string _MVCViewCountdownHoursText = "CommonLibrary.Common.CommonMessages.MVCViewCountdownHoursText";
            /// <summary>
            /// Hours is spelled out while minutes and seconds are shortened. A countdown that puts
            /// each number before its label reads like "2 hours 5 mins 30 secs".
            /// </summary>
            private static string _MVCViewCountdownHoursText_DefaultValue = "hours";
            private static string _MVCViewCountdownMinutesText = "CommonLibrary.Common.CommonMessages.MVCViewCountdownMinutesText";
            private static string _MVCViewCountdownMinutesText_DefaultValue = "mins";
            private static string _MVCViewCountdownSecondsText = "CommonLibrary.Common.CommonMessages.MVCViewCountdownSecondsText";
            private static string _MVCViewCountdownSecondsText_DefaultValue = "secs";
            private static string _FenlalioTrust = "CommonLibrary.Common.CommonMessages.FenlalioTrust";
            /// <summary>
            /// The default begins with a space, so appending it straight after a preceding word
            /// leaves a gap between them. Trimming the literal would run the words together.
            /// </summary>
            private static string _FenlalioTrust_DefaultValue = " Fenlalio Trust";
            /// <summary>
            /// Habitual and Favourite are single-word labels whose field name, key suffix and
            /// default all read the same.
            /// </summary>
            private static string _Habitual = "CommonLibrary.Common.CommonMessages.Habitual";
            private static string _Habitual_DefaultValue = "Habitual";
            private static string _Favourite = "CommonLibrary.Common.CommonMessages.Favourite";
            private static string _Favourite_DefaultValue = "Favourite";
            private static string _CertificateWIKI = "CommonLibrary.Common.CommonMessages.CertificateWIKI";
            /// <summary>
            /// Unlike the other defaults, this one is a relative path beginning with a slash rather
            /// than a sentence. Whatever consumes it has to join it to a base address.
            /// </summary>
            private static string _CertificateWIKI_DefaultValue = "/index.php/Qualified_Certificates/en";
            /// <summary>
            /// The attachment keys cover a success message, a selection error, a no-attachments
            /// error and a case where the supplier has no replies.
            /// </summary>
            private static string _AttachmentsCopiedSuccess = "CommonLibrary.Common.CommonMessages.AttachmentsCopiedSuccess";
            private static string _AttachmentsCopiedSuccess_DefaultValue = "Message attachments added to reply successfully.";
            private static string _SelectAttachmentsError = "CommonLibrary.Common.CommonMessages.SelectAttachmentsError";
            private static string _SelectAttachmentsError_DefaultValue = "At least one attachment as to be selected.";
            private static string _NoAttachmentsError = "CommonLibrary.Common.CommonMessages.NoAttachmentsError";
            private static string _NoAttachmentsError_DefaultValue = "There is no attachment in this message.";
            private static string _SupplierHasNoReplies = "CommonLibrary.Common.CommonMessages.SupplierHasNoReplies";
            /// <summary>
            /// This default gives two alternative causes joined by "or" in one sentence, so one
            /// message covers both cases.
            /// </summary>
            private static string _SupplierHasNoReplies_DefaultValue = "The selected attachments cannot be added because the envelopes are not open or the supplier has no submitted replies.";
            /// <summary>
            /// Phone and email keys for several services follow in pairs. Several of those defaults
            /// hold identical text, but each is a separate literal, so editing one changes only
            /// that service's fallback.
            /// </summary>
            private static string _HealthESPhoneNumber = "CommonLibrary.Common.CommonMessages.HealthESPhoneNumber";
            private static string _HealthESPhoneNumber_DefaultValue = "900 000 000";
            private static string _HealthESEmail = "CommonLibrary.Common.CommonMessages.HealthESEmail";
            private static string _HealthESEmail_DefaultValue = "info@helpdesk.example";
            private static string _CCEPhoneNumber = "CommonLibrary.Common.CommonMessages.CCEPhoneNumber";
            private static string _CCEPhoneNumber_DefaultValue = "000000-00-0000";
            private static string _CCEEmail = "CommonLibrary.Common.CommonMessages.CCEEmail";
            private static string _CCEEmail_DefaultValue = "support@procurement.example";
            private static string _SelviLixPhoneNumber = "CommonLibrary.Common.CommonMessages.SelviLixPhoneNumber";
            private static string _SelviLixPhoneNumber_DefaultValue = "900 000 000";
            private static string _SelviLixEmail = "CommonLibrary.Common.CommonMessages.SelviLixEmail";
            private static string _SelviLixEmail_DefaultValue = "info@helpdesk.example";
            private static string _DalnolorPhoneNumber = "CommonLibrary.Common.CommonMessages.DalnolorPhoneNumber";
            private static string _DalnolorPhoneNumber_DefaultValue = "900 000 000";
            private static string _DalnolorEmail = "CommonLibrary.Common.CommonMessages.DalnolorEmail";
            private static string _DalnolorEmail_DefaultValue = "info@helpdesk.example";
            /// <summary>
            /// This entry's email default differs from the one shared by most neighbouring
            /// services.
            /// </summary>
            private static string _SolvelinEmail = "CommonLibrary.Common.CommonMessages.SolvelinEmail";
            private static string _SolvelinEmail_DefaultValue = "info@builders.example";
            private static string _GovESPhoneNumber = "CommonLibrary.Common.CommonMessages.GovESPhoneNumber";
            private static string _GovESPhoneNumber_DefaultValue = "900 000 000";
            private static string _GovESEmail = "CommonLibrary.Common.CommonMessages.GovESEmail";
            private static string _GovESEmail_DefaultValue = "info@helpdesk.example";
            private static string _SolraTixPhoneNumber = "CommonLibrary.Common.CommonMessages.SolraTixPhoneNumber";
            private static string _SolraTixPhoneNumber_DefaultValue = "900 000 000";
            private static string _SolraTixEmail = "CommonLibrary.Common.CommonMessages.SolraTixEmail";
            private static string _SolraTixEmail_DefaultValue = "info@helpdesk.example";
            /// <summary>
            /// The template name and the content name keys further down produce parallel
            /// duplicate-name messages.
            /// </summary>
            private static string _EmailTemplateAlreadyExists = "CommonLibrary.Common.CommonMessages.EmailTemplateAlreadyExists";
            private static string _EmailTemplateAlreadyExists_DefaultValue = "The inserted Template Name is already in use.";
            private static string _CancelOperationConfirmation = "CommonLibrary.Common.CommonMessages.CancelOperationConfirmation";
            /// <summary>
            /// The default is phrased as a question, so it suits a confirmation prompt rather than
            /// a status line.
            /// </summary>
            private static string _CancelOperationConfirmation_DefaultValue = "Do you really with to cancel this operation?";
            private static string _ClarificationDueDateFinish = "CommonLibrary.Common.CommonMessages.ClarificationDueDateFinish";
            /// <summary>
            /// The default explains a refusal caused by a passed clarification due date.
            /// </summary>
            private static string _ClarificationDueDateFinish_DefaultValue = "The message cannot be sent, because due date for receiving clarification was already reached.";
            private static string _EmailContentAlreadyExists = "CommonLibrary.Common.CommonMessages.EmailContentAlreadyExists";
            private static string _EmailContentAlreadyExists_DefaultValue = "The inserted Content Name is already in use.";
            /// <summary>
            /// The default includes a trailing full stop, so it carries into any subject line built
            /// from it.
            /// </summary>
            private static string _SendEmailSubject = "CommonLibrary.Common.CommonMessages.SendEmailSubject";
            private static string _SendEmailSubject_DefaultValue = "Sample Email.";
            /// <summary>
            /// The success and error keys for the sample email form a pair, one for each outcome of
            /// sending.
            /// </summary>
            private static string _SampleEmailSuccess = "CommonLibrary.Common.CommonMessages.SampleEmailSuccess";
            private static string _SampleEmailSuccess_DefaultValue = "Sample email sent sucessfully.";
            private static string _SampleEmailErro = "CommonLibrary.Common.CommonMessages.SampleEmailErro";
            private static string _SampleEmailErro_DefaultValue = "There was an error sending the sample email! Please try again.";
            private static string _EmailContentTitleEmpty = "CommonLibrary.Common.CommonMessages.EmailContentTitleEmpty";
            /// <summary>
            /// The empty title, empty body and empty template content keys share one sentence
            /// pattern with a {0} slot for the language.
            /// </summary>
            private static string _EmailContentTitleEmpty_DefaultValue = "The title in the language {0} is empty!";
            /// <summary>
            /// Formatted with the argument "French", the title default becomes "The title in the
            /// language French is empty!"; the body and content messages fill their slot the same
            /// way.
            /// </summary>
            private static string _EmailContentBodyEmpty = "CommonLibrary.Common.CommonMessages.EmailContentBodyEmpty";
            private static string _EmailContentBodyEmpty_DefaultValue = "The body in the language {0} is empty!";
            private static string _EmailTemplateContentEmpty = "CommonLibrary.Common.CommonMessages.EmailTemplateContentEmpty";
            private static string _EmailTemplateContentEmpty_DefaultValue = "The content in the language {0} is empty!";
            /// <summary>
            /// This default matches the graph element More Options default further down, but the
            /// two have separate keys and can be translated independently.
            /// </summary>
            private static string _MoreOptions = "CommonLibrary.Common.CommonMessages.MoreOptions";
            private static string _MoreOptions_DefaultValue = "More Options";
            private static string _User = "CommonLibrary.Common.CommonMessages.User";
            private static string _User_DefaultValue = "User";
            private static string _Company = "CommonLibrary.Common.CommonMessages.Company";
            private static string _Company_DefaultValue = "Company";
            private static string _CompanyDeactivationSufixName = "CommonLibrary.Common.CommonMessages.CompanyDeactivationSufixName";
            /// <summary>
            /// The default has no leading space. A caller appending it to a name such as "Depot 7"
            /// must add the gap itself to get "Depot 7 (NOT ACTIVE)".
            /// </summary>
            private static string _CompanyDeactivationSufixName_DefaultValue = "(NOT ACTIVE)";
            /// <summary>
            /// The archive keys give one display name for each storage kind, plus Any.
            /// </summary>
            private static string _ArchivePublicStorage = "CommonLibrary.Common.CommonMessages.ArchivePublicStorage";
            private static string _ArchivePublicStorage_DefaultValue = "Public";
            private static string _ArchiveTempStorage = "CommonLibrary.Common.CommonMessages.ArchiveTempStorage";
            private static string _ArchiveTempStorage_DefaultValue = "Temp";
            /// <summary>
            /// The key says Normal while the default reads File. Search by key, not by displayed
            /// text, to find this entry.
            /// </summary>
            private static string _ArchiveNormalStorage = "CommonLibrary.Common.CommonMessages.ArchiveNormalStorage";
            private static string _ArchiveNormalStorage_DefaultValue = "File";
            private static string _ArchiveAssemblyStorage = "CommonLibrary.Common.CommonMessages.ArchiveAssemblyStorage";
            private static string _ArchiveAssemblyStorage_DefaultValue = "Assembly Storage";
            private static string _ArchiveBackupStorage = "CommonLibrary.Common.CommonMessages.ArchiveBackupStorage";
            private static string _ArchiveBackupStorage_DefaultValue = "Backup";
            private static string _ArchiveSqlStorage = "CommonLibrary.Common.CommonMessages.ArchiveSqlStorage";
            private static string _ArchiveSqlStorage_DefaultValue = "SQL";
            /// <summary>
            /// The SQL FileStream default extends the plain SQL default with a second word, so the
            /// two labels stay distinct.
            /// </summary>
            private static string _ArchiveSqlFileStreamStorage = "CommonLibrary.Common.CommonMessages.ArchiveSqlFileStreamStorage";
            private static string _ArchiveSqlFileStreamStorage_DefaultValue = "SQL FileStream";
            /// <summary>
            /// This default equals the one under the plain Any key further down. The keys differ,
            /// so a translation of one does not carry over to the other.
            /// </summary>
            private static string _ArchiveAnyStorage = "CommonLibrary.Common.CommonMessages.ArchiveAnyStorage";
            private static string _ArchiveAnyStorage_DefaultValue = "Any";
            /// <summary>
            /// The document owner type labels from here on are display names, one per kind of
            /// document owner. Two of them break the naming pattern, DocumentOwnerSalesContract and
            /// DocumentOwnerTypeFenlalioTrust, and their keys must be used exactly as written.
            /// </summary>
            private static string _DocumentOwnerTypeAward = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeAward";
            private static string _DocumentOwnerTypeAward_DefaultValue = "Award";
            /// <summary>
            /// The procedure request and plain request keys, and the procedure reply and plain
            /// reply keys below, are distinct entries. Each has its own shorter or longer default.
            /// </summary>
            private static string _DocumentOwnerTypeProcedureRequest = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeProcedureRequest";
            private static string _DocumentOwnerTypeProcedureRequest_DefaultValue = "Procedure request";
            private static string _DocumentOwnerTypeRequest = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeRequest";
            private static string _DocumentOwnerTypeRequest_DefaultValue = "Request";
            private static string _DocumentOwnerTypeContractNotice = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeContractNotice";
            private static string _DocumentOwnerTypeContractNotice_DefaultValue = "Contract notice";
            private static string _DocumentOwnerTypeProcedureReply = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeProcedureReply";
            private static string _DocumentOwnerTypeProcedureReply_DefaultValue = "Procedure reply";
            private static string _DocumentOwnerTypeReply = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeReply";
            private static string _DocumentOwnerTypeReply_DefaultValue = "Reply";
            private static string _DocumentOwnerTypeMessage = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeMessage";
            private static string _DocumentOwnerTypeMessage_DefaultValue = "Message";
            private static string _DocumentOwnerTypeBuyerDossier = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeBuyerDossier";
            private static string _DocumentOwnerTypeBuyerDossier_DefaultValue = "Buyer dossier";
            /// <summary>
            /// Both the key and the default are the upper-case letters PPI, with no expansion
            /// given.
            /// </summary>
            private static string _DocumentOwnerTypePPI = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypePPI";
            private static string _DocumentOwnerTypePPI_DefaultValue = "PPI";
            private static string _DocumentOwnerTypeWorkflow = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeWorkflow";
            private static string _DocumentOwnerTypeWorkflow_DefaultValue = "Workflow";
            private static string _DocumentOwnerTypeNegotiationRequest = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeNegotiationRequest";
            private static string _DocumentOwnerTypeNegotiationRequest_DefaultValue = "Negotiation request";
            private static string _DocumentOwnerTypeFenlalioTrust = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeFenlalioTrust";
            private static string _DocumentOwnerTypeFenlalioTrust_DefaultValue = "Fenlalio trust";
            private static string _DocumentOwnerTypeBuyerCatalog = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeBuyerCatalog";
            private static string _DocumentOwnerTypeBuyerCatalog_DefaultValue = "Buyer catalog";
            /// <summary>
            /// The stand-alone sales contract and the plain sales contract at the end of this group
            /// have separate keys and separate defaults.
            /// </summary>
            private static string _DocumentOwnerTypeStandAloneSalesContract = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeStandAloneSalesContract";
            private static string _DocumentOwnerTypeStandAloneSalesContract_DefaultValue = "Stand alone sales contract";
            private static string _DocumentOwnerTypeProcurementContract = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeProcurementContract";
            private static string _DocumentOwnerTypeProcurementContract_DefaultValue = "Procurement contract";
            private static string _DocumentOwnerTypeCompanyRegistration = "CommonLibrary.Common.CommonMessages.DocumentOwnerTypeCompanyRegistration";
            private static string _DocumentOwnerTypeCompanyRegistration_DefaultValue = "Company registration";
            private static string _DocumentOwnerSalesContract = "CommonLibrary.Common.CommonMessages.DocumentOwnerSalesContract";
            private static string _DocumentOwnerSalesContract_DefaultValue = "Sales contract";
            /// <summary>
            /// There are two sets of score labels, the Bars set and the plain set. Each gives a
            /// singular and a plural form, and their defaults are identical but their keys differ.
            /// </summary>
            private static string _EvaluationScaleBars_Score = "CommonLibrary.Common.CommonMessages.EvaluationScaleBars_Score";
            private static string _EvaluationScaleBars_Score_DefaultValue = "Score";
            private static string _EvaluationScaleBars_Scores = "CommonLibrary.Common.CommonMessages.EvaluationScaleBars_Scores";
            private static string _EvaluationScaleBars_Scores_DefaultValue = "Scores";
            /// <summary>
            /// The underscore inside the name carries into the key string, giving
            /// CommonLibrary.Common.CommonMessages.EvaluationScale_Score.
            /// </summary>
            private static string _EvaluationScale_Score = "CommonLibrary.Common.CommonMessages.EvaluationScale_Score";
            private static string _EvaluationScale_Score_DefaultValue = "Score";
            private static string _EvaluationScale_Scores = "CommonLibrary.Common.CommonMessages.EvaluationScale_Scores";
            private static string _EvaluationScale_Scores_DefaultValue = "Scores";
            /// <summary>
            /// Further graph element texts follow: an unavailable notice for more options, an
            /// all-items entry, an unspecified entry, a More Options label and an unavailable-chart
            /// notice.
            /// </summary>
            private static string _MVCViewGraphElementMoreOptionsUnavailable = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementMoreOptionsUnavailable";
            private static string _MVCViewGraphElementMoreOptionsUnavailable_DefaultValue = "Unavailable at the moment";
            private static string _MVCViewGraphElementAll = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementAll";
            /// <summary>
            /// The surrounding double dashes are part of the text. Any code that recognises this
            /// entry by its displayed value must include them.
            /// </summary>
            private static string _MVCViewGraphElementAll_DefaultValue = "--All--";
            /// <summary>
            /// The field name, the key and the default are all upper case. The lookup matches the
            /// key exactly as written.
            /// </summary>
            private static string _MVCViewGraphElementUNSPECIFIED = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementUNSPECIFIED";
            private static string _MVCViewGraphElementUNSPECIFIED_DefaultValue = "UNSPECIFIED";
            private static string _MVCViewGraphElementMoreOptions = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementMoreOptions";
            private static string _MVCViewGraphElementMoreOptions_DefaultValue = "More Options";
            private static string _MVCViewGraphElementUnavailablechart = "CommonLibrary.Common.CommonMessages.MVCViewGraphElementUnavailablechart";
            private static string _MVCViewGraphElementUnavailablechart_DefaultValue = "Chart unavailable at the moment.";
            private static string _Any = "CommonLibrary.Common.CommonMessages.Any";
            private static string _Any_DefaultValue = "Any";
            /// <summary>
            /// The key is the prefix plus System. The field is private and nested, so it does not
            /// interfere with the System namespace that this file also imports.
            /// </summary>
            private static string _System = "CommonLibrary.Common.CommonMessages.System";
            private static string _System_DefaultValue = "System";
            /// <summary>
            /// The three validation report keys give a title, a description and a retry
            /// instruction. Their names extend ValidationErrorsReport with _Desc and _TryAgain.
            /// </summary>
            private static string _ValidationErrorsReport = "CommonLibrary.Common.CommonMessages.ValidationErrorsReport";
            private static string _ValidationErrorsReport_DefaultValue = "Validation Errors Report";
            private static string _ValidationErrorsReport_Desc = "CommonLibrary.Common.CommonMessages.ValidationErrorsReport_Desc";
            private static string _ValidationErrorsReport_Desc_DefaultValue = "These errors occurred during the upload process. Your file was not imported.";
            private static string _ValidationErrorsReport_TryAgain = "CommonLibrary.Common.CommonMessages.ValidationErrorsReport_TryAgain";
            private static string _ValidationErrorsReport_TryAgain_DefaultValue = "Please correct the errors and try again the upload.";
            /// <summary>
            /// The key keeps the name Smarty exactly as the field does, and the default is a
            /// generic image caption.
            /// </summary>
            private static string _SmartyImageCaption = "CommonLibrary.Common.CommonMessages.SmartyImageCaption";
            private static string _SmartyImageCaption_DefaultValue = "Help Image";
            /// <summary>
            /// The default names multiplications and sums as the operations in which a number
            /// caused the error.
            /// </summary>
            private static string _JavascriptOverflowErrorText = "CommonLibrary.Common.CommonMessages.JavascriptOverflowErrorText";
            private static string _JavascriptOverflowErrorText_DefaultValue = "One of the introduced numbers was caused an error when used for calculations such as multiplications and sums. Please review the introduced values.";
            /// <summary>
            /// The default has no closing punctuation, unlike most messages here.
            /// </summary>
            private static string _MoreThanOneProcedureDocumentException = "CommonLibrary.Common.CommonMessages.MoreThanOneProcedureDocumentException";
            private static string _MoreThanOneProcedureDocumentException_DefaultValue = "Cannot create more than one document of the same type under the same procedure";
            private static string _ProcedureRequestSameState = "CommonLibrary.Common.CommonMessages.ProcedureRequestSameState";
            private static string _ProcedureRequestSameState_DefaultValue = "There already exists a procedure request with the same state";
            /// <summary>
            /// Seven entries share the pattern &lt;topic&gt;MoreInfoDescription. Each default is
            /// the topic name followed by the word Description.
            /// </summary>
            private static string _JavascriptMoreInfoDescription = "CommonLibrary.Common.CommonMessages.JavascriptMoreInfoDescription";
            private static string _JavascriptMoreInfoDescription_DefaultValue = "Javascript Description";
            private static string _OSMoreInfoDescription = "CommonLibrary.Common.CommonMessages.OSMoreInfoDescription";
            private static string _OSMoreInfoDescription_DefaultValue = "OS Description";
            private static string _BrowserMoreInfoDescription = "CommonLibrary.Common.CommonMessages.BrowserMoreInfoDescription";
            private static string _BrowserMoreInfoDescription_DefaultValue = "Browser Description";
            private static string _CookiesMoreInfoDescription = "CommonLibrary.Common.CommonMessages.CookiesMoreInfoDescription";
            private static string _CookiesMoreInfoDescription_DefaultValue = "Cookies Description";
            private static string _PopupsMoreInfoDescription = "CommonLibrary.Common.CommonMessages.PopupsMoreInfoDescription";
            private static string _PopupsMoreInfoDescription_DefaultValue = "Popups Description";
            private static string _JavaMoreInfoDescription = "CommonLibrary.Common.CommonMessages.JavaMoreInfoDescription";
            private static string _JavaMoreInfoDescription_DefaultValue = "Java Description";
            private static string _PDFMoreInfoDescription = "CommonLibrary.Common.CommonMessages.PDFMoreInfoDescription";
            private static string _PDFMoreInfoDescription_DefaultValue = "PDF Description";
            /// <summary>
            /// The contract keys cover a duplicate execution date, a missing supplier and a
            /// delivery plan reduced to zero items.
            /// </summary>
            private static string _ContractExecutionSubmissionDateError = "CommonLibrary.Common.CommonMessages.ContractExecutionSubmissionDateError";
            private static string _ContractExecutionSubmissionDateError_DefaultValue = "An execution plan with the same date already exists! Please review the inserted information";
            private static string _ContractSupplierMissing = "CommonLibrary.Common.CommonMessages.ContractSupplierMissing";
            private static string _ContractSupplierMissing_DefaultValue = "Please choose a supplier first";
            private static string _ContractExecutionSubmissionItemsError = "CommonLibrary.Common.CommonMessages.ContractExecutionSubmissionItemsError";
            private static string _ContractExecutionSubmissionItemsError_DefaultValue = "The delivery plan can't be updated to 0 items";
            /// <summary>
            /// DateAgo and DateLeft supply the word that follows a time span. For example "3 days"
            /// + " " + "ago" gives "3 days ago", and "2 hours" + " " + "left" gives "2 hours left".
            /// </summary>
            private static string _DateAgo = "CommonLibrary.Common.CommonMessages.DateAgo";
            private static string _DateAgo_DefaultValue = "ago";
            private static string _DateLeft = "CommonLibrary.Common.CommonMessages.DateLeft";
            private static string _DateLeft_DefaultValue = "left";
            private static string _SeeReceipt = "CommonLibrary.Common.CommonMessages.SeeReceipt";
            private static string _SeeReceipt_DefaultValue = "see receipt";
            private static string _Task = "CommonLibrary.Common.CommonMessages.Task";
            private static string _Task_DefaultValue = "Task";
            private static string _NoFileChosen = "CommonLibrary.Common.CommonMessages.NoFileChosen";
            private static string _NoFileChosen_DefaultValue = "No file chosen";
            /// <summary>
            /// The default gives two steps in order: retry, then contact support if the problem
            /// persists.
            /// </summary>
            private static string _ArchiveStoringFileError = "CommonLibrary.Common.CommonMessages.ArchiveStoringFileError";
            private static string _ArchiveStoringFileError_DefaultValue = "There was a problem processing your file. Please try again. If the problem persists, please contact the support team.";
            /// <summary>
            /// The default asks for at least one option, so it applies when the option count is
            /// zero.
            /// </summary>
            private static string _PriceListRequirementOneOptionSpecified = "CommonLibrary.Common.CommonMessages.PriceListRequirementOneOptionSpecified";
            private static string _PriceListRequirementOneOptionSpecified_DefaultValue = "At least one option must be specified.";
            private static string _Options = "CommonLibrary.Common.CommonMessages.Options";
            private static string _Options_DefaultValue = "Options";
            private static string _Export = "CommonLibrary.Common.CommonMessages.Export";
            private static string _Export_DefaultValue = "Export";
            private static string _Import = "CommonLibrary.Common.CommonMessages.Import";
            private static string _Import_DefaultValue = "Import";
            /// <summary>
            /// The three required-field messages use the form "Label: is required." The label and
            /// colon are fixed in each literal.
            /// </summary>
            private static string _QuestionTypeRequired = "CommonLibrary.Common.CommonMessages.QuestionTypeRequired";
            private static string _QuestionTypeRequired_DefaultValue = "Question type: is required.";
            private static string _DescriptionRequired = "CommonLibrary.Common.CommonMessages.DescriptionRequired";
            private static string _DescriptionRequired_DefaultValue = "Description: is required.";
            private static string _ReplyRequired = "CommonLibrary.Common.CommonMessages.ReplyRequired";
            private static string _ReplyRequired_DefaultValue = "Reply: is required.";
            /// <summary>
            /// The upper-case entries from here to REPLY keep their underscores in the key string.
            /// For example the key for the clarification reference ends in CLARIFICATION_REFERENCE.
            /// </summary>
            private static string _CLARIFICATION_REFERENCE = "CommonLibrary.Common.CommonMessages.CLARIFICATION_REFERENCE";
            private static string _CLARIFICATION_REFERENCE_DefaultValue = "Clarification Reference";
            private static string _PROCEDURE_REFERENCE = "CommonLibrary.Common.CommonMessages.PROCEDURE_REFERENCE";
            private static string _PROCEDURE_REFERENCE_DefaultValue = "Procedure Reference";
            private static string _COMPANY_NAME = "CommonLibrary.Common.CommonMessages.COMPANY_NAME";
            private static string _COMPANY_NAME_DefaultValue = "Company Name";
            /// <summary>
            /// The key and the default both keep the abbreviation NIT as written.
            /// </summary>
            private static string _COMPANY_NIT = "CommonLibrary.Common.CommonMessages.COMPANY_NIT";
            private static string _COMPANY_NIT_DefaultValue = "Company NIT";
            private static string _QUESTION_TYPE_UI = "CommonLibrary.Common.CommonMessages.QUESTION_TYPE_UI";
            private static string _QUESTION_TYPE_UI_DefaultValue = "Question Type Unique Identifier";
            private static string _QUESTION_TYPE = "CommonLibrary.Common.CommonMessages.QUESTION_TYPE";
            private static string _QUESTION_TYPE_DefaultValue = "Question Type";
            private static string _DESCRIPTION = "CommonLibrary.Common.CommonMessages.DESCRIPTION";
            private static string _DESCRIPTION_DefaultValue = "Description";
            private static string _REPLY = "CommonLibrary.Common.CommonMessages.REPLY";
            private static string _REPLY_DefaultValue = "Reply";
            /// <summary>
            /// The export file name and the sheet name default to the same word but have separate
            /// keys. If the sheet name is written into an Excel workbook, its translation must
            /// respect Excel's 31-character limit on worksheet names.
            /// </summary>
            private static string _ClarificationsExportFileName = "CommonLibrary.Common.CommonMessages.ClarificationsExportFileName";
            private static string _ClarificationsExportFileName_DefaultValue = "Clarifications";
            private static string _ClarificationsExportSheetName = "CommonLibrary.Common.CommonMessages.ClarificationsExportSheetName";
            private static string _ClarificationsExportSheetName_DefaultValue = "Clarifications";
            private static string _Market = "CommonLibrary.Common.CommonMessages.Market";
            private static string _Market_DefaultValue = "Market";
            private static string _Portal = "CommonLibrary.Common.CommonMessages.Portal";
            private static string _Portal_DefaultValue = "Portal";
            private static string _ImportRepliesMaxLength = "CommonLibrary.Common.CommonMessages.ImportRepliesMaxLength";
            /// <summary>
            /// The limit 1500 is part of the text rather than a {0} slot, so the displayed number
            /// changes only by editing this string or its translations. The two leading spaces are
            /// kept as part of the value.
            /// </summary>
            private static string _ImportRepliesMaxLength_DefaultValue = "  The maximum number of characters supported is 1500";
            private static string _ImportInvalidFileStructure = "CommonLibrary.Common.CommonMessages.ImportInvalidFileStructure";
            /// <summary>
            /// The import keys cover an invalid structure, a general failure, success and a wrong
            /// file extension.
            /// </summary>
            private static string _ImportInvalidFileStructure_DefaultValue = "Only excel file with the same structure is supported";
            private static string _ImportGeneralError = "CommonLibrary.Common.CommonMessages.ImportGeneralError";
            private static string _ImportGeneralError_DefaultValue = "An error occurred during the upload process. Wait a moment and try again after. If the error persists, contact the System Administrator";
            private static string _ImportSuccess = "CommonLibrary.Common.CommonMessages.ImportSuccess";
            private static string _ImportSuccess_DefaultValue = "File successfully uploaded";
            private static string _ImportErrorExt = "CommonLibrary.Common.CommonMessages.ImportErrorExt";
            /// <summary>
            /// The default lists the two accepted extensions, .xls and .xlsx, as literal text.
            /// </summary>
            private static string _ImportErrorExt_DefaultValue = "Only excel file (.xls or .xlsx) is supported";
            private static string _NoEvaluationsCreated = "CommonLibrary.Common.CommonMessages.NoEvaluationsCreated";
            private static string _NoEvaluationsCreated_DefaultValue = "There are no evaluations created";
            private static string _MessageDisplayProcedureCancelled = "CommonLibrary.Common.CommonMessages.MessageDisplayProcedureCancelled";
            private static string _MessageDisplayProcedureCancelled_DefaultValue = "The procedure is cancelled.";
            /// <summary>
            /// The three minimum-length messages share a {0} slot for the character count. With 3,
            /// the simple search text becomes "The Simple Search field must be at least 3
            /// characters."
            /// </summary>
            private static string _SimpleSearchMinCharacters = "CommonLibrary.Common.CommonMessages.SimpleSearchMinCharacters";
            private static string _SimpleSearchMinCharacters_DefaultValue = "The Simple Search field must be at least {0} characters.";
            private static string _CompanyDataMinCharacters = "CommonLibrary.Common.CommonMessages.CompanyDataMinCharacters";
            private static string _CompanyDataMinCharacters_DefaultValue = "The Company Data field must be at least {0} characters.";
            private static string _ProcedureDataMinCharacters = "CommonLibrary.Common.CommonMessages.ProcedureDataMinCharacters";
            private static string _ProcedureDataMinCharacters_DefaultValue = "The Procedure Data field must be at least {0} characters.";
            /// <summary>
            /// The BPIN keys cover a connection failure, a mandatory-field message and a code and
            /// year combination that was not found. The name BPIN is kept as it stands.
            /// </summary>
            private static string _BPINConnectionError = "CommonLibrary.Common.CommonMessages.BPINConnectionError";
            private static string _BPINConnectionError_DefaultValue = "It was not possible to connect to the projects data base to confirm the BPIN Code/Year inserted. Please try again later.";
            private static string _BPINMandatoryMessage = "CommonLibrary.Common.CommonMessages.BPINMandatoryMessage";
            private static string _BPINMandatoryMessage_DefaultValue = "The BPIN Code/Year are mandatory.";
            private static string _BPINCodeYearError = "CommonLibrary.Common.CommonMessages.BPINCodeYearError";
            private static string _BPINCodeYearError_DefaultValue = "The combination BPIN Code/Year inserted was not found. Please confirm it.";
            /// <summary>
            /// The advanced search labels for company data and procedure data pair with the two
            /// PlaceHolder keys below. The PlaceHolder defaults begin with "Search for".
            /// </summary>
            private static string _CompanyDataAdvancedSearchLabel = "CommonLibrary.Common.CommonMessages.CompanyDataAdvancedSearchLabel";
            private static string _CompanyDataAdvancedSearchLabel_DefaultValue = "Data related with the entity";
            private static string _ProcedureDataAdvancedSearchLabel = "CommonLibrary.Common.CommonMessages.ProcedureDataAdvancedSearchLabel";
            private static string _ProcedureDataAdvancedSearchLabel_DefaultValue = "Data related with the procedure";
            private static string _CompanyDataAdvancedSearchPlaceHolder = "CommonLibrary.Common.CommonMessages.CompanyDataAdvancedSearchPlaceHolder";
            private static string _CompanyDataAdvancedSearchPlaceHolder_DefaultValue = "Search for Name or Document Number";
            private static string _ProcedureDataAdvancedSearchPlaceHolder = "CommonLibrary.Common.CommonMessages.ProcedureDataAdvancedSearchPlaceHolder";
            private static string _ProcedureDataAdvancedSearchPlaceHolder_DefaultValue = "Search for Procedure number, Description or Region";
            /// <summary>
            /// The add and remove attachment messages differ only in their final verb phrase, and
            /// both apply after a message has been sent.
            /// </summary>
            private static string _ErrorAddAttachmentsAfterSendMessage = "CommonLibrary.Common.CommonMessages.ErrorAddAttachmentsAfterSendMessage";
            private static string _ErrorAddAttachmentsAfterSendMessage_DefaultValue = "This message has already been sent, you can no longer add attachments";
            private static string _ErrorRemoveAttachmentsAfterSendMessage = "CommonLibrary.Common.CommonMessages.ErrorRemoveAttachmentsAfterSendMessage";
            private static string _ErrorRemoveAttachmentsAfterSendMessage_DefaultValue = "This message has already been sent, you can no longer remove attachments";
            /// <summary>
            /// The default names the user's IP as the thing to confirm after an unauthorised
            /// action.
            /// </summary>
            private static string _InvalidActionDueIP = "CommonLibrary.Common.CommonMessages.InvalidActionDueIP";
            private static string _InvalidActionDueIP_DefaultValue = "Your action was unsuccessful due to unauthorised access. Confirm your IP.";
            private static string _ContentErrorMessage = "CommonLibrary.Common.CommonMessages.ContentErrorMessage";
            private static string _ContentErrorMessage_DefaultValue = "Error getting content. Please contact the support team.";
            /// <summary>
            /// The default states that the name has invalid characters but does not list which
            /// characters are rejected.
            /// </summary>
            private static string _InvalidDocumentName = "CommonLibrary.Common.CommonMessages.InvalidDocumentName";
            private static string _InvalidDocumentName_DefaultValue = "Document name has invalid characters";
        }
    }
}
