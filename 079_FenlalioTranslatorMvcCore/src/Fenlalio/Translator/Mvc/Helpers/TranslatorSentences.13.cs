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
			/// Each key string is the lookup code for its sentence. Changing it means the sentence
			/// no longer matches any translation stored under the old code. Keep the namespace-like
			/// prefix consistent with the other entries in this class.
			/// </summary>
			private static string _ContractNoticeInvitationMessage = "Translator.Core.Notifications.ContractNoticeInvitationMessage";
            /// <summary>
            /// The placeholders are filled positionally by the caller. Any translation must keep
            /// indices 0 to 2, in whatever order its grammar needs. For example, with 'Acme', 'R1'
            /// and '42', the text reads "...invited by 'Acme' to reply the Request 'R1' with
            /// identifier '42'. ". The trailing space is part of the default, so text appended
            /// after it stays separated.
            /// </summary>
            private static string _ContractNoticeInvitationMessage_DefaultValue = "Your company was invited by '{0}' to reply the Request '{1}' with identifier '{2}'. ";
            
			private static string _DefaultAskForARecommendationAcceptText = "Translator.Core.Notifications.DefaultAskForARecommendationAcceptText";
            /// <summary>
            /// The two placeholders are positional. A translation may reorder them but must keep
            /// both indices.
            /// </summary>
            private static string _DefaultAskForARecommendationAcceptText_DefaultValue = "{0} recommends {1}";
            
			private static string _DefaultAskForARecommendationRejectText = "Translator.Core.Notifications.DefaultAskForARecommendationRejectText";
            private static string _DefaultAskForARecommendationRejectText_DefaultValue = "{0} rejected the request for recommendation";
            
			/// <summary>
			/// This is the single-sentence form for announcing purchased services. The Start, Item,
			/// Items and Link entries below are an alternative built from fragments.
			/// </summary>
			private static string _ServicesProvision = "Translator.Core.Notifications.ServicesProvision";
            private static string _ServicesProvision_DefaultValue = "The services purchased are now available";
            
			private static string _ServicesProvisionStart = "Translator.Core.Notifications.ServicesProvisionStart";
            /// <summary>
            /// This fragment ends with a space, and the Item and Items fragments begin with one.
            /// The service name is expected to sit between them. For example, "The " + "Mail" + "
            /// service purshased is now available" yields one correctly spaced sentence. Trimming
            /// either side joins the words together.
            /// </summary>
            private static string _ServicesProvisionStart_DefaultValue = "The ";
            
			private static string _ServicesProvisionItem = "Translator.Core.Notifications.ServicesProvisionItem";
            /// <summary>
            /// This is the singular ending, used after a single service name. It starts with a
            /// space, matching the trailing space of the Start fragment.
            /// </summary>
            private static string _ServicesProvisionItem_DefaultValue = " service purshased is now available";
            
			private static string _ServicesProvisionItems = "Translator.Core.Notifications.ServicesProvisionItems";
            /// <summary>
            /// This is the plural ending, used after several service names. It keeps the same
            /// leading space as the singular form.
            /// </summary>
            private static string _ServicesProvisionItems_DefaultValue = " services purshased are now available";
            
			private static string _ServicesProvisionLink = "Translator.Core.Notifications.ServicesProvisionLink";
            private static string _ServicesProvisionLink_DefaultValue = "Click here to activate";
            
			private static string _CloseMainFormMessage = "Translator.Core.Notifications.CloseMainFormMessage";
            /// <summary>
            /// The two placeholders follow "by" in sequence and are both filled by the caller. A
            /// translation must keep indices 0 and 1.
            /// </summary>
            private static string _CloseMainFormMessage_DefaultValue = "The form was confirmed and closed by {0} {1}.";
            
			private static string _OpenMainFormMessage = "Translator.Core.Notifications.OpenMainFormMessage";
            private static string _OpenMainFormMessage_DefaultValue = "The form was opened for edition by {0} {1}.";
            
			private static string _AddNoteToProcedureInboxEnvelope = "Translator.Core.Notifications.AddNoteToProcedureInboxEnvelope";
            /// <summary>
            /// The note text goes into index 2 and is wrapped in quotes by the sentence itself, so
            /// callers pass it unquoted.
            /// </summary>
            private static string _AddNoteToProcedureInboxEnvelope_DefaultValue = "A new note was added to this envelope by {0} {1}: '{2}'.";
            
			private static string _AddNonComplianceToProcedureInboxEnvelope = "Translator.Core.Notifications.AddNonComplianceToProcedureInboxEnvelope";
            /// <summary>
            /// Index 0 is the non-compliance, shown in parentheses. Indices 1 and 2 follow "by".
            /// The remove message below uses the same index layout, so both should change together.
            /// </summary>
            private static string _AddNonComplianceToProcedureInboxEnvelope_DefaultValue = "A new non-compliance ({0}) was added to this envelope by {1} {2}.";
            
			private static string _RemoveNonComplianceToProcedureInboxEnvelope = "Translator.Core.Notifications.RemoveNonComplianceToProcedureInboxEnvelope";
            private static string _RemoveNonComplianceToProcedureInboxEnvelope_DefaultValue = "A non-compliance ({0}) was removed from this envelope by {1} {2}.";
            
			private static string _CloseUserTasksError1 = "Translator.Core.Notifications.CloseUserTasksError1";
            /// <summary>
            /// Error1 covers tasks that can only be closed from their editor, and Error2 covers
            /// tasks already closed. The subject is placed in quotes by the sentence.
            /// </summary>
            private static string _CloseUserTasksError1_DefaultValue = "The task with subject '{0}' could not be closed because its is required to go to its editor in order to close it.";
            
			private static string _CloseUserTasksError2 = "Translator.Core.Notifications.CloseUserTasksError2";
            private static string _CloseUserTasksError2_DefaultValue = "The task subject '{0}' could not be closed because its is already closed.";
            
			private static string _CancelUserTasksError1 = "Translator.Core.Notifications.CancelUserTasksError1";
            /// <summary>
            /// This is the cancel counterpart of the close messages, with the same single
            /// placeholder for the subject.
            /// </summary>
            private static string _CancelUserTasksError1_DefaultValue = "The task with subject '{0}' could not be canceled because its is required to go to its editor in order to close it.";
            
			private static string _CancelUserTasksError2 = "Translator.Core.Notifications.CancelUserTasksError2";
            private static string _CancelUserTasksError2_DefaultValue = "The task subject '{0}' could not be canceled because its is already canceled.";
            
			private static string _CannotAddAnotherVideoTutorialWithSamePageId = "Translator.Core.Notifications.CannotAddAnotherVideoTutorialWithSamePageId";
            private static string _CannotAddAnotherVideoTutorialWithSamePageId_DefaultValue = "This pageId already has a video tutorial with this configuration";
            
			private static string _CannotInsertDuplicatesPortals = "Translator.Core.Notifications.CannotInsertDuplicatesPortals";
            private static string _CannotInsertDuplicatesPortals_DefaultValue = "Cannot add duplicated portals";
            
			private static string _DuplicatedVideoOnFile = "Translator.Core.Notifications.DuplicatedVideoOnFile";
            /// <summary>
            /// Index 0 receives the page the duplicates were found for.
            /// </summary>
            private static string _DuplicatedVideoOnFile_DefaultValue = "The file has duplicated videos for the page '{0}'";
            
			private static string _InvalidFileFormat = "Translator.Core.Notifications.InvalidFileFormat";
            private static string _InvalidFileFormat_DefaultValue = "This file has an invalid format";
            
			private static string _PortalDoesNotExist = "Translator.Core.Notifications.PortalDoesNotExist";
            /// <summary>
            /// Index 0 receives the portal name, which the sentence wraps in quotes.
            /// </summary>
            private static string _PortalDoesNotExist_DefaultValue = "A portal with the name '{0}' does not exist";
            
			private static string _SelectVideosForActivation = "Translator.Core.Notifications.SelectVideosForActivation";
            private static string _SelectVideosForActivation_DefaultValue = "Please select a VideoTutorial to activate";
            
			private static string _SuccessfulFileValidation = "Translator.Core.Notifications.SuccessfulFileValidation";
            private static string _SuccessfulFileValidation_DefaultValue = "The file was validated successfuly";
            
			private static string _VideoBatchPleaseSelectAFile = "Translator.Core.Notifications.VideoBatchPleaseSelectAFile";
            private static string _VideoBatchPleaseSelectAFile_DefaultValue = "Please select a file to upload";
            
			private static string _VideosActivatedSuccessfuly = "Translator.Core.Notifications.VideosActivatedSuccessfuly";
            private static string _VideosActivatedSuccessfuly_DefaultValue = "VideoTutorials activated successfully";
            
			/// <summary>
			/// Every access builds a new wrapper. Callers therefore get their own instance, and
			/// changes to one result never affect later reads. The same pattern holds for every
			/// property in these classes.
			/// </summary>
			public static TranslatorValueWrapper VideosActivatedSuccessfuly { get {
				// ScreenCode carries the lookup key, and DefaultValue wraps the English text used
				// as the fallback. ScopeCode All is applied uniformly to every entry shown here.
				return new TranslatorValueWrapper()
				{
					ScreenCode = _VideosActivatedSuccessfuly,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_VideosActivatedSuccessfuly_DefaultValue),
				};
			}}
		    
			private static string _WarningVideosNotActivated = "Translator.Core.Notifications.WarningVideosNotActivated";
            /// <summary>
            /// The text ends in a space because the affected page numbers are appended after it.
            /// For example, adding "3, 7" gives "...active for pages number 3, 7". A translation
            /// must also end where a list of numbers can follow.
            /// </summary>
            private static string _WarningVideosNotActivated_DefaultValue = "Some videos were not activated because there is already another video, with those configurations, active for pages number ";
            
			/// <summary>
			/// This property exposes the warning with no placeholders. Any page list is added by
			/// concatenation, not by formatting.
			/// </summary>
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
            
			/// <summary>
			/// This is the button caption that opens a page's help video.
			/// </summary>
			public static TranslatorValueWrapper VideoBtnShow { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _VideoBtnShow,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_VideoBtnShow_DefaultValue),
				};
			}}
		    
			private static string _VideoCheckBoxNeverAgain = "Translator.Core.Notifications.VideoCheckBoxNeverAgain";
            private static string _VideoCheckBoxNeverAgain_DefaultValue = "Check this if you don't want to see this message again";
            
			/// <summary>
			/// The long sentence is the descriptive text for the opt-out checkbox. The shorter
			/// label below is its visible caption.
			/// </summary>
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
            
			/// <summary>
			/// This text is in upper case in the default itself. Translations decide their own
			/// casing.
			/// </summary>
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
            
			/// <summary>
			/// This is the alternative text describing the Skip link. It pairs with
			/// VideoSkipLinkText above.
			/// </summary>
			public static TranslatorValueWrapper VideoSkipLinkAltText { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _VideoSkipLinkAltText,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_VideoSkipLinkAltText_DefaultValue),
				};
			}}
		    
			private static string _VideoInvalidWidth = "Translator.Core.Notifications.VideoInvalidWidth";
            private static string _VideoInvalidWidth_DefaultValue = "Invalid width '{0}'";
            
			/// <summary>
			/// Index 0 receives the rejected width value as entered. The height message below takes
			/// the same single placeholder.
			/// </summary>
			public static TranslatorValueWrapper VideoInvalidWidth { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _VideoInvalidWidth,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_VideoInvalidWidth_DefaultValue),
				};
			}}
		    
			private static string _VideoInvalidHeight = "Translator.Core.Notifications.VideoInvalidHeight";
            private static string _VideoInvalidHeight_DefaultValue = "Invalid height '{0}'";
            
			public static TranslatorValueWrapper VideoInvalidHeight { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _VideoInvalidHeight,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_VideoInvalidHeight_DefaultValue),
				};
			}}
		    
			private static string _UpdateVersion = "Translator.Core.Notifications.UpdateVersion";
            private static string _UpdateVersion_DefaultValue = "New Version";
            
			/// <summary>
			/// UpdateVersion and UpdateBuild are paired captions. Their defaults distinguish a new
			/// version from a build that only overrides.
			/// </summary>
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
            /// The path in quotes names menu entries. If those entries are renamed or translated
            /// elsewhere, this sentence should be updated to match.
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
			/// This follows the same wrapper pattern as the notifications: a new instance on each
			/// access, with scope All.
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
		    
			public static TranslatorValueWrapper GroupLanguageManagementImportFileError { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _GroupLanguageManagementImportFileError,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_GroupLanguageManagementImportFileError_DefaultValue),
				};
			}}
		    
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
			/// The success and failure entries for saving are separate properties. Callers pick one
			/// based on the outcome; neither is formatted.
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
			/// This is the validation message shown when saving a language fails the code check.
			/// The culture-info check has its own entry below.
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
		    
			public static TranslatorValueWrapper LanguageEditImportSuccess { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _LanguageEditImportSuccess,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_LanguageEditImportSuccess_DefaultValue),
				};
			}}
		    
			/// <summary>
			/// The file-validation and selection-validation entries are separate keys. Each one can
			/// be translated independently of the import success and error texts.
			/// </summary>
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
		    
			public static TranslatorValueWrapper LanguageEditImportSelectionValidation { get {
				return new TranslatorValueWrapper()
				{
					ScreenCode = _LanguageEditImportSelectionValidation,
					ScopeCode = SentenceTypeDataContract.All,
					DefaultValue = new StringValueWrapper(_LanguageEditImportSelectionValidation_DefaultValue),
				};
			}}
		    
			/// <summary>
			/// This is the success message shown after a localized sentence group is saved.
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
