/*
 * Exposes named translatable sentences as static read-only properties of the nested CommonMessages
 * class, which is one part of the partial CommonLibrarySentences class. Each getter builds a new
 * TranslatorValueWrapper from a screen-code field and its matching _DefaultValue field. It tags
 * that wrapper with the SOURCE_ENTITY scope from SentenceTypeDataContract and wraps the fallback
 * text in a StringValueWrapper. Nothing here holds state beyond those referenced fields, and no
 * call order is needed: any property can be read at any time, and each read is independent of the
 * others.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public static partial class CommonLibrarySentences
    {

        public static partial class CommonMessages
        {

            /// <summary>
            /// Pairs _DocumentOwnerTypeStandAloneSalesContract as the screen code with
            /// _DocumentOwnerTypeStandAloneSalesContract_DefaultValue as the fallback text. The two
            /// fields must stay matched, because a code taken from one entry and a default taken
            /// from another would pair a lookup with the wrong fallback.
            /// </summary>
            public static TranslatorValueWrapper DocumentOwnerTypeStandAloneSalesContract
            {
                // A getter runs its body on every access instead of returning a stored object, so
                // two reads yield two distinct instances and a reference comparison between them
                // is false.
                get
                {
                    // Object initializer assignments run after the parameterless constructor, in
                    // the written order ScreenCode, ScopeCode, DefaultValue. These three values
                    // therefore replace whatever the constructor set for those members.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _DocumentOwnerTypeStandAloneSalesContract,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_DocumentOwnerTypeStandAloneSalesContract_DefaultValue)
                    };
                }
            }//DocumentOwnerTypeStandAloneSalesContract

            /// <summary>
            /// Built the same way as the standalone sales contract entry but keyed by
            /// _DocumentOwnerTypeProcurementContract. A caller that changes the returned wrapper
            /// changes only that instance, because the next read builds a fresh one.
            /// </summary>
            public static TranslatorValueWrapper DocumentOwnerTypeProcurementContract
            {
                get
                {
                    // The StringValueWrapper around the default text is also created anew on each
                    // read, so callers never share the inner wrapper either.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _DocumentOwnerTypeProcurementContract,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_DocumentOwnerTypeProcurementContract_DefaultValue)
                    };
                }
            }//DocumentOwnerTypeProcurementContract

            /// <summary>
            /// Keyed by _DocumentOwnerTypeCompanyRegistration. Renaming the property affects
            /// callers that use it by name, but the screen code stays the same, since the code
            /// comes from the field and not from the property name.
            /// </summary>
            public static TranslatorValueWrapper DocumentOwnerTypeCompanyRegistration
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _DocumentOwnerTypeCompanyRegistration,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_DocumentOwnerTypeCompanyRegistration_DefaultValue)
                    };
                }
            }//DocumentOwnerTypeCompanyRegistration

            /// <summary>
            /// Separate from DocumentOwnerTypeStandAloneSalesContract: it reads
            /// _DocumentOwnerSalesContract and its own default, so the two entries are looked up
            /// and translated independently.
            /// </summary>
            public static TranslatorValueWrapper DocumentOwnerSalesContract
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _DocumentOwnerSalesContract,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_DocumentOwnerSalesContract_DefaultValue)
                    };
                }
            }//DocumentOwnerSalesContract

            /// <summary>
            /// Singular and plural use separate screen codes, _EvaluationScaleBars_Score here and
            /// _EvaluationScaleBars_Scores below. Nothing in this class picks between them, so the
            /// caller chooses the property from its own count, for example this one for a count of
            /// 1.
            /// </summary>
            public static TranslatorValueWrapper EvaluationScaleBars_Score
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _EvaluationScaleBars_Score,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_EvaluationScaleBars_Score_DefaultValue)
                    };
                }
            }//EvaluationScaleBars_Score

            /// <summary>
            /// Plural counterpart of EvaluationScaleBars_Score, backed by
            /// _EvaluationScaleBars_Scores and its own default value field.
            /// </summary>
            public static TranslatorValueWrapper EvaluationScaleBars_Scores
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _EvaluationScaleBars_Scores,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_EvaluationScaleBars_Scores_DefaultValue)
                    };
                }
            }//EvaluationScaleBars_Scores

            /// <summary>
            /// Uses _EvaluationScale_Score, a different field from _EvaluationScaleBars_Score, so
            /// the two families of score labels can differ even though their property names look
            /// alike.
            /// </summary>
            public static TranslatorValueWrapper EvaluationScale_Score
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _EvaluationScale_Score,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_EvaluationScale_Score_DefaultValue)
                    };
                }
            }//EvaluationScale_Score

            /// <summary>
            /// Plural partner of EvaluationScale_Score; changing one of the pair leaves the other's
            /// screen code and default untouched.
            /// </summary>
            public static TranslatorValueWrapper EvaluationScale_Scores
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _EvaluationScale_Scores,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_EvaluationScale_Scores_DefaultValue)
                    };
                }
            }//EvaluationScale_Scores

            /// <summary>
            /// First of a group of MVCViewGraphElement entries. Each reads its own
            /// _MVCViewGraphElement field pair, and none refers to another, so they can be edited
            /// or removed one at a time.
            /// </summary>
            public static TranslatorValueWrapper MVCViewGraphElementMoreOptionsUnavailable
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _MVCViewGraphElementMoreOptionsUnavailable,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_MVCViewGraphElementMoreOptionsUnavailable_DefaultValue)
                    };
                }
            }//MVCViewGraphElementMoreOptionsUnavailable

            /// <summary>
            /// Backed by _MVCViewGraphElementAll; the getter carries no logic beyond building the
            /// wrapper, so any choice of when to show this label is made elsewhere.
            /// </summary>
            public static TranslatorValueWrapper MVCViewGraphElementAll
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _MVCViewGraphElementAll,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_MVCViewGraphElementAll_DefaultValue)
                    };
                }
            }//MVCViewGraphElementAll

            /// <summary>
            /// Reads _MVCViewGraphElementUNSPECIFIED and its default. The upper-case spelling
            /// belongs to the property and field names as written, and callers must use them
            /// exactly.
            /// </summary>
            public static TranslatorValueWrapper MVCViewGraphElementUNSPECIFIED
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _MVCViewGraphElementUNSPECIFIED,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_MVCViewGraphElementUNSPECIFIED_DefaultValue)
                    };
                }
            }//MVCViewGraphElementUNSPECIFIED

            /// <summary>
            /// Differs from MVCViewGraphElementMoreOptionsUnavailable only in the fields it reads:
            /// _MVCViewGraphElementMoreOptions and its default.
            /// </summary>
            public static TranslatorValueWrapper MVCViewGraphElementMoreOptions
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _MVCViewGraphElementMoreOptions,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_MVCViewGraphElementMoreOptions_DefaultValue)
                    };
                }
            }//MVCViewGraphElementMoreOptions

            /// <summary>
            /// Backed by _MVCViewGraphElementUnavailablechart; the lower-case spelling in the name
            /// must match at every call site.
            /// </summary>
            public static TranslatorValueWrapper MVCViewGraphElementUnavailablechart
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _MVCViewGraphElementUnavailablechart,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_MVCViewGraphElementUnavailablechart_DefaultValue)
                    };
                }
            }//MVCViewGraphElementUnavailablechart

            /// <summary>
            /// Inside CommonMessages the simple name Any resolves to this property. LINQ's Any
            /// extension method is still reachable when it is called on a sequence with member
            /// syntax.
            /// </summary>
            public static TranslatorValueWrapper Any
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _Any,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_Any_DefaultValue)
                    };
                }
            }//Any

            /// <summary>
            /// In expressions inside CommonMessages, an unqualified System resolves to this
            /// property. A call such as System.Math.Max written here would not compile without the
            /// global:: prefix. Type declarations are unaffected because namespace-or-type-name
            /// lookup skips properties.
            /// </summary>
            public static TranslatorValueWrapper System
            {
                get
                {
                    // Like its siblings, it sets SOURCE_ENTITY as the scope; no property in this
                    // class uses any other scope code.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _System,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_System_DefaultValue)
                    };
                }
            }//System

            /// <summary>
            /// Heading entry of a three-part set with ValidationErrorsReport_Desc and
            /// ValidationErrorsReport_TryAgain, each with its own screen code so they can be
            /// translated separately.
            /// </summary>
            public static TranslatorValueWrapper ValidationErrorsReport
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ValidationErrorsReport,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_ValidationErrorsReport_DefaultValue)
                    };
                }
            }//ValidationErrorsReport

            /// <summary>
            /// Description line of the validation report set, read from
            /// _ValidationErrorsReport_Desc and its default.
            /// </summary>
            public static TranslatorValueWrapper ValidationErrorsReport_Desc
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ValidationErrorsReport_Desc,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_ValidationErrorsReport_Desc_DefaultValue)
                    };
                }
            }//ValidationErrorsReport_Desc

            /// <summary>
            /// Third entry of the validation report set, backed by
            /// _ValidationErrorsReport_TryAgain.
            /// </summary>
            public static TranslatorValueWrapper ValidationErrorsReport_TryAgain
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ValidationErrorsReport_TryAgain,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_ValidationErrorsReport_TryAgain_DefaultValue)
                    };
                }
            }//ValidationErrorsReport_TryAgain

            /// <summary>
            /// Keyed by _SmartyImageCaption; the wrapper is returned as built, and nothing here
            /// formats or shortens the caption.
            /// </summary>
            public static TranslatorValueWrapper SmartyImageCaption
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SmartyImageCaption,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_SmartyImageCaption_DefaultValue)
                    };
                }
            }//SmartyImageCaption

            /// <summary>
            /// Reads _JavascriptOverflowErrorText. Even with "Error" in its name, it only returns a
            /// text wrapper and raises nothing itself.
            /// </summary>
            public static TranslatorValueWrapper JavascriptOverflowErrorText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _JavascriptOverflowErrorText,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_JavascriptOverflowErrorText_DefaultValue)
                    };
                }
            }//JavascriptOverflowErrorText

            /// <summary>
            /// Despite the Exception suffix, this returns a TranslatorValueWrapper like every other
            /// property in the class, not an exception object.
            /// </summary>
            public static TranslatorValueWrapper MoreThanOneProcedureDocumentException
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _MoreThanOneProcedureDocumentException,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_MoreThanOneProcedureDocumentException_DefaultValue)
                    };
                }
            }//MoreThanOneProcedureDocumentException

            /// <summary>
            /// Keyed by _ProcedureRequestSameState. Any check for an unchanged state is done by the
            /// caller; this getter only supplies the text.
            /// </summary>
            public static TranslatorValueWrapper ProcedureRequestSameState
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ProcedureRequestSameState,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_ProcedureRequestSameState_DefaultValue)
                    };
                }
            }//ProcedureRequestSameState

            /// <summary>
            /// First of seven MoreInfoDescription entries (Javascript, OS, Browser, Cookies,
            /// Popups, Java, PDF). Each has its own field pair, so adding another means adding both
            /// fields and a matching getter.
            /// </summary>
            public static TranslatorValueWrapper JavascriptMoreInfoDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _JavascriptMoreInfoDescription,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_JavascriptMoreInfoDescription_DefaultValue)
                    };
                }
            }//JavascriptMoreInfoDescription

            /// <summary>
            /// Backed by _OSMoreInfoDescription and its default value field.
            /// </summary>
            public static TranslatorValueWrapper OSMoreInfoDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OSMoreInfoDescription,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_OSMoreInfoDescription_DefaultValue)
                    };
                }
            }//OSMoreInfoDescription

            /// <summary>
            /// Backed by _BrowserMoreInfoDescription; it is independent of the other more-info
            /// entries.
            /// </summary>
            public static TranslatorValueWrapper BrowserMoreInfoDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _BrowserMoreInfoDescription,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_BrowserMoreInfoDescription_DefaultValue)
                    };
                }
            }//BrowserMoreInfoDescription

            /// <summary>
            /// Reads _CookiesMoreInfoDescription; nothing in this class inspects cookie state.
            /// </summary>
            public static TranslatorValueWrapper CookiesMoreInfoDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _CookiesMoreInfoDescription,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_CookiesMoreInfoDescription_DefaultValue)
                    };
                }
            }//CookiesMoreInfoDescription

            /// <summary>
            /// Keyed by _PopupsMoreInfoDescription, with the same SOURCE_ENTITY scope as its
            /// siblings.
            /// </summary>
            public static TranslatorValueWrapper PopupsMoreInfoDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _PopupsMoreInfoDescription,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_PopupsMoreInfoDescription_DefaultValue)
                    };
                }
            }//PopupsMoreInfoDescription

            /// <summary>
            /// Uses _JavaMoreInfoDescription, a different field from
            /// _JavascriptMoreInfoDescription, so the two texts never share a screen code.
            /// </summary>
            public static TranslatorValueWrapper JavaMoreInfoDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _JavaMoreInfoDescription,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_JavaMoreInfoDescription_DefaultValue)
                    };
                }
            }//JavaMoreInfoDescription

            /// <summary>
            /// Last of the more-info group, backed by _PDFMoreInfoDescription and its default.
            /// </summary>
            public static TranslatorValueWrapper PDFMoreInfoDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _PDFMoreInfoDescription,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_PDFMoreInfoDescription_DefaultValue)
                    };
                }
            }//PDFMoreInfoDescription

            /// <summary>
            /// Keyed by _ContractExecutionSubmissionDateError; any date validation happens outside
            /// this getter.
            /// </summary>
            public static TranslatorValueWrapper ContractExecutionSubmissionDateError
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ContractExecutionSubmissionDateError,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_ContractExecutionSubmissionDateError_DefaultValue)
                    };
                }
            }//ContractExecutionSubmissionDateError

            /// <summary>
            /// Backed by _ContractSupplierMissing and its default, built fresh on each read.
            /// </summary>
            public static TranslatorValueWrapper ContractSupplierMissing
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ContractSupplierMissing,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_ContractSupplierMissing_DefaultValue)
                    };
                }
            }//ContractSupplierMissing

            /// <summary>
            /// Companion to ContractExecutionSubmissionDateError for item problems, with its own
            /// field pair _ContractExecutionSubmissionItemsError.
            /// </summary>
            public static TranslatorValueWrapper ContractExecutionSubmissionItemsError
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ContractExecutionSubmissionItemsError,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_ContractExecutionSubmissionItemsError_DefaultValue)
                    };
                }
            }//ContractExecutionSubmissionItemsError

            /// <summary>
            /// DateAgo and DateLeft are separate keys. The caller picks one depending on whether a
            /// date is past or future, since this class does no date arithmetic.
            /// </summary>
            public static TranslatorValueWrapper DateAgo
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _DateAgo,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_DateAgo_DefaultValue)
                    };
                }
            }//DateAgo

            /// <summary>
            /// Reads _DateLeft; how it combines with a computed interval is up to the caller.
            /// </summary>
            public static TranslatorValueWrapper DateLeft
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _DateLeft,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_DateLeft_DefaultValue)
                    };
                }
            }//DateLeft

            /// <summary>
            /// Keyed by _SeeReceipt and its default value field.
            /// </summary>
            public static TranslatorValueWrapper SeeReceipt
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SeeReceipt,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_SeeReceipt_DefaultValue)
                    };
                }
            }//SeeReceipt

            /// <summary>
            /// In expressions inside CommonMessages, Task resolves to this property, so a call such
            /// as Task.Run written here would not compile unless System.Threading.Tasks.Task is
            /// fully qualified. A Task return type still resolves, because type-name lookup ignores
            /// properties.
            /// </summary>
            public static TranslatorValueWrapper Task
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _Task,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_Task_DefaultValue)
                    };
                }
            }//Task

            /// <summary>
            /// Backed by _NoFileChosen; building the wrapper does not look at any uploaded file.
            /// </summary>
            public static TranslatorValueWrapper NoFileChosen
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _NoFileChosen,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_NoFileChosen_DefaultValue)
                    };
                }
            }//NoFileChosen

            /// <summary>
            /// Keyed by _ArchiveStoringFileError and its default.
            /// </summary>
            public static TranslatorValueWrapper ArchiveStoringFileError
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ArchiveStoringFileError,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_ArchiveStoringFileError_DefaultValue)
                    };
                }
            }//ArchiveStoringFileError

            /// <summary>
            /// Reads _PriceListRequirementOneOptionSpecified. This class enforces no option count;
            /// the getter only returns text.
            /// </summary>
            public static TranslatorValueWrapper PriceListRequirementOneOptionSpecified
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _PriceListRequirementOneOptionSpecified,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_PriceListRequirementOneOptionSpecified_DefaultValue)
                    };
                }
            }//PriceListRequirementOneOptionSpecified

            /// <summary>
            /// Options, Export and Import are three independent short labels, each with its own
            /// screen code and default.
            /// </summary>
            public static TranslatorValueWrapper Options
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _Options,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_Options_DefaultValue)
                    };
                }
            }//Options

            /// <summary>
            /// Backed by _Export and its default value field.
            /// </summary>
            public static TranslatorValueWrapper Export
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _Export,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_Export_DefaultValue)
                    };
                }
            }//Export

            /// <summary>
            /// Backed by _Import; it is separate from Export, so the two labels can be translated
            /// differently.
            /// </summary>
            public static TranslatorValueWrapper Import
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _Import,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_Import_DefaultValue)
                    };
                }
            }//Import

            /// <summary>
            /// First of three Required messages (question type, description, reply). They are
            /// distinct from the upper-case QUESTION_TYPE, DESCRIPTION and REPLY entries further
            /// down, which read other fields.
            /// </summary>
            public static TranslatorValueWrapper QuestionTypeRequired
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _QuestionTypeRequired,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_QuestionTypeRequired_DefaultValue)
                    };
                }
            }//QuestionTypeRequired

            /// <summary>
            /// Reads _DescriptionRequired, not _DESCRIPTION; the two keys are unrelated despite
            /// similar names.
            /// </summary>
            public static TranslatorValueWrapper DescriptionRequired
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _DescriptionRequired,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_DescriptionRequired_DefaultValue)
                    };
                }
            }//DescriptionRequired

            /// <summary>
            /// Backed by _ReplyRequired and its default value field.
            /// </summary>
            public static TranslatorValueWrapper ReplyRequired
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ReplyRequired,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_ReplyRequired_DefaultValue)
                    };
                }
            }//ReplyRequired

            /// <summary>
            /// The upper-case entries keep names that match their underscore fields exactly, for
            /// example CLARIFICATION_REFERENCE and _CLARIFICATION_REFERENCE. Renaming either side
            /// alone breaks the pairing.
            /// </summary>
            public static TranslatorValueWrapper CLARIFICATION_REFERENCE
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _CLARIFICATION_REFERENCE,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_CLARIFICATION_REFERENCE_DefaultValue)
                    };
                }
            }//CLARIFICATION_REFERENCE

            /// <summary>
            /// Keyed by _PROCEDURE_REFERENCE and its default.
            /// </summary>
            public static TranslatorValueWrapper PROCEDURE_REFERENCE
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _PROCEDURE_REFERENCE,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_PROCEDURE_REFERENCE_DefaultValue)
                    };
                }
            }//PROCEDURE_REFERENCE

            /// <summary>
            /// Backed by _COMPANY_NAME; like its siblings it gives a translatable label and not any
            /// company data.
            /// </summary>
            public static TranslatorValueWrapper COMPANY_NAME
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _COMPANY_NAME,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_COMPANY_NAME_DefaultValue)
                    };
                }
            }//COMPANY_NAME

            /// <summary>
            /// Reads _COMPANY_NIT and its default value field.
            /// </summary>
            public static TranslatorValueWrapper COMPANY_NIT
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _COMPANY_NIT,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_COMPANY_NIT_DefaultValue)
                    };
                }
            }//COMPANY_NIT

            /// <summary>
            /// QUESTION_TYPE_UI and QUESTION_TYPE read different fields, so each can carry its own
            /// translation.
            /// </summary>
            public static TranslatorValueWrapper QUESTION_TYPE_UI
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _QUESTION_TYPE_UI,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_QUESTION_TYPE_UI_DefaultValue)
                    };
                }
            }//QUESTION_TYPE_UI

            /// <summary>
            /// Backed by _QUESTION_TYPE; it is independent of QuestionTypeRequired.
            /// </summary>
            public static TranslatorValueWrapper QUESTION_TYPE
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _QUESTION_TYPE,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_QUESTION_TYPE_DefaultValue)
                    };
                }
            }//QUESTION_TYPE

            /// <summary>
            /// Reads _DESCRIPTION and its default.
            /// </summary>
            public static TranslatorValueWrapper DESCRIPTION
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _DESCRIPTION,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_DESCRIPTION_DefaultValue)
                    };
                }
            }//DESCRIPTION

            /// <summary>
            /// Keyed by _REPLY; it is separate from ReplyRequired.
            /// </summary>
            public static TranslatorValueWrapper REPLY
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _REPLY,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_REPLY_DefaultValue)
                    };
                }
            }//REPLY

            /// <summary>
            /// File name and sheet name for the clarifications export are two keys. If a caller
            /// uses the translated text as a file or sheet name, any character restrictions must be
            /// handled there.
            /// </summary>
            public static TranslatorValueWrapper ClarificationsExportFileName
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ClarificationsExportFileName,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_ClarificationsExportFileName_DefaultValue)
                    };
                }
            }//ClarificationsExportFileName

            /// <summary>
            /// Backed by _ClarificationsExportSheetName and its default value field.
            /// </summary>
            public static TranslatorValueWrapper ClarificationsExportSheetName
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ClarificationsExportSheetName,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_ClarificationsExportSheetName_DefaultValue)
                    };
                }
            }//ClarificationsExportSheetName

            /// <summary>
            /// Last entry, keyed by _Market. It is built like every other property here: a new
            /// wrapper with SOURCE_ENTITY scope on each read.
            /// </summary>
            public static TranslatorValueWrapper Market
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _Market,
						ScopeCode = SentenceTypeDataContract.SOURCE_ENTITY,
						
                        DefaultValue = new StringValueWrapper(_Market_DefaultValue)
                    };
                }
            }//Market
        }
    }
}
