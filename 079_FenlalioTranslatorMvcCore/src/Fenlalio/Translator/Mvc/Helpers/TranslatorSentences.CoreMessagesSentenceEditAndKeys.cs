/*
 * Holds, for the Core scope, pairs of private static strings that describe a message: a dotted
 * screen code and an English default text. Public properties turn a pair into a
 * TranslatorValueWrapper on each read. Each sets ScreenCode to the code, ScopeCode to
 * SentenceTypeDataContract.Core and DefaultValue to the text wrapped in a StringValueWrapper.
 * Because every getter builds new objects, each read returns a distinct wrapper instance. Some
 * defaults are composite format strings with {0} or {1} placeholders. Both TranslatorSentences and
 * CoreMessages are partial, so other declarations can add members to them.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Helpers
{
public static partial class TranslatorSentences
    {
        public static partial class CoreMessages
        {
            /// <summary>
            /// Every key in this file is Translator.Core.CoreMessages followed by its field name
            /// without the leading underscore. Each key sits next to a field of the same name
            /// ending in _DefaultValue, which holds its default English text.
            /// </summary>
            private static string _GroupLanguageManagementImportSuccess = "Translator.Core.CoreMessages.GroupLanguageManagementImportSuccess";
            /// <summary>
            /// The fields are static but neither readonly nor const, and the @ makes each text a
            /// verbatim literal. What a getter puts in a wrapper is therefore the field's value at
            /// the moment of the read.
            /// </summary>
            private static string _GroupLanguageManagementImportSuccess_DefaultValue = @"File uploaded. Importing new translations, please wait...";

            /// <summary>
            /// Same default text as _LanguageEditImportSuccess further down; the separate keys let
            /// the two messages be translated differently.
            /// </summary>
            private static string _GroupLanguageManagementImportFileSuccess = "Translator.Core.CoreMessages.GroupLanguageManagementImportFileSuccess";
            private static string _GroupLanguageManagementImportFileSuccess_DefaultValue = @"Sentence values imported successfully.";

            /// <summary>
            /// Shares the default text FileId is null or empty. with
            /// _GroupLanguageManagementImportPostError, so only the key separates the two messages.
            /// </summary>
            private static string _GroupLanguageManagementImportFileError = "Translator.Core.CoreMessages.GroupLanguageManagementImportFileError";
            private static string _GroupLanguageManagementImportFileError_DefaultValue = @"FileId is null or empty.";

            private static string _GroupLanguageManagementImportPostSuccess = "Translator.Core.CoreMessages.GroupLanguageManagementImportPostSuccess";
            private static string _GroupLanguageManagementImportPostSuccess_DefaultValue = @"Sentence values imported sucessfully.";

            private static string _GroupLanguageManagementImportPostError = "Translator.Core.CoreMessages.GroupLanguageManagementImportPostError";
            private static string _GroupLanguageManagementImportPostError_DefaultValue = @"FileId is null or empty.";

            /// <summary>
            /// Language lookup messages: this one is for a language that is not found, and the next
            /// is for a request with no language chosen.
            /// </summary>
            private static string _GroupLanguageManagementLanguageNotFound = "Translator.Core.CoreMessages.GroupLanguageManagementLanguageNotFound";
            private static string _GroupLanguageManagementLanguageNotFound_DefaultValue = @"Language not found.";

            private static string _GroupLanguageManagementNoLanguageSelected = "Translator.Core.CoreMessages.GroupLanguageManagementNoLanguageSelected";
            private static string _GroupLanguageManagementNoLanguageSelected_DefaultValue = @"No Language was selected.";

            /// <summary>
            /// Its default says Scope saved while the key speaks of Horizontal; the pair that
            /// follows is its failure counterpart, for a duplicate Code.
            /// </summary>
            private static string _HorizontalLanguageEditSaveHorizontalSuccess = "Translator.Core.CoreMessages.HorizontalLanguageEditSaveHorizontalSuccess";
            private static string _HorizontalLanguageEditSaveHorizontalSuccess_DefaultValue = @"Scope saved successfully!";

            private static string _HorizontalLanguageEditSaveHorizontalFailure = "Translator.Core.CoreMessages.HorizontalLanguageEditSaveHorizontalFailure";
            private static string _HorizontalLanguageEditSaveHorizontalFailure_DefaultValue = @"Scope not saved! There's allready a scope with the same Code.";

            /// <summary>
            /// Language save has two validation messages under separate keys: this one for a Code
            /// already in use, and _LanguageEditSaveCultureInfoValidation for a code that is not a
            /// valid CultureInfo.
            /// </summary>
            private static string _LanguageEditSaveCodeValidation = "Translator.Core.CoreMessages.LanguageEditSaveCodeValidation";
            private static string _LanguageEditSaveCodeValidation_DefaultValue = @"Language with the same Code already exists.";

            private static string _LanguageEditSaveSuccess = "Translator.Core.CoreMessages.LanguageEditSaveSuccess";
            private static string _LanguageEditSaveSuccess_DefaultValue = @"Language saved successfully!";

            private static string _LanguageEditSaveCultureInfoValidation = "Translator.Core.CoreMessages.LanguageEditSaveCultureInfoValidation";
            private static string _LanguageEditSaveCultureInfoValidation_DefaultValue = @"The specified language code is not a valid CultureInfo.";

            private static string _LanguageEditImportSuccess = "Translator.Core.CoreMessages.LanguageEditImportSuccess";
            private static string _LanguageEditImportSuccess_DefaultValue = @"Sentence values imported successfully.";

            /// <summary>
            /// The default text names .xml as the required extension for a language import, whereas
            /// _SentenceGroupImportFileValidation names .xlsx. The text is only a message, and no
            /// extension is checked here.
            /// </summary>
            private static string _LanguageEditImportFileValidation = "Translator.Core.CoreMessages.LanguageEditImportFileValidation";
            private static string _LanguageEditImportFileValidation_DefaultValue = @"The file type you are trying to import is not supported. The file extension must be .xml";

            private static string _LanguageEditImportError = "Translator.Core.CoreMessages.LanguageEditImportError";
            private static string _LanguageEditImportError_DefaultValue = @"The file selected to import has errors.";

            /// <summary>
            /// Separate from the extension check above: this default asks for a file when none was
            /// chosen.
            /// </summary>
            private static string _LanguageEditImportSelectionValidation = "Translator.Core.CoreMessages.LanguageEditImportSelectionValidation";
            private static string _LanguageEditImportSelectionValidation_DefaultValue = @"Please select file to import.";

            /// <summary>
            /// Same default text as _SentenceEditSaveGroupSuccess, under a different key.
            /// </summary>
            private static string _LocalizedSentenceGroupEditSaveSuccess = "Translator.Core.CoreMessages.LocalizedSentenceGroupEditSaveSuccess";
            private static string _LocalizedSentenceGroupEditSaveSuccess_DefaultValue = @"Sentence Group saved successfully!";

            private static string _SentenceEditSaveSuccess = "Translator.Core.CoreMessages.SentenceEditSaveSuccess";
            private static string _SentenceEditSaveSuccess_DefaultValue = @"Sentence saved successfully!";
            /// <summary>
            /// Each property in this file follows this getter. Nothing is cached, so every read
            /// allocates a new TranslatorValueWrapper and a new StringValueWrapper from the two
            /// private fields.
            /// </summary>
            public static TranslatorValueWrapper SentenceEditSaveSuccess
            {
                get
                {
                    // ScopeCode is SentenceTypeDataContract.Core in every property of this class,
                    // so all these messages belong to the Core scope whichever screen shows them.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SentenceEditSaveSuccess,
                        ScopeCode = SentenceTypeDataContract.Core,
                        DefaultValue = new StringValueWrapper(_SentenceEditSaveSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Default text matches _LocalizedSentenceGroupEditSaveSuccess; the key differs, so the
            /// two can diverge once translated.
            /// </summary>
            private static string _SentenceEditSaveGroupSuccess = "Translator.Core.CoreMessages.SentenceEditSaveGroupSuccess";
            private static string _SentenceEditSaveGroupSuccess_DefaultValue = @"Sentence Group saved successfully!";
            public static TranslatorValueWrapper SentenceEditSaveGroupSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SentenceEditSaveGroupSuccess,
                        ScopeCode = SentenceTypeDataContract.Core,
                        DefaultValue = new StringValueWrapper(_SentenceEditSaveGroupSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Holds a one-word label, Global, rather than a sentence, yet it is wrapped the same
            /// way as the messages.
            /// </summary>
            private static string _LocalizedSentenceGroupEditGlobal = "Translator.Core.CoreMessages.LocalizedSentenceGroupEditGlobal";
            private static string _LocalizedSentenceGroupEditGlobal_DefaultValue = @"Global";
            public static TranslatorValueWrapper LocalizedSentenceGroupEditGlobal
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _LocalizedSentenceGroupEditGlobal,
                        ScopeCode = SentenceTypeDataContract.Core,
                        DefaultValue = new StringValueWrapper(_LocalizedSentenceGroupEditGlobal_DefaultValue)
                    };
                }
            }

            private static string _SentenceLoadToDelete = "Translator.Core.CoreMessages.SentenceLoadToDelete";
            private static string _SentenceLoadToDelete_DefaultValue = @"Sentence Group uploaded successfully!";
            /// <summary>
            /// Returns the wrapper for the _SentenceLoadToDelete key, whose default text reports a
            /// successful Sentence Group upload.
            /// </summary>
            public static TranslatorValueWrapper SentenceLoadToDelete
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SentenceLoadToDelete,
                        ScopeCode = SentenceTypeDataContract.Core,
                        DefaultValue = new StringValueWrapper(_SentenceLoadToDelete_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Names .xlsx as the required extension for sentence group import, unlike the .xml in
            /// _LanguageEditImportFileValidation.
            /// </summary>
            private static string _SentenceGroupImportFileValidation = "Translator.Core.CoreMessages.SentenceGroupImportFileValidation";
            private static string _SentenceGroupImportFileValidation_DefaultValue = @"The file type you are trying to import is not supported. The file extension must be .xlsx";
            public static TranslatorValueWrapper SentenceGroupImportFileValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SentenceGroupImportFileValidation,
                        ScopeCode = SentenceTypeDataContract.Core,
                        DefaultValue = new StringValueWrapper(_SentenceGroupImportFileValidation_DefaultValue)
                    };
                }
            }

            private static string _SentenceGroupExportSelectedLanguage = "Translator.Core.CoreMessages.SentenceGroupExportSelectedLanguage";
            /// <summary>
            /// The {0} is left unfilled in the default text; string.Format(text, "French") would
            /// give The selected language is French.
            /// </summary>
            private static string _SentenceGroupExportSelectedLanguage_DefaultValue = @"The selected language is {0}.";
            /// <summary>
            /// Unless formatted with one argument, the default text shows the literal {0}.
            /// </summary>
            public static TranslatorValueWrapper SentenceGroupExportSelectedLanguage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SentenceGroupExportSelectedLanguage,
                        ScopeCode = SentenceTypeDataContract.Core,
                        DefaultValue = new StringValueWrapper(_SentenceGroupExportSelectedLanguage_DefaultValue)
                    };
                }
            }

            private static string _SentenceGroupExportCountTotalSentences = "Translator.Core.CoreMessages.SentenceGroupExportCountTotalSentences";
            /// <summary>
            /// With string.Format and a count of 120, the default reads There are 120 sentences
            /// available on Data Base for translation.
            /// </summary>
            private static string _SentenceGroupExportCountTotalSentences_DefaultValue = @"There are {0} sentences available on Data Base for translation.";
            public static TranslatorValueWrapper SentenceGroupExportCountTotalSentences
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SentenceGroupExportCountTotalSentences,
                        ScopeCode = SentenceTypeDataContract.Core,
                        DefaultValue = new StringValueWrapper(_SentenceGroupExportCountTotalSentences_DefaultValue)
                    };
                }
            }

            private static string _SentenceGroupExportCountSentencesInLanguage = "Translator.Core.CoreMessages.SentenceGroupExportCountSentencesInLanguage";
            /// <summary>
            /// Argument order matters here: {0} takes the count and {1} the language. So
            /// string.Format(text, 45, "German") gives There are already 45 translated sentences
            /// for German language.
            /// </summary>
            private static string _SentenceGroupExportCountSentencesInLanguage_DefaultValue = @"There are already {0} translated sentences for {1} language.";
            /// <summary>
            /// Needs two format arguments, in the order count, then language.
            /// </summary>
            public static TranslatorValueWrapper SentenceGroupExportCountSentencesInLanguage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SentenceGroupExportCountSentencesInLanguage,
                        ScopeCode = SentenceTypeDataContract.Core,
                        DefaultValue = new StringValueWrapper(_SentenceGroupExportCountSentencesInLanguage_DefaultValue)
                    };
                }
            }

            private static string _SentenceGroupExportMaxWorksheetReached = "Translator.Core.CoreMessages.SentenceGroupExportMaxWorksheetReached";
            /// <summary>
            /// The default is written in capitals and tells the user the result stopped at the
            /// worksheet size limit and is incomplete.
            /// </summary>
            private static string _SentenceGroupExportMaxWorksheetReached_DefaultValue = @"YOU HAVE ACHIEVED MAXIMUM WORKSHEET SIZE. THE RESULT IS NOT COMPLETE. PLEASE FILTER YOUR SCOPES.";
            public static TranslatorValueWrapper SentenceGroupExportMaxWorksheetReached
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SentenceGroupExportMaxWorksheetReached,
                        ScopeCode = SentenceTypeDataContract.Core,
                        DefaultValue = new StringValueWrapper(_SentenceGroupExportMaxWorksheetReached_DefaultValue)
                    };
                }
            }

            private static string _SentenceDeleteError = "Translator.Core.CoreMessages.SentenceDeleteError";
            /// <summary>
            /// Short generic error text with no placeholders, for a failed sentence deletion.
            /// </summary>
            private static string _SentenceDeleteError_DefaultValue = @"Error in Delete Sentences";
            public static TranslatorValueWrapper SentenceDeleteError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SentenceDeleteError,
                        ScopeCode = SentenceTypeDataContract.Core,
                        DefaultValue = new StringValueWrapper(_SentenceDeleteError_DefaultValue)
                    };
                }
            }

            private static string _SentenceDeleteWarnig = "Translator.Core.CoreMessages.SentenceDeleteWarnig";
            /// <summary>
            /// The default holds the non-ASCII acute accent character ´, so the source file must be
            /// saved in an encoding that keeps it.
            /// </summary>
            private static string _SentenceDeleteWarnig_DefaultValue = @"Doesn´t existe senteces to delete in file";
            /// <summary>
            /// The property keeps the field's spelling, so callers write SentenceDeleteWarnig.
            /// </summary>
            public static TranslatorValueWrapper SentenceDeleteWarnig
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SentenceDeleteWarnig,
                        ScopeCode = SentenceTypeDataContract.Core,
                        DefaultValue = new StringValueWrapper(_SentenceDeleteWarnig_DefaultValue)
                    };
                }
            }
        }
    }

}
