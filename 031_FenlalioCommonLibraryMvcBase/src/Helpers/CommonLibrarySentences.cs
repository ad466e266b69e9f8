using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public static partial class CommonLibrarySentences
    {

        #region PasswordsPolicyMessages
        /// <summary>
        /// Holds the password-policy messages. Each entry pairs a translation key (ScreenCode) with
        /// an English default that is used as the DefaultValue.
        /// </summary>
        public static class PasswordPolicyMessages
        {
            /// <summary>
            /// TRANVIAL CALL: PSDAlreadyHasBeenUsedValidationMessage, value:The Password has already been used before. Please select another..
            /// </summary>
            private static string _PSDAlreadyHasBeenUsedValidationMessage = "CommonLibrary.Alerts.PasswordPolicyMessages.PSDAlreadyHasBeenUsedValidationMessage";

            /// <summary>
            /// TRANVIAL CALL: PSDAlreadyHasBeenUsedValidationMessage, value:The Password has already been used before. Please select another..
            /// </summary>
            private static string _PSDAlreadyHasBeenUsedValidationMessage_DefaultValue = "The Password has already been used before. Please select another.";

            /// <summary>
            /// TRANVIAL CALL: PSDAlreadyHasBeenUsedValidationMessage, value:The Password has already been used before. Please select another..
            /// </summary>
            public static TranslatorValueWrapper PSDAlreadyHasBeenUsedValidationMessage
            {
                get
                {
                    // Every get builds a new wrapper, so callers never share an instance. Mutating
                    // the returned object does not affect later reads. The same applies to every
                    // property in this file.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PSDAlreadyHasBeenUsedValidationMessage,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_PSDAlreadyHasBeenUsedValidationMessage_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageA, value:The password must be of at least .
            /// </summary>
            private static string _PLValidationMessageA = "CommonLibrary.Alerts.PasswordPolicyMessages.PLValidationMessageA";

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageA, value:The password must be of at least .
            /// </summary>
            private static string _PLValidationMessageA_DefaultValue = "The password must be of at least ";

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageA, value:The password must be of at least .
            /// </summary>
            public static TranslatorValueWrapper PLValidationMessageA
            {
                get
                {
                    // PLValidationMessageA is only the start of a sentence. Its default ends with
                    // a space, so a number can be appended directly. Example: A + "8" + B gives
                    // "The password must be of at least 8 characters long ".
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PLValidationMessageA,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_PLValidationMessageA_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageB, value: characters long .
            /// </summary>
            private static string _PLValidationMessageB = "CommonLibrary.Alerts.PasswordPolicyMessages.PLValidationMessageB";

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageB, value: characters long .
            /// </summary>
            private static string _PLValidationMessageB_DefaultValue = " characters long ";

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageB, value: characters long .
            /// </summary>
            public static TranslatorValueWrapper PLValidationMessageB
            {
                get
                {
                    // The default for B has a space at each end. The leading space separates it
                    // from the number that comes before it, and the trailing space separates it
                    // from the C..I fragment that follows. Trimming either space runs the words
                    // together.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PLValidationMessageB,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_PLValidationMessageB_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageC, value:and must contain letters..
            /// </summary>
            private static string _PLValidationMessageC = "CommonLibrary.Alerts.PasswordPolicyMessages.PLValidationMessageC";

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageC, value:and must contain letters..
            /// </summary>
            private static string _PLValidationMessageC_DefaultValue = "and must contain letters.";

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageC, value:and must contain letters..
            /// </summary>
            public static TranslatorValueWrapper PLValidationMessageC
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PLValidationMessageC,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_PLValidationMessageC_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageD, value:and must contain numbers..
            /// </summary>
            private static string _PLValidationMessageD = "CommonLibrary.Alerts.PasswordPolicyMessages.PLValidationMessageD";

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageD, value:and must contain numbers..
            /// </summary>
            private static string _PLValidationMessageD_DefaultValue = "and must contain numbers.";

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageD, value:and must contain numbers..
            /// </summary>
            public static TranslatorValueWrapper PLValidationMessageD
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PLValidationMessageD,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_PLValidationMessageD_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageE, value:and must contain special characters..
            /// </summary>
            private static string _PLValidationMessageE = "CommonLibrary.Alerts.PasswordPolicyMessages.PLValidationMessageE";

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageE, value:and must contain special characters..
            /// </summary>
            private static string _PLValidationMessageE_DefaultValue = "and must contain special characters.";

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageE, value:and must contain special characters..
            /// </summary>
            public static TranslatorValueWrapper PLValidationMessageE
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PLValidationMessageE,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_PLValidationMessageE_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageF, value:and must contain letters and numbers..
            /// </summary>
            private static string _PLValidationMessageF = "CommonLibrary.Alerts.PasswordPolicyMessages.PLValidationMessageF";

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageF, value:and must contain letters and numbers..
            /// </summary>
            private static string _PLValidationMessageF_DefaultValue = "and must contain letters and numbers.";

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageF, value:and must contain letters and numbers..
            /// </summary>
            public static TranslatorValueWrapper PLValidationMessageF
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PLValidationMessageF,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_PLValidationMessageF_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageG, value:and must contain letters and special characters..
            /// </summary>
            private static string _PLValidationMessageG = "CommonLibrary.Alerts.PasswordPolicyMessages.PLValidationMessageG";

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageG, value:and must contain letters and special characters..
            /// </summary>
            private static string _PLValidationMessageG_DefaultValue = "and must contain letters and special characters.";

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageG, value:and must contain letters and special characters..
            /// </summary>
            public static TranslatorValueWrapper PLValidationMessageG
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PLValidationMessageG,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_PLValidationMessageG_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageH, value:and must contain numbers and special characters..
            /// </summary>
            private static string _PLValidationMessageH = "CommonLibrary.Alerts.PasswordPolicyMessages.PLValidationMessageH";

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageH, value:and must contain numbers and special characters..
            /// </summary>
            private static string _PLValidationMessageH_DefaultValue = "and must contain numbers and special characters.";

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageH, value:and must contain numbers and special characters..
            /// </summary>
            public static TranslatorValueWrapper PLValidationMessageH
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PLValidationMessageH,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_PLValidationMessageH_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageI, value:and must contain letters, numbers and special characters..
            /// </summary>
            private static string _PLValidationMessageI = "CommonLibrary.Alerts.PasswordPolicyMessages.PLValidationMessageI";

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageI, value:and must contain letters, numbers and special characters..
            /// </summary>
            private static string _PLValidationMessageI_DefaultValue = "and must contain letters, numbers and special characters.";

            /// <summary>
            /// TRANVIAL CALL: PLValidationMessageI, value:and must contain letters, numbers and special characters..
            /// </summary>
            public static TranslatorValueWrapper PLValidationMessageI
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PLValidationMessageI,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_PLValidationMessageI_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: CHValidationMessageN, value:Enter the correct original password..
            /// </summary>
            private static string _CHValidationMessageN = "CommonLibrary.Alerts.PasswordPolicyMessages.CHValidationMessageN";

            /// <summary>
            /// TRANVIAL CALL: CHValidationMessageN, value:Enter the correct original password..
            /// </summary>
            private static string _CHValidationMessageN_DefaultValue = "Enter the correct original password.";

            /// <summary>
            /// TRANVIAL CALL: CHValidationMessageN, value:Enter the correct original password..
            /// </summary>
            public static TranslatorValueWrapper CHValidationMessageN
            {
                get
                {
                    // The ScreenCode string acts as the lookup key for the translation. Renaming
                    // it breaks existing translations even when the property name stays the same.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CHValidationMessageN,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_CHValidationMessageN_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: CHValidationMessageC, value:must be equal to.
            /// </summary>
            private static string _CHValidationMessageC = "CommonLibrary.Alerts.PasswordPolicyMessages.CHValidationMessageC";

            /// <summary>
            /// TRANVIAL CALL: CHValidationMessageC, value:must be equal to.
            /// </summary>
            private static string _CHValidationMessageC_DefaultValue = "must be equal to";

            /// <summary>
            /// TRANVIAL CALL: CHValidationMessageC, value:must be equal to.
            /// </summary>
            public static TranslatorValueWrapper CHValidationMessageC
            {
                get
                {
                    // CHValidationMessageC is a bare fragment with no surrounding spaces and no
                    // final period. Any caller that joins it to field names has to supply the
                    // spacing and punctuation itself.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CHValidationMessageC,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_CHValidationMessageC_DefaultValue)
                    };
                }
            }
        }
        #endregion

        #region AppProfilesMessages
        /// <summary>
        /// Holds the messages for importing, exporting and bulk-deleting application profiles
        /// through spreadsheets.
        /// </summary>
        public static class AppProfilesMessages
        {
            /// <summary>
            /// TRANVIAL CALL: AppProfilesMessageApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSuccess, value: Application Profiles deleted successfully!.
            /// </summary>
            private static string _ApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSuccess = "CommonLibrary.AppProfiles.AppProfilesMessages.ApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSuccess";

            /// <summary>
            /// TRANVIAL CALL: AppProfilesMessageApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSuccess, value: Application Profiles deleted successfully!.
            /// </summary>
            private static string _ApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSuccess_DefaultValue = "Application Profiles deleted successfully!";

            /// <summary>
            /// TRANVIAL CALL: AppProfilesMessageApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSuccess, value: Application Profiles deleted successfully!.
            /// </summary>
            public static TranslatorValueWrapper ApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSuccess
            {
                get
                {
                    // The long name is also spelled out inside the key string. The key must stay
                    // byte-for-byte the same for the translation lookup to match.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSuccess,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_ApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: AppProfilesMessageApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSelectionValidation, value: Please select an Application Profile to delete!.
            /// </summary>
            private static string _ApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSelectionValidation = "CommonLibrary.AppProfiles.AppProfilesMessages.ApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSelectionValidation";

            /// <summary>
            /// TRANVIAL CALL: AppProfilesMessageApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSelectionValidation, value: Please select an Application Profile to delete!.
            /// </summary>
            private static string _ApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSelectionValidation_DefaultValue = "Please select an Application Profile to delete!";

            /// <summary>
            /// TRANVIAL CALL: AppProfilesMessageApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSelectionValidation, value: Please select an Application Profile to delete!.
            /// </summary>
            public static TranslatorValueWrapper ApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSelectionValidation
            {
                get
                {
                    // Validation text for a bulk delete run with nothing selected.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSelectionValidation,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_ApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSelectionValidation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: UserProfilesImportExcelSuccessfully, value: File successfully uploaded. {0} loaded successfully.
            /// </summary>
            private static string _UserProfilesImportExcelSuccessfully = "CommonLibrary.AppProfiles.AppProfilesMessages.UserProfilesImportExcelSuccessfully";

            /// <summary>
            /// TRANVIAL CALL: UserProfilesImportExcelSuccessfully, value: File successfully uploaded. {0} loaded successfully.
            /// </summary>
            private static string _UserProfilesImportExcelSuccessfully_DefaultValue = "File successfully uploaded. {0} loaded successfully";

            /// <summary>
            /// TRANVIAL CALL: UserProfilesImportExcelSuccessfully, value: File successfully uploaded. {0} loaded successfully.
            /// </summary>
            public static TranslatorValueWrapper UserProfilesImportExcelSuccessfully
            {
                get
                {
                    // The default contains a composite-format placeholder {0}, so the text has to
                    // be passed through string.Format with one argument. Example: with 12 the
                    // result is "File successfully uploaded. 12 loaded successfully". Any
                    // translation has to keep {0}, or the count is lost; a stray brace makes the
                    // format call throw.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _UserProfilesImportExcelSuccessfully,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_UserProfilesImportExcelSuccessfully_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: FormatFileIsSupported, value: Only excel file (.xls or xlsx) is supported..
            /// </summary>
            private static string _FormatFileIsSupported = "CommonLibrary.AppProfiles.AppProfilesMessages.FormatFileIsSupported";

            /// <summary>
            /// TRANVIAL CALL: FormatFileIsSupported, value: Only excel file (.xls or xlsx) is supported..
            /// </summary>
            private static string _FormatFileIsSupported_DefaultValue = "Only excel file (.xls or xlsx) is supported.";

            /// <summary>
            /// TRANVIAL CALL: FormatFileIsSupported, value: Only excel file (.xls or xlsx) is supported..
            /// </summary>
            public static TranslatorValueWrapper FormatFileIsSupported
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FormatFileIsSupported,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_FormatFileIsSupported_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: ErrorDuringImportExcel, value: An error occurred during the upload process. Wait a moment and try again after, if the error persists contact the System Administrator..
            /// </summary>
            private static string _ErrorDuringImportExcel = "CommonLibrary.AppProfiles.AppProfilesMessages.ErrorDuringImportExcel";

            /// <summary>
            /// TRANVIAL CALL: ErrorDuringImportExcel, value: An error occurred during the upload process. Wait a moment and try again after, if the error persists contact the System Administrator..
            /// </summary>
            private static string _ErrorDuringImportExcel_DefaultValue = "An error occurred during the upload process. Wait a moment and try again after, if the error persists contact the System Administrator.";

            /// <summary>
            /// TRANVIAL CALL: ErrorDuringImportExcel, value: An error occurred during the upload process. Wait a moment and try again after, if the error persists contact the System Administrator..
            /// </summary>
            public static TranslatorValueWrapper ErrorDuringImportExcel
            {
                get
                {
                    // This default and the one for UserProfilesImportError differ only in the
                    // final period. They are separate keys, so each is translated on its own.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ErrorDuringImportExcel,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_ErrorDuringImportExcel_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: UserProfilesFormTemplateToExcelSheetName, value: Interests.
            /// </summary>
            private static string _UserProfilesFormTemplateToExcelSheetName = "CommonLibrary.AppProfiles.AppProfilesMessages.UserProfilesFormTemplateToExcelSheetName";

            /// <summary>
            /// TRANVIAL CALL: UserProfilesFormTemplateToExcelSheetName, value: Interests.
            /// </summary>
            private static string _UserProfilesFormTemplateToExcelSheetName_DefaultValue = "Interests";

            /// <summary>
            /// TRANVIAL CALL: UserProfilesFormTemplateToExcelSheetName, value: Interests.
            /// </summary>
            public static TranslatorValueWrapper UserProfilesFormTemplateToExcelSheetName
            {
                get
                {
                    // This default is a single word, "Interests", and its name marks it as a
                    // spreadsheet sheet name rather than a sentence. Excel limits sheet names to
                    // 31 characters and forbids characters such as / \ ? * [ ] :, so a translation
                    // has to respect those limits.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _UserProfilesFormTemplateToExcelSheetName,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_UserProfilesFormTemplateToExcelSheetName_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// TRANVIAL CALL: UserProfilesFormTemplateToExcelHelpMandatoryMessage, value: Green Columns are Mandatory. Please fill in all the fields that contain the column headings in green..
            /// </summary>
            private static string _UserProfilesFormTemplateToExcelHelpMandatoryMessage = "CommonLibrary.AppProfiles.AppProfilesMessages.UserProfilesFormTemplateToExcelHelpMandatoryMessage";

            /// <summary>
            /// TRANVIAL CALL: UserProfilesFormTemplateToExcelHelpMandatoryMessage, value: Green Columns are Mandatory. Please fill in all the fields that contain the column headings in green..
            /// </summary>
            private static string _UserProfilesFormTemplateToExcelHelpMandatoryMessage_DefaultValue = "Green Columns are Mandatory. Please fill in all the fields that contain the column headings in green.";

            /// <summary>
            /// TRANVIAL CALL: UserProfilesFormTemplateToExcelHelpMandatoryMessage, value: Green Columns are Mandatory. Please fill in all the fields that contain the column headings in green..
            /// </summary>
            public static TranslatorValueWrapper UserProfilesFormTemplateToExcelHelpMandatoryMessage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _UserProfilesFormTemplateToExcelHelpMandatoryMessage,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_UserProfilesFormTemplateToExcelHelpMandatoryMessage_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: UserProfilesLoadImportExcel, value: The update data is loading. Please wait a few minutes until is finish..
            /// </summary>
            private static string _UserProfilesLoadImportExcel = "CommonLibrary.AppProfiles.AppProfilesMessages.UserProfilesLoadImportExcel";

            /// <summary>
            /// TRANVIAL CALL: UserProfilesLoadImportExcel, value: The update data is loading. Please wait a few minutes until is finish..
            /// </summary>
            private static string _UserProfilesLoadImportExcel_DefaultValue = "The update data is loading. Please wait a few minutes until is finish.";

            /// <summary>
            /// TRANVIAL CALL: UserProfilesLoadImportExcel, value: The update data is loading. Please wait a few minutes until is finish..
            /// </summary>
            public static TranslatorValueWrapper UserProfilesLoadImportExcel
            {
                get
                {
                    // Shown while an import is still running, as opposed to the final success and
                    // error messages.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _UserProfilesLoadImportExcel,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_UserProfilesLoadImportExcel_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: UserProfilesFormTemplateToExcelHelpOptionalMessage, value: The fields with the header column in orange are not mandatory, but if you place a value in one of these fields, all others in the same line and with the orange headers must be properly filled..
            /// </summary>
            private static string _UserProfilesFormTemplateToExcelHelpOptionalMessage = "CommonLibrary.AppProfiles.AppProfilesMessages.UserProfilesFormTemplateToExcelHelpOptionalMessage";

            /// <summary>
            /// TRANVIAL CALL: UserProfilesFormTemplateToExcelHelpOptionalMessage, value: The fields with the header column in orange are not mandatory, but if you place a value in one of these fields, all others in the same line and with the orange headers must be properly filled..
            /// </summary>
            private static string _UserProfilesFormTemplateToExcelHelpOptionalMessage_DefaultValue = "The fields with the header column in orange are not mandatory, but if you place a value in one of these fields, all others in the same line and with the orange headers must be properly filled. ";

            /// <summary>
            /// TRANVIAL CALL: UserProfilesFormTemplateToExcelHelpOptionalMessage, value: The fields with the header column in orange are not mandatory, but if you place a value in one of these fields, all others in the same line and with the orange headers must be properly filled..
            /// </summary>
            public static TranslatorValueWrapper UserProfilesFormTemplateToExcelHelpOptionalMessage
            {
                get
                {
                    // The default ends with a trailing space after the period. It is kept in the
                    // key's text as it stands, and it shows up if the value is concatenated.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _UserProfilesFormTemplateToExcelHelpOptionalMessage,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_UserProfilesFormTemplateToExcelHelpOptionalMessage_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: UserProfilesImportError, value: An error occurred during the upload process. Wait a moment and try again after, if the error persists contact the System Administrator.
            /// </summary>
            private static string _UserProfilesImportError = "CommonLibrary.AppProfiles.AppProfilesMessages.UserProfilesImportError";

            /// <summary>
            /// TRANVIAL CALL: UserProfilesImportError, value: An error occurred during the upload process. Wait a moment and try again after, if the error persists contact the System Administrator.
            /// </summary>
            private static string _UserProfilesImportError_DefaultValue = "An error occurred during the upload process. Wait a moment and try again after, if the error persists contact the System Administrator";

            /// <summary>
            /// TRANVIAL CALL: UserProfilesImportError, value: An error occurred during the upload process. Wait a moment and try again after, if the error persists contact the System Administrator.
            /// </summary>
            public static TranslatorValueWrapper UserProfilesImportError
            {
                get
                {
                    // This default has no final period, unlike ErrorDuringImportExcel.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _UserProfilesImportError,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_UserProfilesImportError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: UserProfilesImportSuccess, value: File successfully uploaded. {0} profiles loaded successfully.
            /// </summary>
            private static string _UserProfilesImportSuccess = "CommonLibrary.AppProfiles.AppProfilesMessages.UserProfilesImportSuccess";

            /// <summary>
            /// TRANVIAL CALL: UserProfilesImportSuccess, value: File successfully uploaded. {0} profiles loaded successfully.
            /// </summary>
            private static string _UserProfilesImportSuccess_DefaultValue = "File successfully uploaded. {0} profiles loaded successfully";

            /// <summary>
            /// TRANVIAL CALL: UserProfilesImportSuccess, value: File successfully uploaded. {0} profiles loaded successfully.
            /// </summary>
            public static TranslatorValueWrapper UserProfilesImportSuccess
            {
                get
                {
                    // Like UserProfilesImportExcelSuccessfully, this default takes one {0}
                    // argument. Example: with 5 it reads "File successfully uploaded. 5 profiles
                    // loaded successfully".
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _UserProfilesImportSuccess,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_UserProfilesImportSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: UserProfilesImportExcelTemplateMismatch, value: The uploaded Excel file does not match the current Application Profile Form Template. Please export the template again.
            /// </summary>
            private static string _UserProfilesImportExcelTemplateMismatch = "CommonLibrary.AppProfiles.AppProfilesMessages.UserProfilesImportExcelTemplateMismatch";

            /// <summary>
            /// TRANVIAL CALL: UserProfilesImportExcelTemplateMismatch, value: The uploaded Excel file does not match the current Application Profile Form Template. Please export the template again.
            /// </summary>
            private static string _UserProfilesImportExcelTemplateMismatch_DefaultValue = "The uploaded Excel file does not match the current Application Profile Form Template. Please export the template again";

            /// <summary>
            /// TRANVIAL CALL: UserProfilesImportExcelTemplateMismatch, value: The uploaded Excel file does not match the current Application Profile Form Template. Please export the template again.
            /// </summary>
            public static TranslatorValueWrapper UserProfilesImportExcelTemplateMismatch
            {
                get
                {
                    // The default has no final period, so anything appended directly follows
                    // "again" with no separator.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _UserProfilesImportExcelTemplateMismatch,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_UserProfilesImportExcelTemplateMismatch_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: UserProfilesImportExcelFileIsEmpty, value: The uploaded Excel file does not contain data.
            /// </summary>
            private static string _UserProfilesImportExcelFileIsEmpty = "CommonLibrary.AppProfiles.AppProfilesMessages.UserProfilesImportExcelFileIsEmpty";

            /// <summary>
            /// TRANVIAL CALL: UserProfilesImportExcelFileIsEmpty, value: The uploaded Excel file does not contain data.
            /// </summary>
            private static string _UserProfilesImportExcelFileIsEmpty_DefaultValue = "The uploaded Excel file does not contain data";

            /// <summary>
            /// TRANVIAL CALL: UserProfilesImportExcelFileIsEmpty, value: The uploaded Excel file does not contain data.
            /// </summary>
            public static TranslatorValueWrapper UserProfilesImportExcelFileIsEmpty
            {
                get
                {
                    // Used when an uploaded workbook has no data rows, which is a separate case
                    // from a template mismatch.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _UserProfilesImportExcelFileIsEmpty,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_UserProfilesImportExcelFileIsEmpty_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: AppProfilesExcelSheetName, value: ApplicationProfileFormTemplate.
            /// </summary>
            private static string _AppProfilesExcelSheetName = "CommonLibrary.AppProfiles.AppProfilesMessages.AppProfilesExcelSheetName";

            /// <summary>
            /// TRANVIAL CALL: AppProfilesExcelSheetName, value: ApplicationProfileFormTemplate.
            /// </summary>
            private static string _AppProfilesExcelSheetName_DefaultValue = "ApplicationProfileFormTemplate";

            /// <summary>
            /// TRANVIAL CALL: AppProfilesExcelSheetName, value: ApplicationProfileFormTemplate.
            /// </summary>
            public static TranslatorValueWrapper AppProfilesExcelSheetName
            {
                get
                {
                    // The default "ApplicationProfileFormTemplate" is 30 characters long, just
                    // under Excel's 31-character limit for sheet names. A longer translation would
                    // not fit.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AppProfilesExcelSheetName,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_AppProfilesExcelSheetName_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: AppProfilesExcelHelpSheetName, value: Help.
            /// </summary>
            private static string _AppProfilesExcelHelpSheetName = "CommonLibrary.AppProfiles.AppProfilesMessages.AppProfilesExcelHelpSheetName";

            /// <summary>
            /// TRANVIAL CALL: AppProfilesExcelHelpSheetName, value: Help.
            /// </summary>
            private static string _AppProfilesExcelHelpSheetName_DefaultValue = "Help";

            /// <summary>
            /// TRANVIAL CALL: AppProfilesExcelHelpSheetName, value: Help.
            /// </summary>
            public static TranslatorValueWrapper AppProfilesExcelHelpSheetName
            {
                get
                {
                    // Used as the name of the help sheet, so the same Excel sheet-name limits
                    // apply.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AppProfilesExcelHelpSheetName,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_AppProfilesExcelHelpSheetName_DefaultValue)
                    };
                }
            }
        }
        #endregion

        #region BatchInput
        /// <summary>
        /// Holds the batch-input messages. The keys use "Batchinput" with a lowercase i, and
        /// lookups depend on that exact casing.
        /// </summary>
        public static class BatchInputMessages
        {
            /// <summary>
            /// TRANVIAL CALL: BatchInputProcessFinishedSuccessfully, value: Batch Input Process finished successfully.
            /// </summary>
            private static string _BatchInputProcessFinishedSuccessfully = "CommonLibrary.Batchinput.BatchInputMessages.BatchInputProcessFinishedSuccessfully";

            /// <summary>
            /// TRANVIAL CALL: BatchInputProcessFinishedSuccessfully, value: Batch Input Process finished successfully.
            /// </summary>
            private static string _BatchInputProcessFinishedSuccessfully_DefaultValue = "Batch Input Process finished successfully";

            /// <summary>
            /// TRANVIAL CALL: BatchInputProcessFinishedSuccessfully, value: Batch Input Process finished successfully.
            /// </summary>
            public static TranslatorValueWrapper BatchInputProcessFinishedSuccessfully
            {
                get
                {
                    // The key prefix is "CommonLibrary.Batchinput", which differs in case from the
                    // class name BatchInputMessages. A key is matched as written, so the two are
                    // not interchangeable.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BatchInputProcessFinishedSuccessfully,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_BatchInputProcessFinishedSuccessfully_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TRANVIAL CALL: CreateBatchInputProcessSuccess, value: BatchInput Process created with success.
            /// </summary>
            private static string _CreateBatchInputProcessSuccess = "CommonLibrary.Batchinput.BatchInputMessages.CreateBatchInputProcessSuccess";

            /// <summary>
            /// TRANVIAL CALL: CreateBatchInputProcessSuccess, value: BatchInput Process created with success.
            /// </summary>
            private static string _CreateBatchInputProcessSuccess_DefaultValue = "BatchInput Process created with success";

            /// <summary>
            /// TRANVIAL CALL: CreateBatchInputProcessSuccess, value: BatchInput Process created with success.
            /// </summary>
            public static TranslatorValueWrapper CreateBatchInputProcessSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CreateBatchInputProcessSuccess,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_CreateBatchInputProcessSuccess_DefaultValue)
                    };
                }
            }
        }
        #endregion

        #region BusinessCardsMessages
        public static partial class BusinessCardsMessages
        {
            public static TranslatorValueWrapper UserBusinessCardFullDisplayName
            {
                get
                {
                    // BusinessCardsMessages is partial. These getters read the private _X and
                    // _X_DefaultValue fields of the same class, and each getter depends on the
                    // field pair with its own name.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _UserBusinessCardFullDisplayName,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_UserBusinessCardFullDisplayName_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper CompanyBusinessCardUniversalSubscriptionSupplier
            {
                get
                {
                    // The universal and premium supplier labels are separate keys, so each tier is
                    // translated on its own.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompanyBusinessCardUniversalSubscriptionSupplier,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_CompanyBusinessCardUniversalSubscriptionSupplier_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper CompanyBusinessCardPremiumSubscriptionSupplier
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompanyBusinessCardPremiumSubscriptionSupplier,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_CompanyBusinessCardPremiumSubscriptionSupplier_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper DisqualifiedSupplier
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DisqualifiedSupplier,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_DisqualifiedSupplier_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper DisqualifiedSupplierReason
            {
                get
                {
                    // The reason label has its own key, separate from DisqualifiedSupplier, so the
                    // status and its explanation can be translated independently.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DisqualifiedSupplierReason,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_DisqualifiedSupplierReason_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper Email
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Email,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_Email_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper MembershipStatusRejected
            {
                get
                {
                    // The four membership states (Rejected, None, Member, Pending) each have their
                    // own key. A new state needs a new property of the same shape.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MembershipStatusRejected,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_MembershipStatusRejected_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper MembershipStatusNone
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MembershipStatusNone,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_MembershipStatusNone_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper MembershipStatusMember
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MembershipStatusMember,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_MembershipStatusMember_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper MembershipStatusPending
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MembershipStatusPending,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_MembershipStatusPending_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper SMS
            {
                get
                {
                    // Uses the same shape as the other properties: a fresh wrapper with the
                    // USER_INTERACTION scope.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SMS,
                        ScopeCode = SentenceTypeDataContract.USER_INTERACTION,
                        DefaultValue = new StringValueWrapper(_SMS_DefaultValue)
                    };
                }
            }
        }
        #endregion

    }
}
