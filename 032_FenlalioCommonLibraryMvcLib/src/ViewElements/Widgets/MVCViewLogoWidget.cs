/*
 * Holds three header widgets that are built at render time from the controller and the current
 * user context. The logo widget picks an image source and a click target from the user's skin, and
 * fills in only the parts a caller has not already set. The notification item draws an icon or
 * preview element together with an optional count balloon, and derives its CSS class and balloon
 * style from its type, state and content type. The notification widget builds tasks, messages and
 * credits items on every render. It works in one of two modes: with counts, the items show numbers
 * and open quick previews on click; without counts, it renders bare icons plus a script that loads
 * the counters later.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common.Entities;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public class MVCViewLogoWidget : MVCViewWidget
    {
        #region Fields

        /// <summary>
        /// May be preset by the caller; InitializeElements keeps the preset image and only fills in
        /// its missing values.
        /// </summary>
        public MVCViewImage LogoImage
        { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Has no sentence code, and the logo is assembled lazily in WriteChildren.
        /// </summary>
        public MVCViewLogoWidget() : base(null)
        { }

        #endregion

        #region Implementation of abstract members

        protected override string TagName
        {
            get { return "div"; }
        }

        protected override string DefaultCssClass
        {
            get { return "LogoContainer"; }
        }

        #endregion

        #region Protected methods

        #region InitializeElements method

        private void InitializeElements()
        {
            // For the management skin code nothing is built, so only a caller-supplied LogoImage
            // is rendered, if there is one.
            var skinCode = UserContext.CurrentUserContext.OriginalSkinCode;
            if (skinCode.CompareTo("FenlalioManagementSkin") != 0)
            {
                var skin = ApplicationContext.Skins[skinCode];
                var skinLogoWidget = skin.SkinLogoWidget;

                // The source is chosen in this order: the high-contrast image when the user is in
                // high-contrast mode and one is configured; then the configured image, swapped for
                // the bundled logo_cce.png when it contains the fixed token; otherwise the bundled
                // avatar_company.png.
                var sourceVal = UserContext.CurrentUserContext.InHighContrastMode && !string.IsNullOrEmpty(skinLogoWidget.ImageHCAbsoluteSource) ?
                            new StringValueWrapper(skinLogoWidget.ImageHCAbsoluteSource)
                            : (!string.IsNullOrEmpty(skinLogoWidget.ImageAbsoluteSource) ?
                                skinLogoWidget.ImageAbsoluteSource.Contains("16F9BDB94583EE889E8052B8E88465B71BB87D41D15FE27B500A4BFCDE01BB0E") ?
                                    new StringValueWrapper(Controller.GenerateContentUrl("Images\\logo_cce.png"))
                                    : new StringValueWrapper(skinLogoWidget.ImageAbsoluteSource)
                                : new StringValueWrapper(Controller.GenerateContentUrl("Images\\avatar_company.png")));

                var redirectToUrlTrigger = GetLogoWidgetRedirectUrl(skinLogoWidget);

                // Only a newly built image gets the pointer cursor and the redirect click. A
                // preset image keeps its own click behaviour, and on later renders the image built
                // here is reused without adding the trigger again.
                if (LogoImage == null)
                {
                    LogoImage = new MVCViewImage()
                    {
                        Id = "LogoWidgetImage",
                        Alt = new StringValueWrapper(skinLogoWidget.ImageAlt),
                        Controller = Controller,
                        Source = sourceVal
                    };
                    LogoImage.Attributes.Add("style", "cursor:pointer");
                    LogoImage.OnClick.Add(redirectToUrlTrigger);
                }
                else
                {
                    if (LogoImage.Id == null)
                        LogoImage.Id = "LogoWidgetImage";
                    if (LogoImage.Alt == null)
                        LogoImage.Alt = new StringValueWrapper(skinLogoWidget.ImageAlt);
                    if (LogoImage.Controller == null)
                        LogoImage.Controller = Controller;
                    if (LogoImage.Source == null)
                        LogoImage.Source = sourceVal;
                }
            }
        }

        /// <summary>
        /// View controllers send the user to the login URL of their original skin. Otherwise, an
        /// empty configured URL falls back to the absolute BackOffice Common/Workarea/Index URL. A
        /// configured URL is used with IsAbsoluteUrl left at its default.
        /// </summary>
        private MVCViewElementRedirectToUrlTrigger GetLogoWidgetRedirectUrl(SkinLogoWidget skinLogoWidget)
        {
            var redirectTo = new MVCViewElementRedirectToUrlTrigger();

            if (Controller.ControllerType == Common.ControllerType.ViewController)
            {
                var loginUrl = Fenlalio.CommonLibrary.Helpers.SessionHelper.GetLoginUrl(Controller.CurrentUserContext.OriginalSkinCode);
                redirectTo.IsAbsoluteUrl = true;
                redirectTo.Url = loginUrl;
            }
            else if (String.IsNullOrEmpty(skinLogoWidget.ImageRedirectToUrl))
            {
                redirectTo.IsAbsoluteUrl = true;
                redirectTo.Url = MVCHelper.CreateFullUrl(UrlResolver.GetApplicationBasePath(ApplicationNamesEnum.BackOffice), null, "Common", "Workarea", "Index");
            }
            else
            {
                redirectTo.Url = skinLogoWidget.ImageRedirectToUrl;
            }

            return redirectTo;
        }

        #endregion

        #region WriteChildren override method

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            // Initialization happens here rather than in the constructor because it needs
            // Controller and the current user context, which are only available at render time.
            InitializeElements();
            if (LogoImage != null)
                LogoImage.Render(writer);
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// One notification entry. Type decides whether ContentElement is drawn before the count
    /// balloon (Icon) or after it (Preview), so ContentElement must be set for either type.
    /// </summary>
    public class MVCViewMainBarNotificationItem : MVCViewElement
    {
        public StringValueWrapper Text;
        public MVCViewElement ContentElement;
        public NotificationItemType Type;
        public NotificationItemState State;
        public NotificationContentType ContentType;

        protected override string TagName
        {
            get { return "div"; }
        }

        protected override string DefaultCssClass
        {
            get
            {
                // For example, a disabled tasks icon gets "NotificationItem TextRules1 Icon
                // DisabledIcon". A Preview item keeps only the base classes.
                var sb = new System.Text.StringBuilder("NotificationItem TextRules1");
                switch (Type)
                {
                    case NotificationItemType.Icon:
                        sb.Append(" Icon");
                        break;
                    case NotificationItemType.Preview:
                        break;
                    default:
                        break;
                }
                // The DisabledIcon class is skipped when ContentType is zero; that case is shown
                // through a LowValue balloon instead.
                if (Type == NotificationItemType.Icon && State == NotificationItemState.Disable && ContentType != 0)
                {
                    sb.Append(" DisabledIcon");
                }
                return sb.ToString();
            }
        }

        public MVCViewMainBarNotificationItem(string sentenceCode = null)
            : base(sentenceCode)
        { }

        protected override void WriteAttributes(System.Web.UI.HtmlTextWriter writer)
        {
            // Replaces any CssClass the caller set with the computed class on every write.
            CssClass = DefaultCssClass;
            base.WriteAttributes(writer);
        }

        protected override void WriteChildren(System.Web.UI.HtmlTextWriter writer)
        {
            if (Type == NotificationItemType.Icon)
                ContentElement.Render(writer);
            if (Text != null && Text.HasValue)
            {
                // A disabled item shows a LowValue balloon only when ContentType is zero, and no
                // balloon otherwise. An enabled item shows a HighValue balloon for zero and a
                // plain balloon for any other content type.
                if (State == NotificationItemState.Disable)
                {
                    if (ContentType == 0)
                    {
                        writer.Write("<span class= \"Ballon LowValue\" >");
                        writer.Write(Text.Value);
                        writer.Write("</span>");
                    }
                }
                else
                {
                    if (ContentType == 0)
                    {
                        writer.Write("<span class= \"Ballon HighValue\" >");
                    }
                    else
                    {
                        writer.Write("<span class= \"Ballon\" >");
                    }
                    writer.Write(Text.Value);
                    writer.Write("</span>");
                }
            }
            if (Type == NotificationItemType.Preview)
                ContentElement.Render(writer);

        } 
    }

    /// <summary>
    /// Shows the tasks, messages and credits notification items. The constructor that takes counts
    /// also decides which of them start disabled.
    /// </summary>
    public class MVCViewMainBarNotificationWidget : MVCViewWidget
    {
        #region Fields

        private MVCViewMainBarNotificationItem _tasksIcon;
        private MVCViewMainBarNotificationItem _mailsIcon;
        private MVCViewMainBarNotificationItem _creditsIcon;

        private MVCViewImage _tasksContentElement;
        private MVCViewImage _mailsContentElement;
        private MVCViewImage _creditsContentElement;

        /// <summary>
        /// These stay at the enum default unless the counts constructor disables them.
        /// </summary>
        private NotificationItemState tasksIconState;
        private NotificationItemState messagesIconState;
        private NotificationItemState creditsIconState;

        private IntValueWrapper _tasksValue;
        private IntValueWrapper _mailsValue;
        private IntValueWrapper _creditsValue;


        /// <summary>
        /// The dark version uses the white icon images and the light version the black ones; the
        /// path is resolved through GenerateSkinUrl.
        /// </summary>
        private string TasksContentElementImage {
            get
            {
                return IsDarkVersion ? "Images\\0012_task_white.png" : "Images\\0012_task_black.png";
            }
        }

        private string MailsContentElementImage
        {
            get
            {
                return IsDarkVersion ? "Images\\0001_msgs_white.png" : "Images\\0001_msgs_black.png";
            }
        }

        private string CreditsContentElementImage
        {
            get
            {
                return IsDarkVersion ? "Images\\credits_white.png" : "Images\\credits_black.png";
            }
        }

        #endregion
        public bool IsDarkVersion
        {
            get;
            set;
        }
        /// <summary>
        /// True means icons are rendered without counts and a script fetches the counters
        /// afterwards. The counts constructor sets it to false.
        /// </summary>
        private bool renderOnlybody = true;
        public MVCViewMainBarNotificationWidget() : base(null)
        {
            renderOnlybody = true;
            Id = "notificationWidget";
        }

        public MVCViewMainBarNotificationWidget(int tasksValue, int mailsValue, int creditsValue) : base(null)
        {
            Id = "notificationWidget";
            renderOnlybody = false;
            _tasksValue = new IntValueWrapper(tasksValue);
            _mailsValue = new IntValueWrapper(mailsValue);
            _creditsValue = new IntValueWrapper(creditsValue);
            // Messages and tasks are disabled at zero or below. Credits are disabled at five or
            // below, so 5 credits is disabled and 6 is enabled.
            if (_mailsValue.Value <= 0)
                messagesIconState = NotificationItemState.Disable;
            if (_tasksValue.Value <= 0)
                tasksIconState = NotificationItemState.Disable;
            if (_creditsValue.Value <= 5)
                creditsIconState = NotificationItemState.Disable;
        }

        #region Implementation of abstract members

        protected override string TagName
        {
            get { return "div"; }
        }

        protected override string DefaultCssClass
        {
            get { return String.Empty; }
        }

        #endregion

        #region Protected methods

        #region InitializeElements method

        /// <summary>
        /// Rebuilds all three items and their images on every call, so settings made on them
        /// outside this method do not survive a render.
        /// </summary>
        private void InitializeElements()
        {
            // Tooltip titles come from global sentences, with English defaults.
            var tasksContentElementTitle = Controller.GetGlobalSentenceValue("CommonLibrary.Common.MvcLibCommonMessages.TasksMessageTitle", "Tasks");
            var mailsContentElementTitle = Controller.GetGlobalSentenceValue("CommonLibrary.Common.MvcLibCommonMessages.MailsMessageTitle", "Messages");
            var creditsContentElementTitle = Controller.GetGlobalSentenceValue("CommonLibrary.Common.MvcLibCommonMessages.CreditsMessageTitle", "Credits");
            #region Tasks notification icon
            _tasksContentElement = new MVCViewImage()
            {
                Controller = Controller,
                Title = new StringValueWrapper(tasksContentElementTitle),
                Source = new StringValueWrapper(Controller.GenerateSkinUrl(TasksContentElementImage))
            };

            _tasksIcon = new MVCViewMainBarNotificationItem() 
            { 
                Id = "tasksQuickPreviewIcon",
                Controller = Controller, 
                Type = NotificationItemType.Icon,
                State = tasksIconState,
                ContentType = NotificationContentType.Tasks,
                ContentElement = _tasksContentElement
            };
            #endregion

            #region Mail notifications icon
            _mailsContentElement = new MVCViewImage()
            {
                Controller = Controller,
                Title = new StringValueWrapper(mailsContentElementTitle),
                Source = new StringValueWrapper(Controller.GenerateSkinUrl(MailsContentElementImage))
            };

            _mailsIcon = new MVCViewMainBarNotificationItem()
            {
                Id = "messageQuickPreviewIcon",
                Controller = Controller,
                Type = NotificationItemType.Icon,
                State = messagesIconState,
                ContentType = NotificationContentType.Messages,
                ContentElement = _mailsContentElement
            };
            #endregion

            #region Credits notifications icon
            _creditsContentElement = new MVCViewImage()
            {
                Controller = Controller,
                Title =  new StringValueWrapper(creditsContentElementTitle),
                Source = new StringValueWrapper(Controller.GenerateSkinUrl(CreditsContentElementImage))
            };

            // The credits item gets no state here; in body-only mode it keeps the default state,
            // and in counts mode it is set below.
            _creditsIcon = new MVCViewMainBarNotificationItem()
            {
                Id = "creditsQuickPreviewIcon",
                Controller = Controller,
                Type = NotificationItemType.Icon,
                ContentType = NotificationContentType.Credits,
                ContentElement = _creditsContentElement
            };
            #endregion
            // Only counts mode attaches texts, states and quick-preview click triggers. Each
            // trigger opens the matching Marketplace Common controller's Index action.
            if (!renderOnlybody)
            {
                var mailsQuickPreview = new MVCViewQuickPreviewClickTrigger
               {
                   Controller = Controller,
                   ControllerName = "MessagesQuickPreview",
                   AreaName = "Common",
                   ApplicationName = "Marketplace",
                   ActionName = "Index",
                   Type = QuickPreviewType.Pointer
               };

                var tasksQuickPreview = new MVCViewQuickPreviewClickTrigger
               {
                   Controller = Controller,
                   ControllerName = "TasksQuickPreview",
                   AreaName = "Common",
                   ApplicationName = "Marketplace",
                   ActionName = "Index",
                   Type = QuickPreviewType.Pointer
               };

                var crestisQuickPreview = new MVCViewQuickPreviewClickTrigger
                {
                    Controller = Controller,
                    ControllerName = "CreditsQuickPreview",
                    AreaName = "Common",
                    ApplicationName = "Marketplace",
                    ActionName = "Index",
                    Type = QuickPreviewType.Pointer
                };

                _tasksIcon.State = tasksIconState;
                // Counts of 1000 or more are shown as "...", so 999 shows "999" and 1000 shows
                // "...". Credits use the same cut-off below.
                _tasksIcon.Text = new StringValueWrapper(_tasksValue.Value >= 1000 ? "..." : _tasksValue.Value.ToString());


                _mailsIcon.State = messagesIconState;
                _mailsIcon.Text = new StringValueWrapper(_mailsValue.Value >= 1000 ? "..." : _mailsValue.Value.ToString());

                _creditsIcon.Text = new StringValueWrapper(
                    _creditsValue.Value < 1000 ?
                    _creditsValue.Value.ToString()
                    : "...");

                _creditsIcon.State = creditsIconState;

                _tasksIcon.OnClick.Add(tasksQuickPreview);
                // Each icon and its image are passed separately with the matching quick-preview
                // action name and Marketplace service codes.
                Controller.GetServiceActionConfiguration(new[] { "TasksQuickPreview.Index" }, _tasksIcon, "Marketplace", "Marketplace.Common.TasksQuickPreview");
                Controller.GetServiceActionConfiguration(new[] { "TasksQuickPreview.Index" }, _tasksContentElement, "Marketplace", "Marketplace.Common.TasksQuickPreview");
                _mailsIcon.OnClick.Add(mailsQuickPreview);
                Controller.GetServiceActionConfiguration(new[] { "MessagesQuickPreview.Index" }, _mailsIcon, "Marketplace", "Marketplace.Common.MessagesQuickPreview");
                Controller.GetServiceActionConfiguration(new[] { "MessagesQuickPreview.Index" }, _mailsContentElement, "Marketplace", "Marketplace.Common.MessagesQuickPreview");
                _creditsIcon.OnClick.Add(crestisQuickPreview);
                Controller.GetServiceActionConfiguration(new[] { "CreditsQuickPreview.Index" }, _creditsIcon, "Marketplace", "Marketplace.Common.CreditsQuickPreview");
                Controller.GetServiceActionConfiguration(new[] { "CreditsQuickPreview.Index" }, _creditsContentElement, "Marketplace", "Marketplace.Common.CreditsQuickPreview");
            }
        }

        #endregion

        #region WriteChildren override method

        /// <summary>
        /// Items are created first and rendered in the order messages, tasks, credits.
        /// </summary>
        protected override void WriteChildren(System.Web.UI.HtmlTextWriter writer)
        {
            InitializeElements();
            _mailsIcon.Render(writer);
            _tasksIcon.Render(writer);
            _creditsIcon.Render(writer);
            // The counter-update link is switched from the Admin path to the Public path and gets
            // isContentZone=false appended as an argument.
            string action = Controller.GetScreenLink("Marketplace.Common.NextGlobalActions", "UpdateNotificationCounters");
            action = action.Replace("Admin/", "Public/");
            var args = new MvcLib.ViewElements.Triggers.MVCViewArgumentCollection();
            args.Add(new ViewElements.Triggers.MVCViewArgument() { Name = "isContentZone", Value = new ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = Fenlalio.CommonLibrary.Helpers.BooleanEnumHelper.BooleanValues.False } });
            action += Helpers.MVCHelper.CreateUrlArguments(args);
            // Only body-only mode adds a script that calls the client-side getContent with the
            // update URL and this widget's client id; in counts mode the URL is built but not
            // used.
            if (renderOnlybody)
            {
                this.Instructions.Add(new MVCViewLiteralElement() { Content = string.Format("<script type=\"text/javascript\">getContent('{0}', '{1}', true);</script>", action, ClientId) });
            }
        }

        #endregion

        #endregion
    }
}
