/*
 * Supplies translatable UI sentences as static properties on two nested classes, Notifications and
 * CoreMessages, inside the static partial class TranslatorSentences. Each property pairs a dotted
 * key string with an English fallback text and returns them packed into a new
 * TranslatorValueWrapper. The key goes into ScreenCode, the text is wrapped in a
 * StringValueWrapper as DefaultValue, and ScopeCode is SentenceTypeDataContract.All in every
 * property here. Nothing is cached and no state changes, so properties can be read in any order
 * and as often as needed. Each read yields a fresh wrapper.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;
    
namespace Fenlalio.Translator.Mvc.Helpers
{
    public static partial class TranslatorSentences
    {
        public static partial class Notifications
        {
            
			/// <summary>
			/// Keys in Notifications are "Translator.Core.Notifications." followed by the property
			/// name, character for character; here both read VideosActivatedSuccessfuly. Renaming
			/// the property leaves this string as it is, while editing the string alone changes the
			/// ScreenCode every caller receives.
			/// </summary>
			private static string _VideosActivatedSuccessfuly = "Translator.Core.Notifications.VideosActivatedSuccessfuly";
            /// <summary>
            /// English text handed out as DefaultValue; the getter below wraps it in a
            /// StringValueWrapper on each read.
            /// </summary>
            private static string _VideosActivatedSuccessfuly_DefaultValue = "VideoTutorials activated successfully";
            
			/// <summary>
			/// A new wrapper is built on every read rather than one shared instance being returned.
			/// A caller that reassigns ScreenCode, ScopeCode or DefaultValue on its copy therefore
			/// leaves these fields and every other caller's copy untouched.
			/// </summary>
			public static TranslatorValueWrapper VideosActivatedSuccessfuly { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _VideosActivatedSuccessfuly,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_VideosActivatedSuccessfuly_DefaultValue),
				};
			}}
		    
			private static string _WarningVideosNotActivated = "Translator.Core.Notifications.WarningVideosNotActivated";
            /// <summary>
            /// The text ends in a space after "pages number". Anything concatenated straight onto
            /// it, for example "3, 7", reads "...active for pages number 3, 7" without adding a
            /// separator.
            /// </summary>
            private static string _WarningVideosNotActivated_DefaultValue = "Some videos were not activated because there is already another video, with those configurations, active for pages number ";
            
			public static TranslatorValueWrapper WarningVideosNotActivated { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _WarningVideosNotActivated,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_WarningVideosNotActivated_DefaultValue),
				};
			}}
		    
			private static string _VideoBtnShow = "Translator.Core.Notifications.VideoBtnShow";
            private static string _VideoBtnShow_DefaultValue = "See Video Tutorial";
            
			public static TranslatorValueWrapper VideoBtnShow { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _VideoBtnShow,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_VideoBtnShow_DefaultValue),
				};
			}}
		    
			/// <summary>
			/// This entry and VideoLabelCheckBoxNeverAgain have separate keys and separate
			/// fallbacks: a full sentence here, "Don't show again" there. Translating one leaves
			/// the other unchanged.
			/// </summary>
			private static string _VideoCheckBoxNeverAgain = "Translator.Core.Notifications.VideoCheckBoxNeverAgain";
            private static string _VideoCheckBoxNeverAgain_DefaultValue = "Check this if you don't want to see this message again";
            
			public static TranslatorValueWrapper VideoCheckBoxNeverAgain { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _VideoCheckBoxNeverAgain,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_VideoCheckBoxNeverAgain_DefaultValue),
				};
			}}
		    
			private static string _VideoDivTitle = "Translator.Core.Notifications.VideoDivTitle";
            private static string _VideoDivTitle_DefaultValue = "Help Video";
            
			public static TranslatorValueWrapper VideoDivTitle { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _VideoDivTitle,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_VideoDivTitle_DefaultValue),
				};
			}}
		    
			/// <summary>
			/// VideoHelpImage and VideoHelpImageText are distinct keys with different fallbacks.
			/// The upper case of "PAGE HELP VIDEO" is part of the stored text; this code applies no
			/// casing.
			/// </summary>
			private static string _VideoHelpImage = "Translator.Core.Notifications.VideoHelpImage";
            private static string _VideoHelpImage_DefaultValue = "Click to see the video";
            
			public static TranslatorValueWrapper VideoHelpImage { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _VideoHelpImage,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_VideoHelpImage_DefaultValue),
				};
			}}
		    
			private static string _VideoHelpImageText = "Translator.Core.Notifications.VideoHelpImageText";
            private static string _VideoHelpImageText_DefaultValue = "PAGE HELP VIDEO";
            
			public static TranslatorValueWrapper VideoHelpImageText { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _VideoHelpImageText,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_VideoHelpImageText_DefaultValue),
				};
			}}
		    
			private static string _VideoLabelCheckBoxNeverAgain = "Translator.Core.Notifications.VideoLabelCheckBoxNeverAgain";
            private static string _VideoLabelCheckBoxNeverAgain_DefaultValue = "Don't show again";
            
			public static TranslatorValueWrapper VideoLabelCheckBoxNeverAgain { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _VideoLabelCheckBoxNeverAgain,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_VideoLabelCheckBoxNeverAgain_DefaultValue),
				};
			}}
		    
			/// <summary>
			/// Paired with VideoSkipLinkAltText below. The short "Skip" here and the longer
			/// descriptive sentence there are independent entries under their own keys.
			/// </summary>
			private static string _VideoSkipLinkText = "Translator.Core.Notifications.VideoSkipLinkText";
            private static string _VideoSkipLinkText_DefaultValue = "Skip";
            
			public static TranslatorValueWrapper VideoSkipLinkText { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _VideoSkipLinkText,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_VideoSkipLinkText_DefaultValue),
				};
			}}
		    
			private static string _VideoSkipLinkAltText = "Translator.Core.Notifications.VideoSkipLinkAltText";
            private static string _VideoSkipLinkAltText_DefaultValue = "Click this link to close this window and skip the video presentation";
            
			public static TranslatorValueWrapper VideoSkipLinkAltText { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _VideoSkipLinkAltText,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_VideoSkipLinkAltText_DefaultValue),
				};
			}}
		    
			private static string _VideoInvalidWidth = "Translator.Core.Notifications.VideoInvalidWidth";
            /// <summary>
            /// The fallback holds one composite-format placeholder, {0}. Passed through
            /// string.Format with the argument "12x", it becomes "Invalid width '12x'". Calling
            /// string.Format on it with no argument throws FormatException, and a translation for
            /// this key shows the value only if it keeps the same {0}.
            /// </summary>
            private static string _VideoInvalidWidth_DefaultValue = "Invalid width '{0}'";
            
			public static TranslatorValueWrapper VideoInvalidWidth { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _VideoInvalidWidth,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_VideoInvalidWidth_DefaultValue),
				};
			}}
		    
			private static string _VideoInvalidHeight = "Translator.Core.Notifications.VideoInvalidHeight";
            /// <summary>
            /// Same single {0} slot as VideoInvalidWidth, under its own key, so the width and
            /// height messages are translated independently.
            /// </summary>
            private static string _VideoInvalidHeight_DefaultValue = "Invalid height '{0}'";
            
			public static TranslatorValueWrapper VideoInvalidHeight { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _VideoInvalidHeight,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_VideoInvalidHeight_DefaultValue),
				};
			}}
		    
			/// <summary>
			/// UpdateVersion and UpdateBuild are separate keys. The parenthesised "(just
			/// overrides)" belongs to the UpdateBuild text itself and is not added by any code
			/// here.
			/// </summary>
			private static string _UpdateVersion = "Translator.Core.Notifications.UpdateVersion";
            private static string _UpdateVersion_DefaultValue = "New Version";
            
			public static TranslatorValueWrapper UpdateVersion { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _UpdateVersion,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_UpdateVersion_DefaultValue),
				};
			}}
		    
			private static string _UpdateBuild = "Translator.Core.Notifications.UpdateBuild";
            private static string _UpdateBuild_DefaultValue = "New Build (just overrides)";
            
			public static TranslatorValueWrapper UpdateBuild { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _UpdateBuild,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_UpdateBuild_DefaultValue),
				};
			}}
		    
			/// <summary>
			/// The key's last segment and the fallback wording differ (QuickAccessLinksTitle versus
			/// "Shortcuts"). Only the key string goes into ScreenCode; the text travels only as
			/// DefaultValue.
			/// </summary>
			private static string _QuickAccessLinksTitle = "Translator.Core.Notifications.QuickAccessLinksTitle";
            private static string _QuickAccessLinksTitle_DefaultValue = "Shortcuts";
            
			public static TranslatorValueWrapper QuickAccessLinksTitle { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _QuickAccessLinksTitle,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_QuickAccessLinksTitle_DefaultValue),
				};
			}}
		    
			private static string _SuccessCompanyAssociationTitle = "Translator.Core.Notifications.SuccessCompanyAssociationTitle";
            private static string _SuccessCompanyAssociationTitle_DefaultValue = "You are now successfully associated to a company!";
            
			public static TranslatorValueWrapper SuccessCompanyAssociationTitle { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _SuccessCompanyAssociationTitle,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_SuccessCompanyAssociationTitle_DefaultValue),
				};
			}}
		    
			private static string _SuccessCompanyAssociationText = "Translator.Core.Notifications.SuccessCompanyAssociationText";
            /// <summary>
            /// The fallback contains the non-ASCII character » and single quotes inside a
            /// double-quoted literal. The quotes need no escaping, but the » stays intact only
            /// while the source file is saved in an encoding that holds it, such as UTF-8.
            /// </summary>
            private static string _SuccessCompanyAssociationText_DefaultValue = "If needed, to associate yourself to another company, you can go to 'User Settings » Manage Memberships'.";
            
			public static TranslatorValueWrapper SuccessCompanyAssociationText { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _SuccessCompanyAssociationText,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_SuccessCompanyAssociationText_DefaultValue),
				};
			}}
		    
        }
        
		public static partial class CoreMessages
		{
			/// <summary>
			/// CoreMessages getters build the wrapper the same way as Notifications, taking the key
			/// and fallback from the class's _Name and _Name_DefaultValue fields, here
			/// _GroupLanguageManagementImportSuccess and its _DefaultValue partner. The getters
			/// only copy those values, so a change to a key or its wording belongs in those fields,
			/// not here.
			/// </summary>
			public static TranslatorValueWrapper GroupLanguageManagementImportSuccess { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _GroupLanguageManagementImportSuccess,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_GroupLanguageManagementImportSuccess_DefaultValue),
				};
			}}
		    
			public static TranslatorValueWrapper GroupLanguageManagementImportFileSuccess { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _GroupLanguageManagementImportFileSuccess,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_GroupLanguageManagementImportFileSuccess_DefaultValue),
				};
			}}
		    
			/// <summary>
			/// Each of the four GroupLanguageManagementImport getters must name its own pair of
			/// fields. A copied block still pointing at the ImportFileSuccess fields would hand out
			/// the success key and text for the error case.
			/// </summary>
			public static TranslatorValueWrapper GroupLanguageManagementImportFileError { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _GroupLanguageManagementImportFileError,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_GroupLanguageManagementImportFileError_DefaultValue),
				};
			}}
		    
			/// <summary>
			/// Post success and post error are two more independent entries; which one a caller
			/// shows is decided by that caller, not here.
			/// </summary>
			public static TranslatorValueWrapper GroupLanguageManagementImportPostSuccess { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _GroupLanguageManagementImportPostSuccess,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_GroupLanguageManagementImportPostSuccess_DefaultValue),
				};
			}}
		    
			public static TranslatorValueWrapper GroupLanguageManagementImportPostError { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _GroupLanguageManagementImportPostError,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_GroupLanguageManagementImportPostError_DefaultValue),
				};
			}}
		    
			public static TranslatorValueWrapper GroupLanguageManagementLanguageNotFound { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _GroupLanguageManagementLanguageNotFound,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_GroupLanguageManagementLanguageNotFound_DefaultValue),
				};
			}}
		    
			public static TranslatorValueWrapper GroupLanguageManagementNoLanguageSelected { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _GroupLanguageManagementNoLanguageSelected,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_GroupLanguageManagementNoLanguageSelected_DefaultValue),
				};
			}}
		    
			/// <summary>
			/// Success and failure for SaveHorizontal are separate keys. Like every property here,
			/// each read returns a new wrapper with ScopeCode set to SentenceTypeDataContract.All.
			/// </summary>
			public static TranslatorValueWrapper HorizontalLanguageEditSaveHorizontalSuccess { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _HorizontalLanguageEditSaveHorizontalSuccess,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_HorizontalLanguageEditSaveHorizontalSuccess_DefaultValue),
				};
			}}
		    
			public static TranslatorValueWrapper HorizontalLanguageEditSaveHorizontalFailure { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _HorizontalLanguageEditSaveHorizontalFailure,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_HorizontalLanguageEditSaveHorizontalFailure_DefaultValue),
				};
			}}
		    
			/// <summary>
			/// The validation entries, this one and LanguageEditSaveCultureInfoValidation below,
			/// only supply texts. No validation happens here, and the caller chooses which property
			/// to read.
			/// </summary>
			public static TranslatorValueWrapper LanguageEditSaveCodeValidation { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _LanguageEditSaveCodeValidation,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_LanguageEditSaveCodeValidation_DefaultValue),
				};
			}}
		    
			public static TranslatorValueWrapper LanguageEditSaveSuccess { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _LanguageEditSaveSuccess,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_LanguageEditSaveSuccess_DefaultValue),
				};
			}}
		    
			public static TranslatorValueWrapper LanguageEditSaveCultureInfoValidation { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _LanguageEditSaveCultureInfoValidation,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_LanguageEditSaveCultureInfoValidation_DefaultValue),
				};
			}}
		    
			/// <summary>
			/// The LanguageEdit import entries mirror the GroupLanguageManagement import ones but
			/// read different fields. Rewording one family leaves the other as it is.
			/// </summary>
			public static TranslatorValueWrapper LanguageEditImportSuccess { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _LanguageEditImportSuccess,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_LanguageEditImportSuccess_DefaultValue),
				};
			}}
		    
			public static TranslatorValueWrapper LanguageEditImportFileValidation { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _LanguageEditImportFileValidation,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_LanguageEditImportFileValidation_DefaultValue),
				};
			}}
		    
			public static TranslatorValueWrapper LanguageEditImportError { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _LanguageEditImportError,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_LanguageEditImportError_DefaultValue),
				};
			}}
		    
			/// <summary>
			/// The selection validation text is its own entry under its own key, separate from the
			/// file validation above.
			/// </summary>
			public static TranslatorValueWrapper LanguageEditImportSelectionValidation { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _LanguageEditImportSelectionValidation,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_LanguageEditImportSelectionValidation_DefaultValue),
				};
			}}
		    
			/// <summary>
			/// To add an entry, copy this shape: a getter returning a new TranslatorValueWrapper
			/// with ScreenCode, scope All and a StringValueWrapper default. Then declare its key
			/// and _DefaultValue fields with names matching the ones the getter reads, or the class
			/// will not compile.
			/// </summary>
			public static TranslatorValueWrapper LocalizedSentenceGroupEditSaveSuccess { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _LocalizedSentenceGroupEditSaveSuccess,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_LocalizedSentenceGroupEditSaveSuccess_DefaultValue),
				};
			}}
		    
		}
	}
}
