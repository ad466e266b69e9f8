using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Helpers
{
    /// <summary>
    /// Class TranslatorSentences.
    /// </summary>
    public static partial class TranslatorSentences
    {
        #region Public Properties

        #region Messages

        /// <summary>
        /// Class Messages.
        /// </summary>
        public static partial class Messages
        {
            /// <summary>
            /// Gets the set X as your favorite language.
            /// </summary>
            /// <value>The set X as your favorite language.</value>
            public static TranslatorValueWrapper SetXAsYourFavoriteLanguage
            {
                // The lookup code and the fallback text come from the same message, and the
                // wrapper pairs them. If one of them is renamed and not the other, the translation
                // is looked up under one message while another message's fallback text is shown.
                get
                {
                    // Each read builds a fresh wrapper, so a caller that changes a returned
                    // instance never affects later reads of this property.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _SetXAsYourFavoriteLanguage,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _SetXAsYourFavoriteLanguage_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the buyer catalog due date renew greater start date validation.
            /// </summary>
            /// <value>The buyer catalog due date renew greater start date validation.</value>
            public static TranslatorValueWrapper BuyerCatalogDueDateRenewGreaterStartDateValidation
            {
                // The ScreenCode and the default text are each referenced once per message. Two
                // properties that point at the same code would resolve to the same translated
                // text.
                get
                {
                    // This shares Value scope with every other message in this class. A lookup
                    // that filters by scope finds these only under that type, so changing the
                    // scope here alone would split it from its siblings.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _BuyerCatalogDueDateRenewGreaterStartDateValidation,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _BuyerCatalogDueDateRenewGreaterStartDateValidation_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the buyer catalog due date renew lower end date validation.
            /// </summary>
            /// <value>The buyer catalog due date renew lower end date validation.</value>
            public static TranslatorValueWrapper BuyerCatalogDueDateRenewLowerEndDateValidation
            {
                // This message is paired with the start-date renewal check above. Both are built
                // separately, so changing one leaves the other as it was.
                get
                {
                    // This follows the same pattern as the other renewal validation: a new wrapper
                    // with Value scope and the matching fallback text.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _BuyerCatalogDueDateRenewLowerEndDateValidation,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _BuyerCatalogDueDateRenewLowerEndDateValidation_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the buyer catalog end date greater start date validation.
            /// </summary>
            /// <value>The buyer catalog end date greater start date validation.</value>
            public static TranslatorValueWrapper BuyerCatalogEndDateGreaterStartDateValidation
            {
                // The fallback text is wrapped in a StringValueWrapper rather than assigned
                // directly, because DefaultValue takes the wrapper type.
                get
                {
                    // A new instance is created on every access. Callers that compare wrappers by
                    // reference will never find two reads equal.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _BuyerCatalogEndDateGreaterStartDateValidation,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _BuyerCatalogEndDateGreaterStartDateValidation_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the buyer dossier select one supplier documents.
            /// </summary>
            /// <value>The buyer dossier select one supplier documents.</value>
            public static TranslatorValueWrapper BuyerDossierSelectOneSupplierDocuments
            {
                // This getter has no cache and no side effects, so it can be read any number of
                // times per request.
                get
                {
                    // The documents variant of the select-one-supplier message has its own code,
                    // separate from the message variant below.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _BuyerDossierSelectOneSupplierDocuments,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _BuyerDossierSelectOneSupplierDocuments_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the buyer dossier select one supplier message.
            /// </summary>
            /// <value>The buyer dossier select one supplier message.</value>
            public static TranslatorValueWrapper BuyerDossierSelectOneSupplierMessage
            {
                get
                {
                    // The message variant is kept apart from the documents variant by its own
                    // ScreenCode and fallback text.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _BuyerDossierSelectOneSupplierMessage,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _BuyerDossierSelectOneSupplierMessage_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the can not create clarifications after due date.
            /// </summary>
            /// <value>The can not create clarifications after due date.</value>
            public static TranslatorValueWrapper CannotCreateClarificationsAfterDueDate
            {
                get
                {
                    // This is one of three due-date refusals (clarifications, errors and
                    // omissions, objections). Each has its own code, so translating one leaves the
                    // others untouched.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _CannotCreateClarificationsAfterDueDate,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _CannotCreateClarificationsAfterDueDate_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the can not create errors and omissions after due date.
            /// </summary>
            /// <value>The can not create errors and omissions after due date.</value>
            public static TranslatorValueWrapper CannotCreateErrorsAndOmissionsAfterDueDate
            {
                get
                {
                    // The errors-and-omissions refusal is built the same way as its two due-date
                    // siblings.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _CannotCreateErrorsAndOmissionsAfterDueDate,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _CannotCreateErrorsAndOmissionsAfterDueDate_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the can not create objections after due date.
            /// </summary>
            /// <value>The can not create objections after due date.</value>
            public static TranslatorValueWrapper CannotCreateObjectionsAfterDueDate
            {
                get
                {
                    // The objections refusal completes the set of three due-date messages.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _CannotCreateObjectionsAfterDueDate,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _CannotCreateObjectionsAfterDueDate_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the company already exists error message.
            /// </summary>
            /// <value>The company already exists error message.</value>
            public static TranslatorValueWrapper CompanyAlreadyExistsErrorMessage
            {
                get
                {
                    // The wrapper carries only the code, the scope and the fallback text.
                    // Detecting an existing company is left to the caller.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _CompanyAlreadyExistsErrorMessage,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _CompanyAlreadyExistsErrorMessage_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the company switch confirmation.
            /// </summary>
            /// <value>The company switch confirmation.</value>
            public static TranslatorValueWrapper CompanySwitchConfirmation
            {
                get
                {
                    // A confirmation text gets the same Value scope as the error texts. Scope here
                    // does not tell confirmations apart from errors.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _CompanySwitchConfirmation,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _CompanySwitchConfirmation_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the confirm delete folder.
            /// </summary>
            /// <value>The confirm delete folder.</value>
            public static TranslatorValueWrapper ConfirmDeleteFolder
            {
                get
                {
                    // The delete-folder confirmation is separate from the CreatedFolder,
                    // DeletedFolder and NotDeletedFolder notices.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _ConfirmDeleteFolder,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _ConfirmDeleteFolder_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the confirm delete email template.
            /// </summary>
            /// <value>The confirm delete email template.</value>
            public static TranslatorValueWrapper ConfirmDeleteEmailTemplate
            {
                get
                {
                    // The email-template deletion uses separate codes for the confirmation, the
                    // content prompt and the error message.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _ConfirmDeleteEmailTemplate,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _ConfirmDeleteEmailTemplate_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the confirm delete email content.
            /// </summary>
            /// <value>The confirm delete email content.</value>
            public static TranslatorValueWrapper ConfirmDeleteEmailContent
            {
                get
                {
                    // The email-content confirmation has its own code, apart from the template
                    // confirmation above.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _ConfirmDeleteEmailContent,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _ConfirmDeleteEmailContent_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the delete email template error message.
            /// </summary>
            /// <value>The delete email template error message.</value>
            public static TranslatorValueWrapper DeleteEmailTemplateErrorMessage
            {
                get
                {
                    // This error text goes with ConfirmDeleteEmailTemplate but is looked up on its
                    // own.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _DeleteEmailTemplateErrorMessage,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _DeleteEmailTemplateErrorMessage_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the contract notice interest confirmed.
            /// </summary>
            /// <value>The contract notice interest confirmed.</value>
            public static TranslatorValueWrapper ContractNoticeInterestConfirmed
            {
                get
                {
                    // The interest and no-interest replies are separate messages. Swapping their
                    // codes would show the opposite reply.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _ContractNoticeInterestConfirmed,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _ContractNoticeInterestConfirmed_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the contract notice no interest confirmed.
            /// </summary>
            /// <value>The contract notice no interest confirmed.</value>
            public static TranslatorValueWrapper ContractNoticeNoInterestConfirmed
            {
                get
                {
                    // This is the negative counterpart of ContractNoticeInterestConfirmed.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _ContractNoticeNoInterestConfirmed,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _ContractNoticeNoInterestConfirmed_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the country fiscal identifier mandatory.
            /// </summary>
            /// <value>The country fiscal identifier mandatory.</value>
            public static TranslatorValueWrapper CountryFiscalIdMandatory
            {
                get
                {
                    // The fiscal-id check and the fiscal-id-name check use two codes, so each
                    // field can carry its own text.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _CountryFiscalIdMandatory,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _CountryFiscalIdMandatory_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the country fiscal identifier name mandatory.
            /// </summary>
            /// <value>The country fiscal identifier name mandatory.</value>
            public static TranslatorValueWrapper CountryFiscalIdNameMandatory
            {
                get
                {
                    // This goes with CountryFiscalIdMandatory, with its own lookup code.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _CountryFiscalIdNameMandatory,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _CountryFiscalIdNameMandatory_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the created folder.
            /// </summary>
            /// <value>The created folder.</value>
            public static TranslatorValueWrapper CreatedFolder
            {
                get
                {
                    // The fallback is passed on one line here. The result is the same as in the
                    // multi-line getters.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _CreatedFolder,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue = new StringValueWrapper(_CreatedFolder_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the criteria at least one child defined.
            /// </summary>
            /// <value>The criteria at least one child defined.</value>
            public static TranslatorValueWrapper CriteriaAtLeastOneChildDefined
            {
                get
                {
                    // This builds a fresh wrapper with Value scope, like every other property in
                    // this class.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _CriteriaAtLeastOneChildDefined,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _CriteriaAtLeastOneChildDefined_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the custom regular expression validation rule.
            /// </summary>
            /// <value>The custom regular expression validation rule.</value>
            public static TranslatorValueWrapper CustomRegexValidationRule
            {
                get
                {
                    // The regex rule and the plain custom rule are distinct messages with separate
                    // codes.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _CustomRegexValidationRule,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(_CustomRegexValidationRule_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the custom validation rule.
            /// </summary>
            /// <value>The custom validation rule.</value>
            public static TranslatorValueWrapper CustomValidationRule
            {
                get
                {
                    // This is the generic custom rule text, kept apart from the regex-specific
                    // one.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _CustomValidationRule,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue = new StringValueWrapper(_CustomValidationRule_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the data sheet chapter line default text.
            /// </summary>
            /// <value>The data sheet chapter line default text.</value>
            public static TranslatorValueWrapper DataSheetChapterLineDefaultText
            {
                get
                {
                    // The chapter-line and comment-line default texts use separate codes.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _DataSheetChapterLineDefaultText,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _DataSheetChapterLineDefaultText_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the data sheet comment line default text.
            /// </summary>
            /// <value>The data sheet comment line default text.</value>
            public static TranslatorValueWrapper DataSheetCommentLineDefaultText
            {
                get
                {
                    // This is the comment-line counterpart of DataSheetChapterLineDefaultText.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _DataSheetCommentLineDefaultText,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _DataSheetCommentLineDefaultText_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the default ask for a recommendation text.
            /// </summary>
            /// <value>The default ask for a recommendation text.</value>
            public static TranslatorValueWrapper DefaultAskForARecommendationText
            {
                get
                {
                    // The ask-for text and the enter-your text for recommendations are separate
                    // messages.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _DefaultAskForARecommendationText,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _DefaultAskForARecommendationText_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the default enter your recommendation text.
            /// </summary>
            /// <value>The default enter your recommendation text.</value>
            public static TranslatorValueWrapper DefaultEnterYourRecommendationText
            {
                get
                {
                    // This pairs with DefaultAskForARecommendationText.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _DefaultEnterYourRecommendationText,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _DefaultEnterYourRecommendationText_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the recommendation request message subject.
            /// </summary>
            /// <value>The recommendation request message subject.</value>
            public static TranslatorValueWrapper RecommendationRequestMessageSubject
            {
                get
                {
                    // The subject and the body of the recommendation request are looked up
                    // independently.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _RecommendationRequestMessageSubject,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _RecommendationRequestMessageSubject_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the recommendation request message body.
            /// </summary>
            /// <value>The recommendation request message body.</value>
            public static TranslatorValueWrapper RecommendationRequestMessageBody
            {
                get
                {
                    // This body text pairs with RecommendationRequestMessageSubject.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _RecommendationRequestMessageBody,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _RecommendationRequestMessageBody_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the deleted folder.
            /// </summary>
            /// <value>The deleted folder.</value>
            public static TranslatorValueWrapper DeletedFolder
            {
                get
                {
                    // The success and failure notices for folder deletion use two distinct codes.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _DeletedFolder,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue = new StringValueWrapper(_DeletedFolder_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the not deleted folder.
            /// </summary>
            /// <value>The not deleted folder.</value>
            public static TranslatorValueWrapper NotDeletedFolder
            {
                get
                {
                    // This is the failure counterpart of DeletedFolder.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _NotDeletedFolder,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue = new StringValueWrapper(_NotDeletedFolder_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the email regular expression validation rule.
            /// </summary>
            /// <value>The email regular expression validation rule.</value>
            public static TranslatorValueWrapper EmailRegexValidationRule
            {
                get
                {
                    // The email regex rule has its own code, apart from CustomRegexValidationRule.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _EmailRegexValidationRule,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(_EmailRegexValidationRule_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the equals validation rule.
            /// </summary>
            /// <value>The equals validation rule.</value>
            public static TranslatorValueWrapper EqualsValidationRule
            {
                get
                {
                    // This is one of the comparison rule texts, alongside the greater-than and
                    // greater-or-equal rules.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _EqualsValidationRule,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue = new StringValueWrapper(_EqualsValidationRule_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the execute before action failed.
            /// </summary>
            /// <value>The execute before action failed.</value>
            public static TranslatorValueWrapper ExecuteBeforeActionFailed
            {
                get
                {
                    // This text has Value scope, like every other message in this class.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _ExecuteBeforeActionFailed,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(_ExecuteBeforeActionFailed_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the expression validation rule.
            /// </summary>
            /// <value>The expression validation rule.</value>
            public static TranslatorValueWrapper ExpressionValidationRule
            {
                get
                {
                    // The expression rule is separate from the custom and regex rules.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _ExpressionValidationRule,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(_ExpressionValidationRule_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the failure.
            /// </summary>
            /// <value>The failure.</value>
            public static TranslatorValueWrapper Failure
            {
                get
                {
                    // This is a generic failure text with its own code.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _Failure,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue = new StringValueWrapper(_Failure_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the feedback succesfully sent.
            /// </summary>
            /// <value>The feedback succesfully sent.</value>
            public static TranslatorValueWrapper FeedbackSuccesfullySent
            {
                get
                {
                    // The code and fallback field names follow the property name exactly,
                    // including its spelling.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _FeedbackSuccesfullySent,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(_FeedbackSuccesfullySent_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the feedback write message.
            /// </summary>
            /// <value>The feedback write message.</value>
            public static TranslatorValueWrapper FeedbackWriteMessage
            {
                get
                {
                    // The write-message prompt is separate from the sent confirmation.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _FeedbackWriteMessage,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(_FeedbackWriteMessage_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the contract notice interest e auction validation start date.
            /// </summary>
            /// <value>The contract notice interest e auction validation start date.</value>
            public static TranslatorValueWrapper ContractNoticeInterestEAuctionValidationStartDate
            {
                get
                {
                    // The start-date and end-date e-auction checks have separate codes.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _ContractNoticeInterestEAuctionValidationStartDate,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _ContractNoticeInterestEAuctionValidationStartDate_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the contract notice interest e auction validation end date.
            /// </summary>
            /// <value>The contract notice interest e auction validation end date.</value>
            public static TranslatorValueWrapper ContractNoticeInterestEAuctionValidationEndDate
            {
                get
                {
                    // This is the end-date counterpart of the start-date e-auction check.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _ContractNoticeInterestEAuctionValidationEndDate,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _ContractNoticeInterestEAuctionValidationEndDate_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the field required error message.
            /// </summary>
            /// <value>The field required error message.</value>
            public static TranslatorValueWrapper FieldRequiredErrorMessage
            {
                get
                {
                    // This is a generic required-field text with Value scope.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _FieldRequiredErrorMessage,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(_FieldRequiredErrorMessage_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the fill only if distinct from.
            /// </summary>
            /// <value>The fill only if distinct from.</value>
            public static TranslatorValueWrapper FillOnlyIfDistinctFrom
            {
                get
                {
                    // This builds a fresh wrapper with Value scope, like every other property in
                    // this class.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _FillOnlyIfDistinctFrom,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(_FillOnlyIfDistinctFrom_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the greater or equal than validation rule.
            /// </summary>
            /// <value>The greater or equal than validation rule.</value>
            public static TranslatorValueWrapper GreaterOrEqualThanValidationRule
            {
                get
                {
                    // The greater-or-equal rule is distinct from the strict greater-than rule.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _GreaterOrEqualThanValidationRule,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _GreaterOrEqualThanValidationRule_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the greater than validation rule.
            /// </summary>
            /// <value>The greater than validation rule.</value>
            public static TranslatorValueWrapper GreaterThanValidationRule
            {
                get
                {
                    // The strict comparison rule is kept apart from greater-or-equal.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _GreaterThanValidationRule,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue = new StringValueWrapper(_GreaterThanValidationRule_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the how to increase your rating quick preview.
            /// </summary>
            /// <value>The how to increase your rating quick preview.</value>
            public static TranslatorValueWrapper HowToIncreaseYourRatingQuickPreview
            {
                get
                {
                    // This builds a fresh wrapper with Value scope, like every other property in
                    // this class.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _HowToIncreaseYourRatingQuickPreview,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _HowToIncreaseYourRatingQuickPreview_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the latest award quick preview message l1.
            /// </summary>
            /// <value>The latest award quick preview message l1.</value>
            public static TranslatorValueWrapper LatestAwardQuickPreviewMessageL1
            {
                get
                {
                    // The L1 and L12 quick-preview messages use separate codes, so each has its
                    // own text.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _LatestAwardQuickPreviewMessageL1,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _LatestAwardQuickPreviewMessageL1_DefaultValue)
                               };
                }
            }

            /// <summary>
            /// Gets the latest award quick preview message l12.
            /// </summary>
            /// <value>The latest award quick preview message l12.</value>
            public static TranslatorValueWrapper LatestAwardQuickPreviewMessageL12
            {
                get
                {
                    // This is the second preview message, looked up apart from L1.
                    return new TranslatorValueWrapper
                               {
                                   ScreenCode = _LatestAwardQuickPreviewMessageL12,
                                   ScopeCode = SentenceTypeDataContract.Value,
                                   DefaultValue =
                                       new StringValueWrapper(
                                       _LatestAwardQuickPreviewMessageL12_DefaultValue)
                               };
                }
            }
        }
        #endregion

        #endregion
    }
}
