/*
 * Holds fixed string keys, one for each page widget or session value, so that the code storing an
 * entry and the code reading it share the same text.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Controllers
{
    /// <summary>
    /// These are const, so C# copies each value into every calling assembly at compile time;
    /// changing one requires recompiling those callers.
    /// </summary>
    public class CommonControllerBaseWidgetViewDataKeys
    {
        public const string MAIN_MENU_BAR_WIDGET_VIEW_DATA_KEY = "mainMenuBarWidget";

        public const string BREADCRUMB_VIEW_DATA_KEY = "breadcrumbKey";

        public const string FOOTER_BAR_WIDGET_VIEW_DATA_KEY = "footerBarWidget";

        public const string SESSION_MENU_WIDGET_VIEW_DATA_KEY = "sessionMenuWidget";

        public const string SESSION_BAR_WIDGET_VIEW_DATA_KEY = "sessionBarWidget";

        public const string COMPANY_SELECTOR_VIEW_DATA_KEY = "companySelector";

        public const string USER_NAME_VIEW_DATA_KEY = "userName";

        public const string USER_IMAGE_VIEW_DATA_KEY = "userImage";

        public const string CAT_NUMBER_VIEW_DATA_KEY = "catNumber";

        public const string LEGAL_TIME_VIEW_DATA_KEY = "legalTime";

        public const string LEGAL_TIME_FULL_VIEW_DATA_KEY = "legalTimeFull";

        public const string LOG_OUT_LINK_VIEW_DATA_KEY = "logOutLink";

        public const string LOG_OUT_IMAGE_VIEW_DATA_KEY = "logOutImage";

        /// <summary>
        /// These two values are capitalized, unlike the others; keep them exactly as written.
        /// </summary>
        public const string VIDEO_TUTORIAL_WIDGET = "VideoTutorialWidget";

        public const string SKIN_CSS_INLINE_DATA_KEY = "SkinCssInline";
    }
}
