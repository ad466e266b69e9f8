/*
 * Holds pairs of public static strings for localised UI text: each plain field holds a lookup key,
 * 'CommonLibrary.Common.MvcLibCommonMessages.' followed by the field's own name, and its
 * _DefaultValue twin holds English fallback text. The strings cover a debit confirmation modal, an
 * insufficient credits modal, a flat tree's expand and collapse controls, and several header
 * titles. The fields are not readonly, so any code can reassign them at runtime.
 */
namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    public static class MvcLibSentencesSentences
    {
        /// <summary>
        /// Each entry is a key field plus its _DefaultValue field, and every key here matches its
        /// field name after the shared prefix.
        /// </summary>
        public static class MvcLibCommonMessages
        {
            /// <summary>
            /// Alt, help and title text for the warning image of the debit confirmation modal; all
            /// three default to the same word.
            /// </summary>
            public static string ConfirmDebitModalImgWarningSufficientCreditsAlt = "CommonLibrary.Common.MvcLibCommonMessages.ConfirmDebitModalImgWarningSufficientCreditsAlt";
            public static string ConfirmDebitModalImgWarningSufficientCreditsAlt_DefaultValue = "Warning";

            public static string ConfirmDebitModalImgWarningSufficientCreditsHelpText = "CommonLibrary.Common.MvcLibCommonMessages.ConfirmDebitModalImgWarningSufficientCreditsHelpText";
            public static string ConfirmDebitModalImgWarningSufficientCreditsHelpText_DefaultValue = "Warning";

            public static string ConfirmDebitModalImgWarningSufficientCreditsTitle = "CommonLibrary.Common.MvcLibCommonMessages.ConfirmDebitModalImgWarningSufficientCreditsTitle";
            public static string ConfirmDebitModalImgWarningSufficientCreditsTitle_DefaultValue = "Warning";

            /// <summary>
            /// Text, help and title for the modal's confirm button, all defaulting to the same
            /// label.
            /// </summary>
            public static string ConfirmDebitModalConfirmButtonText = "CommonLibrary.Common.MvcLibCommonMessages.ConfirmDebitModalConfirmButtonText";
            public static string ConfirmDebitModalConfirmButtonText_DefaultValue = "OK";

            public static string ConfirmDebitModalConfirmButtonHelpText = "CommonLibrary.Common.MvcLibCommonMessages.ConfirmDebitModalConfirmButtonHelpText";
            public static string ConfirmDebitModalConfirmButtonHelpText_DefaultValue = "OK";

            public static string ConfirmDebitModalConfirmButtonTitle = "CommonLibrary.Common.MvcLibCommonMessages.ConfirmDebitModalConfirmButtonTitle";
            public static string ConfirmDebitModalConfirmButtonTitle_DefaultValue = "OK";

            /// <summary>
            /// The cancel button follows the same three-part pattern, with one default shared by
            /// text, help and title.
            /// </summary>
            public static string ConfirmDebitModalCancelButtonText = "CommonLibrary.Common.MvcLibCommonMessages.ConfirmDebitModalCancelButtonText";
            public static string ConfirmDebitModalCancelButtonText_DefaultValue = "Cancel";

            public static string ConfirmDebitModalCancelButtonHelpText = "CommonLibrary.Common.MvcLibCommonMessages.ConfirmDebitModalCancelButtonHelpText";
            public static string ConfirmDebitModalCancelButtonHelpText_DefaultValue = "Cancel";

            public static string ConfirmDebitModalCancelButtonTitle = "CommonLibrary.Common.MvcLibCommonMessages.ConfirmDebitModalCancelButtonTitle";
            public static string ConfirmDebitModalCancelButtonTitle_DefaultValue = "Cancel";

            public static string ConfirmDebitModalCreditsSufficientText = "CommonLibrary.Common.MvcLibCommonMessages.ConfirmDebitModalCreditsSufficientText";
            /// <summary>
            /// A composite format string: {0} takes the credits the action costs and {1} the
            /// credits available, e.g. 5 and 20 give '...spend 5 credits and you currently have 20
            /// credits available.'
            /// </summary>
            public static string ConfirmDebitModalCreditsSufficientText_DefaultValue = "This action requires you to spend {0} credits and you currently have {1} credits available.";

            /// <summary>
            /// Title and help for this message default to empty strings, as do several title and
            /// help entries below.
            /// </summary>
            public static string ConfirmDebitModalCreditsSufficientTitle = "CommonLibrary.Common.MvcLibCommonMessages.ConfirmDebitModalCreditsSufficientTitle";
            public static string ConfirmDebitModalCreditsSufficientTitle_DefaultValue = "";

            public static string ConfirmDebitModalCreditsSufficientHelpText = "CommonLibrary.Common.MvcLibCommonMessages.ConfirmDebitModalCreditsSufficientHelpText";
            public static string ConfirmDebitModalCreditsSufficientHelpText_DefaultValue = "";

            public static string ConfirmDebitModalContinueText = "CommonLibrary.Common.MvcLibCommonMessages.ConfirmDebitModalContinueText";
            /// <summary>
            /// Closing question of the confirmation modal, with its own empty title and help
            /// defaults.
            /// </summary>
            public static string ConfirmDebitModalContinueText_DefaultValue = "Do you want to continue?";

            public static string ConfirmDebitModalContinueTitle = "CommonLibrary.Common.MvcLibCommonMessages.ConfirmDebitModalContinueTitle";
            public static string ConfirmDebitModalContinueTitle_DefaultValue = "";

            public static string ConfirmDebitModalContinueHelpText = "CommonLibrary.Common.MvcLibCommonMessages.ConfirmDebitModalContinueHelpText";
            public static string ConfirmDebitModalContinueHelpText_DefaultValue = "";

            public static string ConfirmDebitModalCreditsAllowNegativeText = "CommonLibrary.Common.MvcLibCommonMessages.ConfirmDebitModalCreditsAllowNegativeText";
            /// <summary>
            /// The text reads {0} as the cost and {1} as the smaller balance, e.g. 50 and 20.
            /// </summary>
            public static string ConfirmDebitModalCreditsAllowNegativeText_DefaultValue = "This action requires you to spend {0} credits, but you currently only have {1} credits available.";

            public static string ConfirmDebitModalCreditsAllowNegativeInfoText = "CommonLibrary.Common.MvcLibCommonMessages.ConfirmDebitModalCreditsAllowNegativeInfoText";
            /// <summary>
            /// Takes one argument, read as the shortfall below zero, e.g. 30 when 50 credits are
            /// spent from a balance of 20.
            /// </summary>
            public static string ConfirmDebitModalCreditsAllowNegativeInfoText_DefaultValue = "Your credit account will become negative in {0} credits and you will not be able to execute any more actions until you buy some more credits.";

            /// <summary>
            /// Alt, help and title text for the error image of the insufficient credits modal, all
            /// defaulting to the same word.
            /// </summary>
            public static string InsuficientCreditsModalImgErrorInsufficientCreditsAlt = "CommonLibrary.Common.MvcLibCommonMessages.InsuficientCreditsModalImgErrorInsufficientCreditsAlt";
            public static string InsuficientCreditsModalImgErrorInsufficientCreditsAlt_DefaultValue = "Error";

            public static string InsuficientCreditsModalImgErrorInsufficientCreditsHelpText = "CommonLibrary.Common.MvcLibCommonMessages.InsuficientCreditsModalImgErrorInsufficientCreditsHelpText";
            public static string InsuficientCreditsModalImgErrorInsufficientCreditsHelpText_DefaultValue = "Error";

            public static string InsuficientCreditsModalImgErrorInsufficientCreditsTitle = "CommonLibrary.Common.MvcLibCommonMessages.InsuficientCreditsModalImgErrorInsufficientCreditsTitle";
            public static string InsuficientCreditsModalImgErrorInsufficientCreditsTitle_DefaultValue = "Error";

            public static string InsuficientCreditsModalInsufficientStopText = "CommonLibrary.Common.MvcLibCommonMessages.InsuficientCreditsModalInsufficientStopText";
            /// <summary>
            /// A fixed sentence with no format placeholders, unlike the insufficient text below;
            /// its title and help default to empty.
            /// </summary>
            public static string InsuficientCreditsModalInsufficientStopText_DefaultValue = "This action cannot be executed.";

            public static string InsuficientCreditsModalInsufficientStopTitle = "CommonLibrary.Common.MvcLibCommonMessages.InsuficientCreditsModalInsufficientStopTitle";
            public static string InsuficientCreditsModalInsufficientStopTitle_DefaultValue = "";

            public static string InsuficientCreditsModalInsufficientStopHelpText = "CommonLibrary.Common.MvcLibCommonMessages.InsuficientCreditsModalInsufficientStopHelpText";
            public static string InsuficientCreditsModalInsufficientStopHelpText_DefaultValue = "";

            public static string InsuficientCreditsModalInsufficientText = "CommonLibrary.Common.MvcLibCommonMessages.InsuficientCreditsModalInsufficientText";
            /// <summary>
            /// {0} takes the credits required and {1} the company's available credits, e.g. 10 and
            /// 4 give '...requires 10 credits to be executed but your company only has 4 credits
            /// available.'
            /// </summary>
            public static string InsuficientCreditsModalInsufficientText_DefaultValue = "This action requires {0} credits to be executed but your company only has {1} credits available.";

            public static string InsuficientCreditsModalInsufficientTitle = "CommonLibrary.Common.MvcLibCommonMessages.InsuficientCreditsModalInsufficientTitle";
            public static string InsuficientCreditsModalInsufficientTitle_DefaultValue = "";

            public static string InsuficientCreditsModalInsufficientHelpText = "CommonLibrary.Common.MvcLibCommonMessages.InsuficientCreditsModalInsufficientHelpText";
            public static string InsuficientCreditsModalInsufficientHelpText_DefaultValue = "";

            public static string InsuficientCreditsModalBuyCreditsText = "CommonLibrary.Common.MvcLibCommonMessages.InsuficientCreditsModalBuyCreditsText";
            /// <summary>
            /// Label for the buy credits control; only the text has a non-empty default, while its
            /// help and title default to empty.
            /// </summary>
            public static string InsuficientCreditsModalBuyCreditsText_DefaultValue = "Buy Credits";

            public static string InsuficientCreditsModalBuyCreditsHelpText = "CommonLibrary.Common.MvcLibCommonMessages.InsuficientCreditsModalBuyCreditsHelpText";
            public static string InsuficientCreditsModalBuyCreditsHelpText_DefaultValue = "";

            public static string InsuficientCreditsModalBuyCreditsTitle = "CommonLibrary.Common.MvcLibCommonMessages.InsuficientCreditsModalBuyCreditsTitle";
            public static string InsuficientCreditsModalBuyCreditsTitle_DefaultValue = "";

            public static string FlatTreeExpandAll = "CommonLibrary.Common.MvcLibCommonMessages.FlatTreeExpandAll";
            /// <summary>
            /// Labels for the flat tree's expand-all and collapse-all controls.
            /// </summary>
            public static string FlatTreeExpandAll_DefaultValue = "Expand All";

            public static string FlatTreeCollapseAll = "CommonLibrary.Common.MvcLibCommonMessages.FlatTreeCollapseAll";
            public static string FlatTreeCollapseAll_DefaultValue = "Collapse All";

            public static string MailsMessageTitle= "CommonLibrary.Common.MvcLibCommonMessages.MailsMessageTitle";
            /// <summary>
            /// Section titles for messages, tasks and credits, each with a one-word default.
            /// </summary>
            public static string MailsMessageTitle_DefaultValue = "Messages";

            public static string TasksMessageTitle = "CommonLibrary.Common.MvcLibCommonMessages.TasksMessageTitle";
            public static string TasksMessageTitle_DefaultValue = "Tasks";

            public static string CreditsMessageTitle = "CommonLibrary.Common.MvcLibCommonMessages.CreditsMessageTitle";
            public static string CreditsMessageTitle_DefaultValue = "Credits";

            /// <summary>
            /// Title for search; like the titles above it, it has no help or title companion pair.
            /// </summary>
            public static string SearchTitle = "CommonLibrary.Common.MvcLibCommonMessages.SearchTitle";
            public static string SearchTitle_DefaultValue = "Search";

            /// <summary>
            /// Page identifier label; the default reads 'Page Id' rather than the field's PageID
            /// casing.
            /// </summary>
            public static string PageIDTitle = "CommonLibrary.Common.MvcLibCommonMessages.PageIDTitle";
            public static string PageIDTitle_DefaultValue = "Page Id";

            /// <summary>
            /// Label for returning to the top of the page, whose default wording differs from the
            /// field name.
            /// </summary>
            public static string GoToTop = "CommonLibrary.Common.MvcLibCommonMessages.GoToTop";
            public static string GoToTop_DefaultValue = "Back To Top";
        }
    }
}
