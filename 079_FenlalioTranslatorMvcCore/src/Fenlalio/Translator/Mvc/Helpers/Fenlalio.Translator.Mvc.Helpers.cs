/*
 * Pairs translation lookup keys with English fallback sentences and wraps such pairs into objects
 * that carry both. Inside Messages each sentence is two private static strings: _Name holds the
 * key and _Name_DefaultValue holds the default text, which often has numbered slots such as {0}.
 * In MvcResources each public property builds a new TranslatorValueWrapper on every read. It puts
 * the key in ScreenCode, SentenceTypeDataContract.Unclassified in ScopeCode, and the default text,
 * wrapped in a StringValueWrapper, in DefaultValue. The static strings are the only state here,
 * and since they are assigned in their initializers, no call order is needed before a property is
 * read.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Helpers
{
    public static partial class TranslatorSentences
    {
        public static partial class Messages
        {
            //Fenlalio.Translator.Core.Messages.SetXAsYourFavoriteLanguage
            private static string _SetXAsYourFavoriteLanguage = "Translator.Core.Messages.SetXAsYourFavoriteLanguage";
            /// <summary>
            /// Each key string drops the leading "Fenlalio." shown in the comment above it. The
            /// text has one slot, so string.Format with "French" yields "Set 'French' as your
            /// favorite language.", with the quotes coming from the text itself.
            /// </summary>
            private static string _SetXAsYourFavoriteLanguage_DefaultValue = "Set '{0}' as your favorite language.";
            
            
            //Fenlalio.Translator.Core.Messages.BuyerCatalogDueDateRenewGreaterStartDateValidation
            private static string _BuyerCatalogDueDateRenewGreaterStartDateValidation = "Translator.Core.Messages.BuyerCatalogDueDateRenewGreaterStartDateValidation";
            /// <summary>
            /// This sentence has no {n} slot, so it is fixed. If it is passed through string.Format
            /// with arguments, those arguments are ignored and the text comes back unchanged.
            /// </summary>
            private static string _BuyerCatalogDueDateRenewGreaterStartDateValidation_DefaultValue = "Due Date for contract renewal has to be greater than Start Date.";
            
            
            //Fenlalio.Translator.Core.Messages.BuyerCatalogDueDateRenewLowerEndDateValidation
            private static string _BuyerCatalogDueDateRenewLowerEndDateValidation = "Translator.Core.Messages.BuyerCatalogDueDateRenewLowerEndDateValidation";
            /// <summary>
            /// This and the previous sentence together require the renewal due date to lie after
            /// the start date and before the end date. Which of the two applies is decided by
            /// whoever picks the key, not by the text.
            /// </summary>
            private static string _BuyerCatalogDueDateRenewLowerEndDateValidation_DefaultValue = "Due Date for contract renewal has to be lower than End Date.";
            
            
            //Fenlalio.Translator.Core.Messages.BuyerCatalogEndDateGreaterStartDateValidation
            private static string _BuyerCatalogEndDateGreaterStartDateValidation = "Translator.Core.Messages.BuyerCatalogEndDateGreaterStartDateValidation";
            /// <summary>
            /// Like the two renewal sentences before it, this holds no slot. Only the key tells the
            /// three date-ordering messages apart.
            /// </summary>
            private static string _BuyerCatalogEndDateGreaterStartDateValidation_DefaultValue = "End Date has to be greater than Start Date.";
            
            
            //Fenlalio.Translator.Core.Messages.BuyerDossierSelectOneSupplierDocuments
            private static string _BuyerDossierSelectOneSupplierDocuments = "Translator.Core.Messages.BuyerDossierSelectOneSupplierDocuments";
            /// <summary>
            /// This is a plain prompt with no slot. Its wording refers to sending documents to
            /// selected companies.
            /// </summary>
            private static string _BuyerDossierSelectOneSupplierDocuments_DefaultValue = "Please select at least a company to send the documents.";
            
            
            //Fenlalio.Translator.Core.Messages.BuyerDossierSelectOneSupplierMessage
            private static string _BuyerDossierSelectOneSupplierMessage = "Translator.Core.Messages.BuyerDossierSelectOneSupplierMessage";
            /// <summary>
            /// This differs from the documents variant only in what is being sent. Keeping separate
            /// keys lets each translation be worded on its own.
            /// </summary>
            private static string _BuyerDossierSelectOneSupplierMessage_DefaultValue = "Please select at least a company to send an message.";
            
            
            //Fenlalio.Translator.Core.Messages.CannotCreateClarificationsAfterDueDate
            private static string _CannotCreateClarificationsAfterDueDate = "Translator.Core.Messages.CannotCreateClarificationsAfterDueDate";
            /// <summary>
            /// {0} receives the due date as an already formatted value, so any date layout comes
            /// from the caller. Passing "X" gives "Cannot create a clarification after due date:
            /// X."
            /// </summary>
            private static string _CannotCreateClarificationsAfterDueDate_DefaultValue = "Cannot create a clarification after due date: {0}.";
            
            
            //Fenlalio.Translator.Core.Messages.CannotCreateErrorsAndOmissionsAfterDueDate
            private static string _CannotCreateErrorsAndOmissionsAfterDueDate = "Translator.Core.Messages.CannotCreateErrorsAndOmissionsAfterDueDate";
            /// <summary>
            /// This has the same one-slot layout as the clarification sentence: the due date goes
            /// into {0} and a period closes the text.
            /// </summary>
            private static string _CannotCreateErrorsAndOmissionsAfterDueDate_DefaultValue = "Cannot create errors and omissions after due date: {0}.";
            
            
            //Fenlalio.Translator.Core.Messages.CannotCreateObjectionsAfterDueDate
            private static string _CannotCreateObjectionsAfterDueDate = "Translator.Core.Messages.CannotCreateObjectionsAfterDueDate";
            /// <summary>
            /// This is the third of the after-due-date refusals. Its single slot again takes the
            /// due date as text.
            /// </summary>
            private static string _CannotCreateObjectionsAfterDueDate_DefaultValue = "Cannot create objections after due date: {0}.";
            
            
            //Fenlalio.Translator.Core.Messages.CompanyAlreadyExistsErrorMessage
            private static string _CompanyAlreadyExistsErrorMessage = "Translator.Core.Messages.CompanyAlreadyExistsErrorMessage";
            /// <summary>
            /// {0} follows "in", so it names the place the registration is checked against. Passing
            /// "Spain" gives "...Name and/or VAT in Spain."
            /// </summary>
            private static string _CompanyAlreadyExistsErrorMessage_DefaultValue = "There is already a company registered with the given Name and/or VAT in {0}.";
            
            
            //Fenlalio.Translator.Core.Messages.CompanySwitchConfirmation
            private static string _CompanySwitchConfirmation = "Translator.Core.Messages.CompanySwitchConfirmation";
            /// <summary>
            /// This is a yes/no confirmation with no slot. Its answer is handled by whatever
            /// displays it.
            /// </summary>
            private static string _CompanySwitchConfirmation_DefaultValue = "Are you sure you want to change company?";
            
            
            //Fenlalio.Translator.Core.Messages.ConfirmDeleteFolder
            private static string _ConfirmDeleteFolder = "Translator.Core.Messages.ConfirmDeleteFolder";
            /// <summary>
            /// Unlike the favorite-language text, the slot has no quotes around it. "Reports" gives
            /// "Are you sure you want to delete folder Reports?"
            /// </summary>
            private static string _ConfirmDeleteFolder_DefaultValue = "Are you sure you want to delete folder {0}?";
            
            
            //Fenlalio.Translator.Core.Messages.ConfirmDeleteEmailTemplate
            private static string _ConfirmDeleteEmailTemplate = "Translator.Core.Messages.ConfirmDeleteEmailTemplate";
            /// <summary>
            /// The "(s)" wording covers one or many selected templates, so no count argument is
            /// needed.
            /// </summary>
            private static string _ConfirmDeleteEmailTemplate_DefaultValue = "Are you sure you want to remove the selected Template(s)?";
            
            
            //Fenlalio.Translator.Core.Messages.ConfirmDeleteEmailContent
            private static string _ConfirmDeleteEmailContent = "Translator.Core.Messages.ConfirmDeleteEmailContent";
            /// <summary>
            /// This mirrors the template confirmation for content items. It is also count-free.
            /// </summary>
            private static string _ConfirmDeleteEmailContent_DefaultValue = "Are you sure you want to remove the selected Content(s)?";
            
            
            //Fenlalio.Translator.Core.Messages.DeleteEmailTemplateErrorMessage
            private static string _DeleteEmailTemplateErrorMessage = "Translator.Core.Messages.DeleteEmailTemplateErrorMessage";
            /// <summary>
            /// This is a fixed sentence with no slot. It names no particular template, so the same
            /// text serves whichever selection failed.
            /// </summary>
            private static string _DeleteEmailTemplateErrorMessage_DefaultValue = "We're unable to delete the selected templated since it has a template or an alert group associated.";
            
            
            //Fenlalio.Translator.Core.Messages.ContractNoticeInterestConfirmed
            private static string _ContractNoticeInterestConfirmed = "Translator.Core.Messages.ContractNoticeInterestConfirmed";
            /// <summary>
            /// This and the next sentence confirm opposite answers to a contract notice. Neither
            /// takes an argument.
            /// </summary>
            private static string _ContractNoticeInterestConfirmed_DefaultValue = "Interest successfully confirmed!";
            
            
            //Fenlalio.Translator.Core.Messages.ContractNoticeNoInterestConfirmed
            private static string _ContractNoticeNoInterestConfirmed = "Translator.Core.Messages.ContractNoticeNoInterestConfirmed";
            /// <summary>
            /// This is the counterpart of the interest confirmation above. It is a fixed text with
            /// an exclamation mark.
            /// </summary>
            private static string _ContractNoticeNoInterestConfirmed_DefaultValue = "No interest successfully confirmed!";
            
            
            //Fenlalio.Translator.Core.Messages.CountryFiscalIdMandatory
            private static string _CountryFiscalIdMandatory = "Translator.Core.Messages.CountryFiscalIdMandatory";
            /// <summary>
            /// This and the next sentence differ in whether a company name may stand in for the
            /// fiscal ID. Choosing between them is done by key, not by the text.
            /// </summary>
            private static string _CountryFiscalIdMandatory_DefaultValue = "Country and Fical ID are mandatory";
            
            
            //Fenlalio.Translator.Core.Messages.CountryFiscalIdNameMandatory
            private static string _CountryFiscalIdNameMandatory = "Translator.Core.Messages.CountryFiscalIdNameMandatory";
            /// <summary>
            /// This allows either a Fiscal ID or a Company Name together with the country, as the
            /// slash in the text shows. It has no slot.
            /// </summary>
            private static string _CountryFiscalIdNameMandatory_DefaultValue = "Country and Fiscal ID/Company Name field are mandatory.";
            
            
            //Fenlalio.Translator.Core.Messages.CreatedFolder
            private static string _CreatedFolder = "Translator.Core.Messages.CreatedFolder";
            /// <summary>
            /// "Archive" gives "Folder Archive created."
            /// </summary>
            private static string _CreatedFolder_DefaultValue = "Folder {0} created.";
            
            
            //Fenlalio.Translator.Core.Messages.CriteriaAtLeastOneChildDefined
            private static string _CriteriaAtLeastOneChildDefined = "Translator.Core.Messages.CriteriaAtLeastOneChildDefined";
            /// <summary>
            /// {0} is glued to "Evaluation" with no space, so the caller supplies any separator.
            /// "Lot 2 - " gives "Lot 2 - Evaluation criteria must...", and an empty string gives
            /// the bare sentence.
            /// </summary>
            private static string _CriteriaAtLeastOneChildDefined_DefaultValue = "{0}Evaluation criteria must have at least one criterion defined.";
            
            
            //Fenlalio.Translator.Core.Messages.CustomRegexValidationRule
            private static string _CustomRegexValidationRule = "Translator.Core.Messages.CustomRegexValidationRule";
            /// <summary>
            /// {0} is the field's display name. "Phone" gives "Phone is not in the correct format."
            /// </summary>
            private static string _CustomRegexValidationRule_DefaultValue = "{0} is not in the correct format.";
            
            
            //Fenlalio.Translator.Core.Messages.CustomValidationRule
            private static string _CustomValidationRule = "Translator.Core.Messages.CustomValidationRule";
            /// <summary>
            /// The default text matches ExpressionValidationRule's, but the keys differ, so
            /// translations may diverge later without code changes.
            /// </summary>
            private static string _CustomValidationRule_DefaultValue = "{0} is invalid.";
            
            
            //Fenlalio.Translator.Core.Messages.DataSheetChapterLineDefaultText
            private static string _DataSheetChapterLineDefaultText = "Translator.Core.Messages.DataSheetChapterLineDefaultText";
            /// <summary>
            /// This is placeholder text for an empty chapter line, inviting a click to edit. It has
            /// no slot.
            /// </summary>
            private static string _DataSheetChapterLineDefaultText_DefaultValue = "Click to insert chapter description.";
            
            
            //Fenlalio.Translator.Core.Messages.DataSheetCommentLineDefaultText
            private static string _DataSheetCommentLineDefaultText = "Translator.Core.Messages.DataSheetCommentLineDefaultText";
            /// <summary>
            /// This is the comment-line counterpart of the chapter placeholder above.
            /// </summary>
            private static string _DataSheetCommentLineDefaultText_DefaultValue = "Click to insert comment description.";
            
            
            //Fenlalio.Translator.Core.Messages.DefaultAskForARecommendationText
            private static string _DefaultAskForARecommendationText = "Translator.Core.Messages.DefaultAskForARecommendationText";
            /// <summary>
            /// {0} is whoever asked. "The buyer" gives "The buyer asked for a recommendation", and
            /// no period is added because the text has none.
            /// </summary>
            private static string _DefaultAskForARecommendationText_DefaultValue = "{0} asked for a recommendation";
            
            
            //Fenlalio.Translator.Core.Messages.DefaultEnterYourRecommendationText
            private static string _DefaultEnterYourRecommendationText = "Translator.Core.Messages.DefaultEnterYourRecommendationText";
            /// <summary>
            /// This is input-prompt text with no slot and no closing period.
            /// </summary>
            private static string _DefaultEnterYourRecommendationText_DefaultValue = "Enter your recommendation here";
            
            
            //Fenlalio.Translator.Core.Messages.RecommendationRequestMessageSubject
            private static string _RecommendationRequestMessageSubject = "Translator.Core.Messages.RecommendationRequestMessageSubject";
            /// <summary>
            /// This is the subject half of a subject/body pair. The body follows under its own key.
            /// </summary>
            private static string _RecommendationRequestMessageSubject_DefaultValue = "Your company received a recommendation request!";
            
            
            //Fenlalio.Translator.Core.Messages.RecommendationRequestMessageBody
            private static string _RecommendationRequestMessageBody = "Translator.Core.Messages.RecommendationRequestMessageBody";
            /// <summary>
            /// This is the body matching the recommendation request subject above. It has no slot.
            /// </summary>
            private static string _RecommendationRequestMessageBody_DefaultValue = "Please check the Recommendation Request Management for new recommendations.";
            
            
            //Fenlalio.Translator.Core.Messages.DeletedFolder
            private static string _DeletedFolder = "Translator.Core.Messages.DeletedFolder";
            /// <summary>
            /// "Archive" gives "Folder Archive deleted."
            /// </summary>
            private static string _DeletedFolder_DefaultValue = "Folder {0} deleted.";
            
            
            //Fenlalio.Translator.Core.Messages.NotDeletedFolder
            private static string _NotDeletedFolder = "Translator.Core.Messages.NotDeletedFolder";
            /// <summary>
            /// The slot sits right after "not", so "Archive" gives "Folder not Archive deleted!"
            /// exactly as laid out.
            /// </summary>
            private static string _NotDeletedFolder_DefaultValue = "Folder not {0} deleted!";
            
            
            //Fenlalio.Translator.Core.Messages.EmailRegexValidationRule
            private static string _EmailRegexValidationRule = "Translator.Core.Messages.EmailRegexValidationRule";
            /// <summary>
            /// {0} is the field name. "Contact email" gives "Contact email is not a valid email."
            /// </summary>
            private static string _EmailRegexValidationRule_DefaultValue = "{0} is not a valid email.";
            
            
            //Fenlalio.Translator.Core.Messages.EqualsValidationRule
            private static string _EqualsValidationRule = "Translator.Core.Messages.EqualsValidationRule";
            /// <summary>
            /// Argument order matters: {0} is the checked field and {1} the one it must match.
            /// ("Password", "Confirmation") gives "Password must be equal to Confirmation.", and
            /// swapping the arguments swaps the names.
            /// </summary>
            private static string _EqualsValidationRule_DefaultValue = "{0} must be equal to {1}.";
            
            
            //Fenlalio.Translator.Core.Messages.ExecuteBeforeActionFailed
            private static string _ExecuteBeforeActionFailed = "Translator.Core.Messages.ExecuteBeforeActionFailed";
            /// <summary>
            /// {0} takes the action's name. "Publish" gives "Execute Before Action Publish Failed",
            /// with no closing period.
            /// </summary>
            private static string _ExecuteBeforeActionFailed_DefaultValue = "Execute Before Action {0} Failed";
            
            
            //Fenlalio.Translator.Core.Messages.ExpressionValidationRule
            private static string _ExpressionValidationRule = "Translator.Core.Messages.ExpressionValidationRule";
            /// <summary>
            /// This shares its default text with CustomValidationRule. A separate key keeps the two
            /// independently translatable.
            /// </summary>
            private static string _ExpressionValidationRule_DefaultValue = "{0} is invalid.";
            
            
            //Fenlalio.Translator.Core.Messages.Failure
            private static string _Failure = "Translator.Core.Messages.Failure";
            /// <summary>
            /// This is the failure counterpart of Success further down. "Profile" gives "Profile
            /// was not saved!"
            /// </summary>
            private static string _Failure_DefaultValue = "{0} was not saved!";
            
            
            //Fenlalio.Translator.Core.Messages.FeedbackSuccesfullySent
            private static string _FeedbackSuccesfullySent = "Translator.Core.Messages.FeedbackSuccesfullySent";
            /// <summary>
            /// This is a fixed success notice with no slot.
            /// </summary>
            private static string _FeedbackSuccesfullySent_DefaultValue = "Your feedback was successfully sent!";
            
            
            //Fenlalio.Translator.Core.Messages.FeedbackWriteMessage
            private static string _FeedbackWriteMessage = "Translator.Core.Messages.FeedbackWriteMessage";
            /// <summary>
            /// This is a fixed prompt with no slot. The doubled exclamation mark is part of the
            /// text.
            /// </summary>
            private static string _FeedbackWriteMessage_DefaultValue = "Please, write a message!!";
            
            
            //Fenlalio.Translator.Core.Messages.ContractNoticeInterestEAuctionValidationStartDate
            private static string _ContractNoticeInterestEAuctionValidationStartDate = "Translator.Core.Messages.ContractNoticeInterestEAuctionValidationStartDate";
            /// <summary>
            /// This and the next sentence refuse joining an auction by its timing, one for before
            /// the start and one for after the end. Neither takes an argument.
            /// </summary>
            private static string _ContractNoticeInterestEAuctionValidationStartDate_DefaultValue = "Auction already started, unable to join.";
            
            
            //Fenlalio.Translator.Core.Messages.ContractNoticeInterestEAuctionValidationEndDate
            private static string _ContractNoticeInterestEAuctionValidationEndDate = "Translator.Core.Messages.ContractNoticeInterestEAuctionValidationEndDate";
            /// <summary>
            /// This is the end-date counterpart of the auction start refusal above.
            /// </summary>
            private static string _ContractNoticeInterestEAuctionValidationEndDate_DefaultValue = "Auction already ended, unable to join.";
            
            
            //Fenlalio.Translator.Core.Messages.FieldRequiredErrorMessage
            private static string _FieldRequiredErrorMessage = "Translator.Core.Messages.FieldRequiredErrorMessage";
            /// <summary>
            /// The quotes around {0} are part of the text and there is no closing period. "Name"
            /// gives "'Name' is required".
            /// </summary>
            private static string _FieldRequiredErrorMessage_DefaultValue = "'{0}' is required";
            
            
            //Fenlalio.Translator.Core.Messages.FillOnlyIfDistinctFrom
            private static string _FillOnlyIfDistinctFrom = "Translator.Core.Messages.FillOnlyIfDistinctFrom";
            /// <summary>
            /// {0} names the value that makes the field optional. "Billing address" gives "Fill
            /// only if distinct from Billing address".
            /// </summary>
            private static string _FillOnlyIfDistinctFrom_DefaultValue = "Fill only if distinct from {0}";
            
            
            //Fenlalio.Translator.Core.Messages.GreaterOrEqualThanValidationRule
            private static string _GreaterOrEqualThanValidationRule = "Translator.Core.Messages.GreaterOrEqualThanValidationRule";
            /// <summary>
            /// This has two slots in field-then-bound order. ("Quantity", 1) gives "Quantity must
            /// be greater or equal than 1."
            /// </summary>
            private static string _GreaterOrEqualThanValidationRule_DefaultValue = "{0} must be greater or equal than {1}.";
            
            
            //Fenlalio.Translator.Core.Messages.GreaterThanValidationRule
            private static string _GreaterThanValidationRule = "Translator.Core.Messages.GreaterThanValidationRule";
            /// <summary>
            /// This is the strict form of the rule above, with the same slot order. ("Quantity", 0)
            /// gives "Quantity must be greater than 0."
            /// </summary>
            private static string _GreaterThanValidationRule_DefaultValue = "{0} must be greater than {1}.";
            
            
            //Fenlalio.Translator.Core.Messages.HowToIncreaseYourRatingQuickPreview
            private static string _HowToIncreaseYourRatingQuickPreview = "Translator.Core.Messages.HowToIncreaseYourRatingQuickPreview";
            /// <summary>
            /// The text holds HTML line breaks, non-breaking spaces and an anchor, so it reads as
            /// intended only when rendered as markup. The {$Link} token is not a numbered slot.
            /// Whatever replaces it lands inside a single-quoted JavaScript string in the onclick
            /// attribute.
            /// </summary>
            private static string _HowToIncreaseYourRatingQuickPreview_DefaultValue = "To improve the ranking of your company:<br/>-&nbsp;Go to your company profile page and fulfill the information required<br/>-&nbsp;Submit new proposals<br/>-&nbsp;Receive new awards<br/><br/><i>For more details <a class=\"FenlalioBlueButton Pointer\" onclick=\"javascript:parent.location.href = '{$Link}'\">see more</a></i>";
            
            
            //Fenlalio.Translator.Core.Messages.LatestAwardQuickPreviewMessageL1
            private static string _LatestAwardQuickPreviewMessageL1 = "Translator.Core.Messages.LatestAwardQuickPreviewMessageL1";
            /// <summary>
            /// The L1, L3, L6 and L12 suffixes match the month windows named in the texts: last
            /// month, 3, 6 and 12 months.
            /// </summary>
            private static string _LatestAwardQuickPreviewMessageL1_DefaultValue = "the entity had its most recent award in the last month";
            
            
            //Fenlalio.Translator.Core.Messages.LatestAwardQuickPreviewMessageL12
            private static string _LatestAwardQuickPreviewMessageL12 = "Translator.Core.Messages.LatestAwardQuickPreviewMessageL12";
            /// <summary>
            /// This is the 12-month award sentence. Like its siblings it is a lower-case fragment
            /// with no period.
            /// </summary>
            private static string _LatestAwardQuickPreviewMessageL12_DefaultValue = "the entity had its most recent award in the last 12 months";
            
            
            //Fenlalio.Translator.Core.Messages.LatestAwardQuickPreviewMessageL3
            private static string _LatestAwardQuickPreviewMessageL3 = "Translator.Core.Messages.LatestAwardQuickPreviewMessageL3";
            /// <summary>
            /// This is the 3-month award sentence. It is a fragment with no slot.
            /// </summary>
            private static string _LatestAwardQuickPreviewMessageL3_DefaultValue = "the entity had its most recent award in the last 3 months";
            
            
            //Fenlalio.Translator.Core.Messages.LatestAwardQuickPreviewMessageL6
            private static string _LatestAwardQuickPreviewMessageL6 = "Translator.Core.Messages.LatestAwardQuickPreviewMessageL6";
            /// <summary>
            /// This is the 6-month award sentence. It is a fragment with no slot.
            /// </summary>
            private static string _LatestAwardQuickPreviewMessageL6_DefaultValue = "the entity had its most recent award in the last 6 months";
            
            
            //Fenlalio.Translator.Core.Messages.LatestAwardQuickPreviewMessageND
            private static string _LatestAwardQuickPreviewMessageND = "Translator.Core.Messages.LatestAwardQuickPreviewMessageND";
            /// <summary>
            /// The ND text says the information is unavailable. It is identical to
            /// LatestSubmittedProposalQuickPreviewMessageND's default, yet the two have separate
            /// keys.
            /// </summary>
            private static string _LatestAwardQuickPreviewMessageND_DefaultValue = "the information about this entity is not available";
            
            
            //Fenlalio.Translator.Core.Messages.LatestSubmittedProposalQuickPreviewMessageL1
            private static string _LatestSubmittedProposalQuickPreviewMessageL1 = "Translator.Core.Messages.LatestSubmittedProposalQuickPreviewMessageL1";
            /// <summary>
            /// These are the proposal counterparts of the award fragments, using the same L1, L3,
            /// L6, L12 and ND suffixes for the same windows.
            /// </summary>
            private static string _LatestSubmittedProposalQuickPreviewMessageL1_DefaultValue = "the entity submitted its most recent proposal in the last month";
            
            
            //Fenlalio.Translator.Core.Messages.LatestSubmittedProposalQuickPreviewMessageL12
            private static string _LatestSubmittedProposalQuickPreviewMessageL12 = "Translator.Core.Messages.LatestSubmittedProposalQuickPreviewMessageL12";
            /// <summary>
            /// This is the 12-month proposal fragment. It has no slot and no period.
            /// </summary>
            private static string _LatestSubmittedProposalQuickPreviewMessageL12_DefaultValue = "the entity submitted submitted its most recent proposal in the last 12 months";
            
            
            //Fenlalio.Translator.Core.Messages.LatestSubmittedProposalQuickPreviewMessageL3
            private static string _LatestSubmittedProposalQuickPreviewMessageL3 = "Translator.Core.Messages.LatestSubmittedProposalQuickPreviewMessageL3";
            /// <summary>
            /// This is the 3-month proposal fragment.
            /// </summary>
            private static string _LatestSubmittedProposalQuickPreviewMessageL3_DefaultValue = "the entity submitted its most recent proposal in the last 3 months";
            
            
            //Fenlalio.Translator.Core.Messages.LatestSubmittedProposalQuickPreviewMessageL6
            private static string _LatestSubmittedProposalQuickPreviewMessageL6 = "Translator.Core.Messages.LatestSubmittedProposalQuickPreviewMessageL6";
            /// <summary>
            /// This is the 6-month proposal fragment. The text is used as written.
            /// </summary>
            private static string _LatestSubmittedProposalQuickPreviewMessageL6_DefaultValue = "the entity submitted submitted its most recent proposal in the last 6 months";
            
            
            //Fenlalio.Translator.Core.Messages.LatestSubmittedProposalQuickPreviewMessageND
            private static string _LatestSubmittedProposalQuickPreviewMessageND = "Translator.Core.Messages.LatestSubmittedProposalQuickPreviewMessageND";
            /// <summary>
            /// This has the same default text as the award ND sentence.
            /// </summary>
            private static string _LatestSubmittedProposalQuickPreviewMessageND_DefaultValue = "the information about this entity is not available";
            
            
            //Fenlalio.Translator.Core.Messages.LowerOrEqualThanValidationRule
            private static string _LowerOrEqualThanValidationRule = "Translator.Core.Messages.LowerOrEqualThanValidationRule";
            /// <summary>
            /// This has the same field-then-bound order as the greater-than rules. ("Discount", 50)
            /// gives "Discount must be lower or equal than 50."
            /// </summary>
            private static string _LowerOrEqualThanValidationRule_DefaultValue = "{0} must be lower or equal than {1}.";
            
            
            //Fenlalio.Translator.Core.Messages.LowerThanValidationRule
            private static string _LowerThanValidationRule = "Translator.Core.Messages.LowerThanValidationRule";
            /// <summary>
            /// This is the strict lower bound message. ("Age", 120) gives "Age must be lower than
            /// 120."
            /// </summary>
            private static string _LowerThanValidationRule_DefaultValue = "{0} must be lower than {1}.";
            
            
            //Fenlalio.Translator.Core.Messages.MandatoryAssociatedQuestionToCriteriaErrorMessage
            private static string _MandatoryAssociatedQuestionToCriteriaErrorMessage = "Translator.Core.Messages.MandatoryAssociatedQuestionToCriteriaErrorMessage";
            /// <summary>
            /// {0} is the criterion level and is wrapped in quotes by the text. "B" gives
            /// "Evaluation criterion level 'B' must have at least one associated question."
            /// </summary>
            private static string _MandatoryAssociatedQuestionToCriteriaErrorMessage_DefaultValue = "Evaluation criterion level '{0}' must have at least one associated question.";
            
            
            //Fenlalio.Translator.Core.Messages.MandatoryVariableValueErrorMessage
            private static string _MandatoryVariableValueErrorMessage = "Translator.Core.Messages.MandatoryVariableValueErrorMessage";
            /// <summary>
            /// {0} takes the variable's name inside quotes. "Rate" gives "Evaluation variable named
            /// 'Rate' must have a value."
            /// </summary>
            private static string _MandatoryVariableValueErrorMessage_DefaultValue = "Evaluation variable named '{0}' must have a value.";
            
            
            //Fenlalio.Translator.Core.Messages.ProcedureEditEvaluationStepName
            private static string _ProcedureEditEvaluationStepName = "Translator.Core.Messages.ProcedureEditEvaluationStepName";
            /// <summary>
            /// This is a single word used as a step label, with no slot and no punctuation.
            /// </summary>
            private static string _ProcedureEditEvaluationStepName_DefaultValue = "Evaluation";
            
            
            //Fenlalio.Translator.Core.Messages.NoXAvailable
            private static string _NoXAvailable = "Translator.Core.Messages.NoXAvailable";
            /// <summary>
            /// {0} is expected to read as a plural noun. "documents" gives "No documents
            /// available."
            /// </summary>
            private static string _NoXAvailable_DefaultValue = "No {0} available.";
            
            
            //Fenlalio.Translator.Core.Messages.PleaseSelectEntity
            private static string _PleaseSelectEntity = "Translator.Core.Messages.PleaseSelectEntity";
            /// <summary>
            /// This has two slots: {0} what must be chosen and {1} the intended action. ("item",
            /// "delete") gives "At least one item must be selected to delete."
            /// </summary>
            private static string _PleaseSelectEntity_DefaultValue = "At least one {0} must be selected to {1}.";
            
            
            //Fenlalio.Translator.Core.Messages.ProcedureRequestCancelTermsConditionsNotAcceptedErrorMessage
            private static string _ProcedureRequestCancelTermsConditionsNotAcceptedErrorMessage = "Translator.Core.Messages.ProcedureRequestCancelTermsConditionsNotAcceptedErrorMessage";
            /// <summary>
            /// This is a fixed sentence with no slot and no period.
            /// </summary>
            private static string _ProcedureRequestCancelTermsConditionsNotAcceptedErrorMessage_DefaultValue = "You must accept terms and conditions";
            
            
            //Fenlalio.Translator.Core.Messages.ProcedureRequestUserTaskExecutionCanceledErrorMessage
            private static string _ProcedureRequestUserTaskExecutionCanceledErrorMessage = "Translator.Core.Messages.ProcedureRequestUserTaskExecutionCanceledErrorMessage";
            /// <summary>
            /// This is the Request variant. UserTaskExecutionCanceledErrorMessage carries the same
            /// sentence for a Document.
            /// </summary>
            private static string _ProcedureRequestUserTaskExecutionCanceledErrorMessage_DefaultValue = "This Request was cancelled. This task is no longer applicable";
            
            
            //Fenlalio.Translator.Core.Messages.RangeValidationRule
            private static string _RangeValidationRule = "Translator.Core.Messages.RangeValidationRule";
            /// <summary>
            /// This has three slots: field, lower and upper bound. ("Age", 18, 65) gives "Age must
            /// be between 18 and 65." Whether the bounds are inclusive is not stated by the text.
            /// </summary>
            private static string _RangeValidationRule_DefaultValue = "{0} must be between {1} and {2}.";
            
            
            //Fenlalio.Translator.Core.Messages.DeadlineToMakeAmendments
            private static string _DeadlineToMakeAmendments = "Translator.Core.Messages.DeadlineToMakeAmendments";
            /// <summary>
            /// This is a label with no slot or period.
            /// </summary>
            private static string _DeadlineToMakeAmendments_DefaultValue = "Deadline to make amendments";
            
            
            //Fenlalio.Translator.Core.Messages.WorkingHours
            private static string _WorkingHours = "Translator.Core.Messages.WorkingHours";
            /// <summary>
            /// This uses the same three-slot order as RangeValidationRule. ("Start", "09:00",
            /// "18:00") gives "Due to the working hours boundaries, Start must be between 09:00 and
            /// 18:00."
            /// </summary>
            private static string _WorkingHours_DefaultValue = "Due to the working hours boundaries, {0} must be between {1} and {2}.";
            
            
            //Fenlalio.Translator.Core.Messages.WorkingDays
            private static string _WorkingDays = "Translator.Core.Messages.WorkingDays";
            /// <summary>
            /// {0} is the field whose value falls on a non-working day. It is the only slot.
            /// </summary>
            private static string _WorkingDays_DefaultValue = "Due to the working days boundaries, {0} cannot be a holiday or weekend.";
            
            
            //Fenlalio.Translator.Core.Messages.RegistrationLink
            private static string _RegistrationLink = "Translator.Core.Messages.RegistrationLink";
            /// <summary>
            /// This is a plain label with no slot.
            /// </summary>
            private static string _RegistrationLink_DefaultValue = "Registration link";
            
            
            //Fenlalio.Translator.Core.Messages.RequiredValidationRule
            private static string _RequiredValidationRule = "Translator.Core.Messages.RequiredValidationRule";
            /// <summary>
            /// Unlike FieldRequiredErrorMessage, the slot here is unquoted and a period closes the
            /// text. "Email" gives "Email is required."
            /// </summary>
            private static string _RequiredValidationRule_DefaultValue = "{0} is required.";
            
            
            //Fenlalio.Translator.Core.Messages.GreaterThanTodayValidationRule
            private static string _GreaterThanTodayValidationRule = "Translator.Core.Messages.GreaterThanTodayValidationRule";
            /// <summary>
            /// {0} names the date field. "Opening" gives "Opening can't be defined in the past."
            /// </summary>
            private static string _GreaterThanTodayValidationRule_DefaultValue = "{0} can't be defined in the past.";
            
            
            //Fenlalio.Translator.Core.Messages.SeeHowYouCanGetAHundredPercentQuickPreview
            private static string _SeeHowYouCanGetAHundredPercentQuickPreview = "Translator.Core.Messages.SeeHowYouCanGetAHundredPercentQuickPreview";
            /// <summary>
            /// This is HTML like HowToIncreaseYourRatingQuickPreview, with the same {$Link} token
            /// placed inside a single-quoted onclick string. It must be rendered as markup for the
            /// list breaks and button to show.
            /// </summary>
            private static string _SeeHowYouCanGetAHundredPercentQuickPreview_DefaultValue = "To improve your company profile data you can go to company profile page and fulfill:<br/>- Company logo<br/>- Company main interest<br/>- Expertise information<br/>- Contacts<br/>- Web contacts<br/>- Responsible user<br/>- Financial information<br/><div class=\"FenlalioButtonLine\"><a class=\"FenlalioBlueButton Pointer\" onclick=\"javascript:parent.location.href = '{$Link}'\">see more</a></i></div>";
            
            
            //Fenlalio.Translator.Core.Messages.Success
            private static string _Success = "Translator.Core.Messages.Success";
            /// <summary>
            /// This is the base of the Success family: one slot for the saved item. "Company" gives
            /// "Company saved successfully!"
            /// </summary>
            private static string _Success_DefaultValue = "{0} saved successfully!";
            
            
            //Fenlalio.Translator.Core.Messages.SuccessActivated
            private static string _SuccessActivated = "Translator.Core.Messages.SuccessActivated";
            /// <summary>
            /// This has the same one-slot shape as Success. "Company" gives "Company activated
            /// successfully!"
            /// </summary>
            private static string _SuccessActivated_DefaultValue = "{0} activated successfully!";
            
            
            //Fenlalio.Translator.Core.Messages.SuccessChanged
            private static string _SuccessChanged = "Translator.Core.Messages.SuccessChanged";
            /// <summary>
            /// This follows the Success pattern, with "changed" as the verb.
            /// </summary>
            private static string _SuccessChanged_DefaultValue = "{0} changed successfully!";
            
            
            //Fenlalio.Translator.Core.Messages.SuccessCreated
            private static string _SuccessCreated = "Translator.Core.Messages.SuccessCreated";
            /// <summary>
            /// This follows the Success pattern, with "created" as the verb.
            /// </summary>
            private static string _SuccessCreated_DefaultValue = "{0} created successfully!";
            
            
            //Fenlalio.Translator.Core.Messages.SuccessDeactivated
            private static string _SuccessDeactivated = "Translator.Core.Messages.SuccessDeactivated";
            /// <summary>
            /// This is the deactivation counterpart of SuccessActivated, with the same single slot.
            /// </summary>
            private static string _SuccessDeactivated_DefaultValue = "{0} deactivated successfully!";
            
            
            //Fenlalio.Translator.Core.Messages.SuccessDeleted
            private static string _SuccessDeleted = "Translator.Core.Messages.SuccessDeleted";
            /// <summary>
            /// This follows the Success pattern, with "deleted" as the verb.
            /// </summary>
            private static string _SuccessDeleted_DefaultValue = "{0} deleted successfully!";
            
            
            //Fenlalio.Translator.Core.Messages.SuccessfulyUpdated
            private static string _SuccessfulyUpdated = "Translator.Core.Messages.SuccessfulyUpdated";
            /// <summary>
            /// Here the slot comes first and the text ends with a period rather than an exclamation
            /// mark. "Profile" gives "Profile successfully updated."
            /// </summary>
            private static string _SuccessfulyUpdated_DefaultValue = "{0} successfully updated.";
            
            
            //Fenlalio.Translator.Core.Messages.UrlRegexValidationRule
            private static string _UrlRegexValidationRule = "Translator.Core.Messages.UrlRegexValidationRule";
            /// <summary>
            /// {0} is the field name. "Website" gives "Website is not a valid url."
            /// </summary>
            private static string _UrlRegexValidationRule_DefaultValue = "{0} is not a valid url.";
            
            
            //Fenlalio.Translator.Core.Messages.UserTaskExecutionCanceledErrorMessage
            private static string _UserTaskExecutionCanceledErrorMessage = "Translator.Core.Messages.UserTaskExecutionCanceledErrorMessage";
            /// <summary>
            /// This is the Document wording of the cancelled-task message that
            /// ProcedureRequestUserTaskExecutionCanceledErrorMessage states for a Request.
            /// </summary>
            private static string _UserTaskExecutionCanceledErrorMessage_DefaultValue = "This Document was cancelled. This task is no longer applicable";
            
            
            //Fenlalio.Translator.Core.Messages.ValidationErrors
            private static string _ValidationErrors = "Translator.Core.Messages.ValidationErrors";
            /// <summary>
            /// The text ends with a colon and has no slot, so any list of errors shown after it is
            /// built apart from this string.
            /// </summary>
            private static string _ValidationErrors_DefaultValue = "Validation errors:";
            
            
            //Fenlalio.Translator.Core.Messages.VATDisclaimer
            private static string _VATDisclaimer = "Translator.Core.Messages.VATDisclaimer";
            /// <summary>
            /// This is a fixed parenthesised note with no slot.
            /// </summary>
            private static string _VATDisclaimer_DefaultValue = "(To the prices, add the VAT at the statutory rate in force.)";
            
            
            //Fenlalio.Translator.Core.Messages.WeightsSumValidationCorrect
            private static string _WeightsSumValidationCorrect = "Translator.Core.Messages.WeightsSumValidationCorrect";
            /// <summary>
            /// This is the success counterpart of WeightsSumValidationNotCorrect and takes no
            /// argument.
            /// </summary>
            private static string _WeightsSumValidationCorrect_DefaultValue = "All weights sums are correct!";
            
            
            //Fenlalio.Translator.Core.Messages.WeightsSumValidationNotCorrect
            private static string _WeightsSumValidationNotCorrect = "Translator.Core.Messages.WeightsSumValidationNotCorrect";
            /// <summary>
            /// {0} is the criteria name and {1} the sum, and the percent sign is literal text.
            /// ("Price", 90) gives "The sum of criteria Price is 90% and should be 100%". With
            /// string.Format and no provider, a value like 90.5 uses the current culture's decimal
            /// separator.
            /// </summary>
            private static string _WeightsSumValidationNotCorrect_DefaultValue = "The sum of criteria {0} is {1}% and should be 100%";
            
            
            //Fenlalio.Translator.Core.Messages.NIFValidationFiscalIDInvalid
            private static string _NIFValidationFiscalIDInvalid = "Translator.Core.Messages.NIFValidationFiscalIDInvalid";
            /// <summary>
            /// This and the next two sentences cover the checks on fiscal ID and company name
            /// against the selected country. None has a slot.
            /// </summary>
            private static string _NIFValidationFiscalIDInvalid_DefaultValue = "This Fiscal ID isn't valid for the selected country.";
            
            
            //Fenlalio.Translator.Core.Messages.NIFValidationCompanyNameError
            private static string _NIFValidationCompanyNameError = "Translator.Core.Messages.NIFValidationCompanyNameError";
            /// <summary>
            /// This is the company-name half of the mandatory-field pair.
            /// </summary>
            private static string _NIFValidationCompanyNameError_DefaultValue = "The field Company Name is mandatory for the selected country.";
            
            
            //Fenlalio.Translator.Core.Messages.NIFValidationFiscalIDError
            private static string _NIFValidationFiscalIDError = "Translator.Core.Messages.NIFValidationFiscalIDError";
            /// <summary>
            /// This is the fiscal-ID half of the mandatory-field pair.
            /// </summary>
            private static string _NIFValidationFiscalIDError_DefaultValue = "The field Fiscal ID is mandatory for the selected country.";
            
            
            //Fenlalio.Translator.Core.Messages.CompanyRegisterSameFiscalIDError
            private static string _CompanyRegisterSameFiscalIDError = "Translator.Core.Messages.CompanyRegisterSameFiscalIDError";
            /// <summary>
            /// This is a duplicate-registration message keyed on fiscal ID within a country. The
            /// name-based variant follows.
            /// </summary>
            private static string _CompanyRegisterSameFiscalIDError_DefaultValue = "There is already another company with the same Fiscal ID in the selected country.";
            
            
            //Fenlalio.Translator.Core.Messages.CompanyRegisterSameNameError
            private static string _CompanyRegisterSameNameError = "Translator.Core.Messages.CompanyRegisterSameNameError";
            /// <summary>
            /// This is the name-based duplicate message, worded like the fiscal-ID one.
            /// </summary>
            private static string _CompanyRegisterSameNameError_DefaultValue = "There is already another company with the same Name in the selected country.";
            
            
            //Fenlalio.Translator.Core.Messages.CreditsInsufficient
            private static string _CreditsInsufficient = "Translator.Core.Messages.CreditsInsufficient";
            /// <summary>
            /// This is a fixed refusal with no slot and no period.
            /// </summary>
            private static string _CreditsInsufficient_DefaultValue = "Not enough credits to perform this action";
            
            
            //Fenlalio.Translator.Core.Messages.ResourceGoToFenlalioStore
            private static string _ResourceGoToFenlalioStore = "Translator.Core.Messages.ResourceGoToFenlalioStore";
            /// <summary>
            /// This is a short call-to-action text with no slot.
            /// </summary>
            private static string _ResourceGoToFenlalioStore_DefaultValue = "Go To Fenlalio Store For Upgrade";
            
            
            //Fenlalio.Translator.Core.Messages.EAuctionT23MessageSubject
            private static string _EAuctionT23MessageSubject = "Translator.Core.Messages.EAuctionT23MessageSubject";
            /// <summary>
            /// Each EAuction subject pairs with the body of the same T number further down. The
            /// subjects themselves take no argument.
            /// </summary>
            private static string _EAuctionT23MessageSubject_DefaultValue = "The notice of suspension of the auction round";
            
            
            //Fenlalio.Translator.Core.Messages.EAuctionT24MessageSubject
            private static string _EAuctionT24MessageSubject = "Translator.Core.Messages.EAuctionT24MessageSubject";
            /// <summary>
            /// This is the subject for the T24 body.
            /// </summary>
            private static string _EAuctionT24MessageSubject_DefaultValue = "Notice of cancellation of the auction round";
            
            
            //Fenlalio.Translator.Core.Messages.EAuctionT25MessageSubject
            private static string _EAuctionT25MessageSubject = "Translator.Core.Messages.EAuctionT25MessageSubject";
            /// <summary>
            /// This is the subject for the T25 body.
            /// </summary>
            private static string _EAuctionT25MessageSubject_DefaultValue = "Notice of manual extension the auction round";
            
            
            //Fenlalio.Translator.Core.Messages.EAuctionT26MessageSubject
            private static string _EAuctionT26MessageSubject = "Translator.Core.Messages.EAuctionT26MessageSubject";
            /// <summary>
            /// This is the subject for the T26 body.
            /// </summary>
            private static string _EAuctionT26MessageSubject_DefaultValue = "Notice of the displacement of the beginning of the auction round";
            
            
            //Fenlalio.Translator.Core.Messages.EAuctionT32MessageSubject
            private static string _EAuctionT32MessageSubject = "Translator.Core.Messages.EAuctionT32MessageSubject";
            /// <summary>
            /// This is the subject for the T32 body.
            /// </summary>
            private static string _EAuctionT32MessageSubject_DefaultValue = "Notification of the decision on the exclusion of supplier";
            
            
            //Fenlalio.Translator.Core.Messages.EAuctionT23MessageBody
            private static string _EAuctionT23MessageBody = "Translator.Core.Messages.EAuctionT23MessageBody";
            /// <summary>
            /// This has six slots. {0} is the round's serial number, {1} and {2} are time values,
            /// and {3} sits between the header row and &lt;/table&gt;, so its value must be table
            /// rows with three cells each. {4} follows "Justification:" and {5} comes after one
            /// more break.
            /// </summary>
            private static string _EAuctionT23MessageBody_DefaultValue = "<b><u>The notice of suspension of the auction round</u></b><br/>On behalf of the Contracting Authority announce that the Contracting Authority said the auction round with a serial number {0}<br/>The date and time when the auction round again to continue: {1}<br/>Date and time of the end of the aborted the auction round: {2}<br/><b>Default status for the continuation of the last auction round are validly submitted auction values of individual suppliers.</b><br/>Dates and times for the start and end of the subsequent auction rounds<br/><table border=1><tr><th>The serial number of the auction round</th><th>Start date and time the auction round</th><th>The date and time of end of the auction round</th></tr>{3}</table><br/><br/><b>Justification:</b><br/>{4}<br/>{5}";
            
            
            //Fenlalio.Translator.Core.Messages.EAuctionT24MessageBody
            private static string _EAuctionT24MessageBody = "Translator.Core.Messages.EAuctionT24MessageBody";
            /// <summary>
            /// This uses the same six-slot layout as T23, so one argument order serves both: round
            /// number, two time values, table rows, justification, then a trailing value.
            /// </summary>
            private static string _EAuctionT24MessageBody_DefaultValue = "<b><u>Notice of cancellation of the auction round</u></b><br/>On behalf of the Contracting Authority announce that the contracting authority has canceled the auction round with a serial number {0}<br/>The date and time when the auction round started again: {1}<br/>The date and time of end of the auction: {2}<br/><b>Default status again launched the auction round are the results of the preceding the conclusion of the auction, which was not revoked.</b><br/>Dates and times for the start and end of the subsequent auction rounds<br/><table border=1><tr><th>The serial number of the auction round</th><th>Start date and time the auction round</th><th>The date and time of end of the auction round</th></tr>{3}</table><br/><br/><b>Justification:</b><br/>{4}<br/>{5}";
            
            
            //Fenlalio.Translator.Core.Messages.EAuctionT25MessageBody
            private static string _EAuctionT25MessageBody = "Translator.Core.Messages.EAuctionT25MessageBody";
            /// <summary>
            /// This has five slots. The table rows go in {2} here, not {3`}, so reusing T23's
            /// argument order would put rows where the new end time belongs and shift the
            /// justification by one.
            /// </summary>
            private static string _EAuctionT25MessageBody_DefaultValue = "<b><u>Notice of manual extension the auction round</b><br/>On behalf of the Contracting Authority announce that the contracting authority has extended the auction round with a serial number {0}<br/>The new date and time of end auction round:{1}<br/>Dates and times for the start and end of the subsequent auction rounds<br/><table border=1><tr><th>The serial number of the auction round</th><th>Start date and time the auction round</th><th>The date and time of end of the auction round</th></tr>{2}</table><br/><br/><b>Justification:</b><br/>{3}<br/>{4}";
            
            
            //Fenlalio.Translator.Core.Messages.EAuctionT26MessageBody
            private static string _EAuctionT26MessageBody = "Translator.Core.Messages.EAuctionT26MessageBody";
            /// <summary>
            /// This has four slots: {0} is the round number, {1} the table rows, {2} the
            /// justification and {3} the trailing value.
            /// </summary>
            private static string _EAuctionT26MessageBody_DefaultValue = "<b><u>Notice of the displacement of the beginning of the auction round</b><br/>On behalf of the contracting authority the contracting authority that You moved the start of the auction round, with the serial number of {0}<br/>The start date and the end of the auction rounds:<br/><table border=1><tr><th>The serial number of the auction round</th><th>Start date and time the auction round</th><th>The date and time of end of the auction round</th></tr>{1}</table><br/><br/><b>Justification:</b><br/>{2}<br/>{3}";
            
            
            //Fenlalio.Translator.Core.Messages.EAuctionT32MessageBody
            private static string _EAuctionT32MessageBody = "Translator.Core.Messages.EAuctionT32MessageBody";
            /// <summary>
            /// This has three slots and no table: {0} is the authority's name, {1} the supplier and
            /// {2} the justification.
            /// </summary>
            private static string _EAuctionT32MessageBody_DefaultValue = "<b><u>Notification of the decision on the exclusion of</b></u><br/><br/>On behalf of the Contracting Authority announce that public procurement, the contracting<br/>authority with the name of the {0} decided to</br><b>excludes</b> supplier {1} (hereinafter 'the supplier') from further</br>participation in a procurement procedure.<br/><br/><b>Justification:</b><br/>{2}";
            
            
            //Fenlalio.Translator.Core.Messages.PCIInvalid
            private static string _PCIInvalid = "Translator.Core.Messages.PCIInvalid";
            /// <summary>
            /// This text contains no braces, so string.Format returns it unchanged. The digit
            /// pattern is shown to the user literally.
            /// </summary>
            private static string _PCIInvalid_DefaultValue = "The value of PCI must match the format 00-00-00-000-000000, being optional the last two sequences of characters.";
            
            
            //Fenlalio.Translator.Core.Messages.SGRPCIInvalid
            private static string _SGRPCIInvalid = "Translator.Core.Messages.SGRPCIInvalid";
            /// <summary>
            /// This is literal text with no slot, like PCIInvalid.
            /// </summary>
            private static string _SGRPCIInvalid_DefaultValue = "The value of SGRPCI must match the format 00-0_0.";
            
            
            //Fenlalio.Translator.Core.Messages.TimestampsDisabled
            private static string _TimestampsDisabled = "Translator.Core.Messages.TimestampsDisabled";
            /// <summary>
            /// This is a fixed multi-sentence notice with no slot.
            /// </summary>
            private static string _TimestampsDisabled_DefaultValue = "You need Timestamps to perform this action. Please goto the FenlalioStore in order to buy timestamps. If you need help in this process or have any doubts, please contact us.";
            
            
            //Fenlalio.Translator.Core.Messages.CompanyDeactivationSufixName
            private static string _CompanyDeactivationSufixName = "Translator.Core.Messages.CompanyDeactivationSufixName";
            /// <summary>
            /// The text has no leading space, so appending it directly to "Alpha" gives "Alpha(NOT
            /// ACTIVE)". Any spacing must be added by the code that joins the two.
            /// </summary>
            private static string _CompanyDeactivationSufixName_DefaultValue = "(NOT ACTIVE)";
            
            
            //Fenlalio.Translator.Core.Messages.QuestionAddedCurrentAmendment
            private static string _QuestionAddedCurrentAmendment = "Translator.Core.Messages.QuestionAddedCurrentAmendment";
            /// <summary>
            /// This and the next two sentences mark a question's status in the current amendment:
            /// added, changed or cancelled. None takes an argument.
            /// </summary>
            private static string _QuestionAddedCurrentAmendment_DefaultValue = "This question was added on the current amendment";
            
            
            //Fenlalio.Translator.Core.Messages.QuestionChangedCurrentAmendment
            private static string _QuestionChangedCurrentAmendment = "Translator.Core.Messages.QuestionChangedCurrentAmendment";
            /// <summary>
            /// This is the "changed" member of the amendment status trio.
            /// </summary>
            private static string _QuestionChangedCurrentAmendment_DefaultValue = "This question was changed on the current amendment";
            
            
            //Fenlalio.Translator.Core.Messages.QuestionCancelledCurrentAmendment
            private static string _QuestionCancelledCurrentAmendment = "Translator.Core.Messages.QuestionCancelledCurrentAmendment";
            /// <summary>
            /// This is the "cancelled" member of the amendment status trio.
            /// </summary>
            private static string _QuestionCancelledCurrentAmendment_DefaultValue = "This question was cancelled on the current amendment";
            
            
            //Fenlalio.Translator.Core.Messages.CompanyRegisterSameFiscalIDAndCommercialNameError
            private static string _CompanyRegisterSameFiscalIDAndCommercialNameError = "Translator.Core.Messages.CompanyRegisterSameFiscalIDAndCommercialNameError";
            /// <summary>
            /// Unlike CompanyRegisterSameFiscalIDError, this text says both Commercial Name and VAT
            /// number match. It is the final pair in Messages.
            /// </summary>
            private static string _CompanyRegisterSameFiscalIDAndCommercialNameError_DefaultValue = "There is already another company with the same Commercial Name and VAT number.";
        }
        public static partial class MvcResources
        {
            /// <summary>
            /// The "=&gt;" makes this a computed property, so each read constructs a fresh wrapper
            /// and a fresh StringValueWrapper. Two reads never return the same instance, and
            /// changing a returned wrapper does not affect the next read.
            /// </summary>
            public static TranslatorValueWrapper Breadcrumb_Location_Text => new TranslatorValueWrapper()
            {
                ScreenCode = _Breadcrumb_Location_Text,
                ScopeCode = SentenceTypeDataContract.Unclassified,
                DefaultValue = new StringValueWrapper(_Breadcrumb_Location_Text_DefaultValue)
            };
            
            /// <summary>
            /// Day and Days are separate keys, so choosing singular or plural happens where the
            /// caller picks the property, not inside the text.
            /// </summary>
            public static TranslatorValueWrapper Day => new TranslatorValueWrapper()
            {
                ScreenCode = _Day,
                ScopeCode = SentenceTypeDataContract.Unclassified,
                DefaultValue = new StringValueWrapper(_Day_DefaultValue)
            };
            
            /// <summary>
            /// This is built exactly like Day, with its own key and default.
            /// </summary>
            public static TranslatorValueWrapper Days => new TranslatorValueWrapper()
            {
                ScreenCode = _Days,
                ScopeCode = SentenceTypeDataContract.Unclassified,
                DefaultValue = new StringValueWrapper(_Days_DefaultValue)
            };
            
            /// <summary>
            /// Like every property shown in MvcResources, this sets ScopeCode to
            /// SentenceTypeDataContract.Unclassified.
            /// </summary>
            public static TranslatorValueWrapper DisplayWidgetNumbers => new TranslatorValueWrapper()
            {
                ScreenCode = _DisplayWidgetNumbers,
                ScopeCode = SentenceTypeDataContract.Unclassified,
                DefaultValue = new StringValueWrapper(_DisplayWidgetNumbers_DefaultValue)
            };
            
            /// <summary>
            /// This reads its key and default through the same _Name and _Name_DefaultValue
            /// identifier pattern used throughout.
            /// </summary>
            public static TranslatorValueWrapper Errors => new TranslatorValueWrapper()
            {
                ScreenCode = _Errors,
                ScopeCode = SentenceTypeDataContract.Unclassified,
                DefaultValue = new StringValueWrapper(_Errors_DefaultValue)
            };
            
            /// <summary>
            /// This is the last property. Like the others, it returns a new TranslatorValueWrapper
            /// on each access.
            /// </summary>
            public static TranslatorValueWrapper GradualBindPaginatorAllItems => new TranslatorValueWrapper()
            {
                ScreenCode = _GradualBindPaginatorAllItems,
                ScopeCode = SentenceTypeDataContract.Unclassified,
                DefaultValue = new StringValueWrapper(_GradualBindPaginatorAllItems_DefaultValue)
            };
        }
    }
}
