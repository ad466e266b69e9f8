namespace Fenlalio.CommonLibrary.MvcBase.Controllers
{
    /// <summary>
    /// Pairs of constants: each MSG_ value is a translation key and the matching TXT_ value is the
    /// default text, used when no translation is found. Keep each pair together and change key and
    /// text separately: the key must stay as stored in translation resources, while the text
    /// changes only the fallback.
    /// </summary>
    public class TranslatorMessages
    {
        /// <summary>
        /// Message for "PAGE HELP VIDEO".
        /// </summary>
        public const string MSG_VIDEO_HELP_IMAGE_TEXT = "Global.Notifications.VideoHelpImageText";

        /// <summary>
        /// Text for <see cref="MSG_VIDEO_HELP_IMAGE_TEXT"/>.
        /// </summary>
        public const string TXT_VIDEO_HELP_IMAGE_TEXT = "PAGE HELP VIDEO";

        /// <summary>
        /// Message for "Click to see the video".
        /// </summary>
        public const string MSG_VIDEO_HELP_IMAGE_ALT = "Global.Notifications.VideoHelpImage";

        /// <summary>
        /// Text for <see cref="MSG_VIDEO_HELP_IMAGE_ALT"/>.
        /// </summary>
        public const string TXT_VIDEO_HELP_IMAGE_ALT = "Click to see the video";

        /// <summary>
        /// Message for "Check this if you don't want to see this message again".
        /// </summary>
        public const string MSG_VIDEO_HELP_CHECKBOX_ALT = "Global.Notifications.VideoCheckBoxNeverAgain";

        /// <summary>
        /// Text for <see cref="MSG_VIDEO_HELP_CHECKBOX_ALT"/>.
        /// </summary>
        public const string TXT_VIDEO_HELP_CHECKBOX_ALT = "Check this if you don't want to see this message again";

        /// <summary>
        /// Message for "Skip".
        /// </summary>
        public const string MSG_VIDEO_HELP_SKIP_LINK_TEXT = "Global.Notifications.VideoSkipLinkText";

        /// <summary>
        /// Text for <see cref="MSG_VIDEO_HELP_SKIP_LINK_TEXT"/>.
        /// </summary>
        public const string TXT_VIDEO_HELP_SKIP_LINK_TEXT = "Skip";

        /// <summary>
        /// Message for "Click this link to close this window and skip the video presentation".
        /// </summary>
        public const string MSG_VIDEO_HELP_SKIP_LINK_ALT = "Global.Notifications.VideoSkipLinkAltText";

        /// <summary>
        /// Text for <see cref="MSG_VIDEO_HELP_SKIP_LINK_ALT"/>.
        /// </summary>
        public const string TXT_VIDEO_HELP_SKIP_LINK_ALT = "Click this link to close this window and skip the video presentation";

        /// <summary>
        /// Message for "Don't show again".
        /// </summary>
        public const string MSG_VIDEO_HELP_LABEL_CHECKBOX_ALT = "Global.Notifications.VideoLabelCheckBoxNeverAgain";

        /// <summary>
        /// Text for <see cref="MSG_VIDEO_HELP_LABEL_CHECKBOX_ALT"/>.
        /// </summary>
        public const string TXT_VIDEO_HELP_LABEL_CHECKBOX_ALT = "Don't show again";

        /// <summary>
        /// Message for "See Video Tutorial".
        /// </summary>
        public const string MSG_VIDEO_HELP_BTN_SHOW = "Global.Notifications.VideoBtnShow";

        /// <summary>
        /// Text for <see cref="MSG_VIDEO_HELP_BTN_SHOW"/>.
        /// </summary>
        public const string TXT_VIDEO_HELP_BTN_SHOW = "See Video Tutorial";

        /// <summary>
        /// Message for "Help Video".
        /// </summary>
        public const string MSG_VIDEO_HELP_DIV_TITLE = "Global.Notifications.VideoDivTitle";

        /// <summary>
        /// Text for <see cref="MSG_VIDEO_HELP_DIV_TITLE"/>.
        /// </summary>
        public const string TXT_VIDEO_HELP_DIV_TITLE = "Help Video";
    }
}
