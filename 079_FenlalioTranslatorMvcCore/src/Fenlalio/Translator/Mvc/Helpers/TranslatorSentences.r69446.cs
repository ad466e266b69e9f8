/*
 * Builds translation descriptors on demand for a set of named messages, one static property per
 * message. Each getter constructs a new TranslatorValueWrapper. Its ScreenCode comes from the
 * member of the same name with a leading underscore, its ScopeCode is
 * SentenceTypeDataContract.LabelStandardText, and its DefaultValue wraps the matching
 * _DefaultValue member in a StringValueWrapper. Nothing is cached and no state is shared between
 * getters, so every read returns an independent object and the properties can be read in any
 * order. Both Messages and the enclosing TranslatorSentences are static partial classes, so
 * callers reach entries through the type name, as in TranslatorSentences.Messages.Success.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Helpers
{
    public static partial class TranslatorSentences
    {
        public static partial class Messages
        {
            /// <summary>
            /// This is an expression-bodied property, so the object initializer runs on every get.
            /// Two reads of LatestAwardQuickPreviewMessageL3 therefore yield two distinct wrappers,
            /// and ReferenceEquals on them is false. Setting ScreenCode or DefaultValue on one
            /// result leaves the next read untouched.
            /// </summary>
            public static TranslatorValueWrapper LatestAwardQuickPreviewMessageL3 => new TranslatorValueWrapper { ScreenCode = _LatestAwardQuickPreviewMessageL3, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_LatestAwardQuickPreviewMessageL3_DefaultValue) };
            /// <summary>
            /// This has the same shape as the line above. Only the two underscore members it reads
            /// differ, which is how each message gets its own key while sharing the
            /// LabelStandardText scope.
            /// </summary>
            public static TranslatorValueWrapper LatestAwardQuickPreviewMessageL6 => new TranslatorValueWrapper { ScreenCode = _LatestAwardQuickPreviewMessageL6, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_LatestAwardQuickPreviewMessageL6_DefaultValue) };
            public static TranslatorValueWrapper LatestAwardQuickPreviewMessageND => new TranslatorValueWrapper { ScreenCode = _LatestAwardQuickPreviewMessageND, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_LatestAwardQuickPreviewMessageND_DefaultValue) };
            /// <summary>
            /// This starts the LatestSubmittedProposal group, with suffixes L1, L12, L3, L6 and ND.
            /// Declaration order has no effect on behaviour, because each getter reads only its own
            /// pair of underscore members and nothing else.
            /// </summary>
            public static TranslatorValueWrapper LatestSubmittedProposalQuickPreviewMessageL1 => new TranslatorValueWrapper { ScreenCode = _LatestSubmittedProposalQuickPreviewMessageL1, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_LatestSubmittedProposalQuickPreviewMessageL1_DefaultValue) };
            public static TranslatorValueWrapper LatestSubmittedProposalQuickPreviewMessageL12 => new TranslatorValueWrapper { ScreenCode = _LatestSubmittedProposalQuickPreviewMessageL12, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_LatestSubmittedProposalQuickPreviewMessageL12_DefaultValue) };
            public static TranslatorValueWrapper LatestSubmittedProposalQuickPreviewMessageL3 => new TranslatorValueWrapper { ScreenCode = _LatestSubmittedProposalQuickPreviewMessageL3, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_LatestSubmittedProposalQuickPreviewMessageL3_DefaultValue) };
            public static TranslatorValueWrapper LatestSubmittedProposalQuickPreviewMessageL6 => new TranslatorValueWrapper { ScreenCode = _LatestSubmittedProposalQuickPreviewMessageL6, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_LatestSubmittedProposalQuickPreviewMessageL6_DefaultValue) };
            public static TranslatorValueWrapper LatestSubmittedProposalQuickPreviewMessageND => new TranslatorValueWrapper { ScreenCode = _LatestSubmittedProposalQuickPreviewMessageND, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_LatestSubmittedProposalQuickPreviewMessageND_DefaultValue) };
            /// <summary>
            /// Validation-rule entries such as this one and LowerThanValidationRule are plain
            /// descriptors. The wrapper carries only the key, the scope and the fallback text, and
            /// no comparison or rule check runs in this getter.
            /// </summary>
            public static TranslatorValueWrapper LowerOrEqualThanValidationRule => new TranslatorValueWrapper { ScreenCode = _LowerOrEqualThanValidationRule, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_LowerOrEqualThanValidationRule_DefaultValue) };
            public static TranslatorValueWrapper LowerThanValidationRule => new TranslatorValueWrapper { ScreenCode = _LowerThanValidationRule, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_LowerThanValidationRule_DefaultValue) };
            /// <summary>
            /// DefaultValue is built with new StringValueWrapper around the _DefaultValue member. A
            /// fresh wrapper object comes with each call, so two reads never share a DefaultValue
            /// instance, and changing one does not alter another caller's copy.
            /// </summary>
            public static TranslatorValueWrapper MandatoryAssociatedQuestionToCriteriaErrorMessage => new TranslatorValueWrapper { ScreenCode = _MandatoryAssociatedQuestionToCriteriaErrorMessage, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_MandatoryAssociatedQuestionToCriteriaErrorMessage_DefaultValue) };
            public static TranslatorValueWrapper MandatoryVariableValueErrorMessage => new TranslatorValueWrapper { ScreenCode = _MandatoryVariableValueErrorMessage, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_MandatoryVariableValueErrorMessage_DefaultValue) };
            public static TranslatorValueWrapper ProcedureEditEvaluationStepName => new TranslatorValueWrapper { ScreenCode = _ProcedureEditEvaluationStepName, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_ProcedureEditEvaluationStepName_DefaultValue) };
            /// <summary>
            /// Nothing in this getter formats, trims or substitutes values into the text. It
            /// returns the key, the scope and the stored default exactly as the underscore members
            /// hold them.
            /// </summary>
            public static TranslatorValueWrapper NoXAvailable => new TranslatorValueWrapper { ScreenCode = _NoXAvailable, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_NoXAvailable_DefaultValue) };
            public static TranslatorValueWrapper PleaseSelectEntity => new TranslatorValueWrapper { ScreenCode = _PleaseSelectEntity, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_PleaseSelectEntity_DefaultValue) };
            public static TranslatorValueWrapper ProcedureRequestCancelTermsConditionsNotAcceptedErrorMessage => new TranslatorValueWrapper { ScreenCode = _ProcedureRequestCancelTermsConditionsNotAcceptedErrorMessage, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_ProcedureRequestCancelTermsConditionsNotAcceptedErrorMessage_DefaultValue) };
            public static TranslatorValueWrapper ProcedureRequestUserTaskExecutionCanceledErrorMessage => new TranslatorValueWrapper { ScreenCode = _ProcedureRequestUserTaskExecutionCanceledErrorMessage, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_ProcedureRequestUserTaskExecutionCanceledErrorMessage_DefaultValue) };
            /// <summary>
            /// ScopeCode here is the same LabelStandardText used by every property in this block,
            /// including the validation-rule entries. Giving one entry a different scope means
            /// editing only its own initializer, and no other line depends on it.
            /// </summary>
            public static TranslatorValueWrapper RangeValidationRule => new TranslatorValueWrapper { ScreenCode = _RangeValidationRule, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_RangeValidationRule_DefaultValue) };
            public static TranslatorValueWrapper DeadlineToMakeAmendments => new TranslatorValueWrapper { ScreenCode = _DeadlineToMakeAmendments, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_DeadlineToMakeAmendments_DefaultValue) };
            public static TranslatorValueWrapper WorkingHours => new TranslatorValueWrapper { ScreenCode = _WorkingHours, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_WorkingHours_DefaultValue) };
            public static TranslatorValueWrapper WorkingDays => new TranslatorValueWrapper { ScreenCode = _WorkingDays, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_WorkingDays_DefaultValue) };
            /// <summary>
            /// Like its neighbours, this returns a TranslatorValueWrapper describing text. The
            /// getter builds no link or URL object of its own.
            /// </summary>
            public static TranslatorValueWrapper RegistrationLink => new TranslatorValueWrapper { ScreenCode = _RegistrationLink, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_RegistrationLink_DefaultValue) };
            public static TranslatorValueWrapper RequiredValidationRule => new TranslatorValueWrapper { ScreenCode = _RequiredValidationRule, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_RequiredValidationRule_DefaultValue) };
            public static TranslatorValueWrapper GreaterThanTodayValidationRule => new TranslatorValueWrapper { ScreenCode = _GreaterThanTodayValidationRule, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_GreaterThanTodayValidationRule_DefaultValue) };
            public static TranslatorValueWrapper SeeHowYouCanGetAHundredPercentQuickPreview => new TranslatorValueWrapper { ScreenCode = _SeeHowYouCanGetAHundredPercentQuickPreview, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_SeeHowYouCanGetAHundredPercentQuickPreview_DefaultValue) };
            /// <summary>
            /// Success, SuccessActivated, SuccessChanged, SuccessCreated, SuccessDeactivated,
            /// SuccessDeleted and SuccessfulyUpdated are separate keys. Renaming one of these
            /// properties does not change its ScreenCode, which is tied to the underscore member.
            /// Shown text stays the same, but code that refers to the old property name must be
            /// updated.
            /// </summary>
            public static TranslatorValueWrapper Success => new TranslatorValueWrapper { ScreenCode = _Success, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_Success_DefaultValue) };
            public static TranslatorValueWrapper SuccessActivated => new TranslatorValueWrapper { ScreenCode = _SuccessActivated, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_SuccessActivated_DefaultValue) };
            public static TranslatorValueWrapper SuccessChanged => new TranslatorValueWrapper { ScreenCode = _SuccessChanged, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_SuccessChanged_DefaultValue) };
            public static TranslatorValueWrapper SuccessCreated => new TranslatorValueWrapper { ScreenCode = _SuccessCreated, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_SuccessCreated_DefaultValue) };
            public static TranslatorValueWrapper SuccessDeactivated => new TranslatorValueWrapper { ScreenCode = _SuccessDeactivated, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_SuccessDeactivated_DefaultValue) };
            public static TranslatorValueWrapper SuccessDeleted => new TranslatorValueWrapper { ScreenCode = _SuccessDeleted, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_SuccessDeleted_DefaultValue) };
            public static TranslatorValueWrapper SuccessfulyUpdated => new TranslatorValueWrapper { ScreenCode = _SuccessfulyUpdated, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_SuccessfulyUpdated_DefaultValue) };
            /// <summary>
            /// To add a message, copy any line here and put the new property name into both the
            /// ScreenCode and DefaultValue member references. Both underscore members must exist,
            /// or the line does not compile.
            /// </summary>
            public static TranslatorValueWrapper UrlRegexValidationRule => new TranslatorValueWrapper { ScreenCode = _UrlRegexValidationRule, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_UrlRegexValidationRule_DefaultValue) };
            public static TranslatorValueWrapper UserTaskExecutionCanceledErrorMessage => new TranslatorValueWrapper { ScreenCode = _UserTaskExecutionCanceledErrorMessage, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_UserTaskExecutionCanceledErrorMessage_DefaultValue) };
            public static TranslatorValueWrapper ValidationErrors => new TranslatorValueWrapper { ScreenCode = _ValidationErrors, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_ValidationErrors_DefaultValue) };
            /// <summary>
            /// Each line stands alone. Removing or reordering entries affects only callers of that
            /// property, since no getter reads another getter's result.
            /// </summary>
            public static TranslatorValueWrapper VATDisclaimer => new TranslatorValueWrapper { ScreenCode = _VATDisclaimer, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_VATDisclaimer_DefaultValue) };
            public static TranslatorValueWrapper WeightsSumValidationCorrect => new TranslatorValueWrapper { ScreenCode = _WeightsSumValidationCorrect, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_WeightsSumValidationCorrect_DefaultValue) };
            public static TranslatorValueWrapper WeightsSumValidationNotCorrect => new TranslatorValueWrapper { ScreenCode = _WeightsSumValidationNotCorrect, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_WeightsSumValidationNotCorrect_DefaultValue) };
            /// <summary>
            /// The three NIFValidation entries and the two CompanyRegister entries below are
            /// distinct keys even where their names overlap. Each returns only the text descriptor,
            /// and nothing here decides which of them is shown.
            /// </summary>
            public static TranslatorValueWrapper NIFValidationFiscalIDInvalid => new TranslatorValueWrapper { ScreenCode = _NIFValidationFiscalIDInvalid, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_NIFValidationFiscalIDInvalid_DefaultValue) };
            public static TranslatorValueWrapper NIFValidationCompanyNameError => new TranslatorValueWrapper { ScreenCode = _NIFValidationCompanyNameError, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_NIFValidationCompanyNameError_DefaultValue) };
            public static TranslatorValueWrapper NIFValidationFiscalIDError => new TranslatorValueWrapper { ScreenCode = _NIFValidationFiscalIDError, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_NIFValidationFiscalIDError_DefaultValue) };
            public static TranslatorValueWrapper CompanyRegisterSameFiscalIDError => new TranslatorValueWrapper { ScreenCode = _CompanyRegisterSameFiscalIDError, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_CompanyRegisterSameFiscalIDError_DefaultValue) };
            public static TranslatorValueWrapper CompanyRegisterSameNameError => new TranslatorValueWrapper { ScreenCode = _CompanyRegisterSameNameError, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_CompanyRegisterSameNameError_DefaultValue) };
            /// <summary>
            /// Reading this property allocates two objects and has no other effect. Callers that
            /// use the same message repeatedly can keep the returned wrapper instead of reading the
            /// property each time.
            /// </summary>
            public static TranslatorValueWrapper CreditsInsufficient => new TranslatorValueWrapper { ScreenCode = _CreditsInsufficient, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_CreditsInsufficient_DefaultValue) };
            public static TranslatorValueWrapper ResourceGoToFenlalioStore => new TranslatorValueWrapper { ScreenCode = _ResourceGoToFenlalioStore, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_ResourceGoToFenlalioStore_DefaultValue) };
            /// <summary>
            /// The T23 and T24 suffixes belong to the names as written. Each maps only to its own
            /// underscore members, so these two entries never share a code or a default.
            /// </summary>
            public static TranslatorValueWrapper EAuctionT23MessageSubject => new TranslatorValueWrapper { ScreenCode = _EAuctionT23MessageSubject, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_EAuctionT23MessageSubject_DefaultValue) };
            /// <summary>
            /// As in every getter here, the object initializer sets ScreenCode, ScopeCode and
            /// DefaultValue after TranslatorValueWrapper's parameterless constructor runs. Any
            /// values that constructor gives these three members are replaced.
            /// </summary>
            public static TranslatorValueWrapper EAuctionT24MessageSubject => new TranslatorValueWrapper { ScreenCode = _EAuctionT24MessageSubject, ScopeCode = SentenceTypeDataContract.LabelStandardText, DefaultValue = new StringValueWrapper(_EAuctionT24MessageSubject_DefaultValue) };
        }
    }
}
