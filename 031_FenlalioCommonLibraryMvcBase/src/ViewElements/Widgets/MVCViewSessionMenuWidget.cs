/*
 * Builds the user's session drop-down for the layout menu bar as a tree of view elements and
 * writes it in one pass. WriteChildren assembles an outer div whose click toggles a list, then
 * fills that list with entries for profile settings, company settings, account, local time, report
 * error, premium help, help and log out. Each entry's icons come from controller skin or content
 * URLs and its labels from localized global sentences with English defaults. Some entries are
 * hidden unless a menu group from the session resource provider matches one of the user's menu
 * items. GetListItem is the shared helper that wraps content in a link. Nothing is written until
 * the finished tree is rendered at the end.
 */
using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using System.Linq;
using System.Web;
using System.Web.UI;

using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using System.Security.Cryptography.X509Certificates;
using AlneDex.Services.Community.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets
{
    /// <summary>
    /// Renders the user menu in the default layout menu bar..
    /// </summary>
    public class MVCViewSessionMenuWidget : MVCViewWidget
    {
        /// <summary>
        /// The tag name of the HTML element produced by the element.
        /// </summary>
        /// <remarks>
        /// Subclasses should override this to specify the tag that will be use don the ouput HTML. This is useful for general
        /// purpose classes where the behavior can be customized by changing the tag that will be produced.
        /// </remarks>
        protected override string TagName
        {
            get
            {
                return "div";
            }
        }

        /// <summary>
        /// The CSS class that is applied by default to the widget if we don't specify an CSS class.
        /// </summary>
        /// <remarks>
        /// We might not specify any CSS class for the widget, but we might still need to style it with a CSS class.
        /// This is particularly important because some widgets might not have a renderer and just store content, so we
        /// can force a specific CSS class to be applied as default in order to allow these elements to still work using
        /// the same architecture.
        /// </remarks>
        protected override string DefaultCssClass
        {
            get
            {
                return "SessionContainer";
            }
        }

        /// <summary>
        /// Gets the widget renderer.
        /// </summary>
        /// <returns>
        /// The widget renderer.
        /// </returns>
        protected override IMVCViewWidgetRenderer GetWidgetRenderer()
        {
            // The renderer is looked up by the runtime type name, so a subclass resolves its own
            // renderer instead of this class's.
            return this.GetWidgetRendererHelper(this.GetType().Name);
        }

        /// <summary>
        /// Writes the content of the widget.
        /// </summary>
        /// <param name="writer">
        /// The <see cref="HtmlTextWriter"/> to use when writing the content of the widget.
        /// </param>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            // The drop-down list that holds every menu entry; its form value id is what the click
            // handler on the outer div toggles, so it must exist before that trigger is built.
            var menuElement = new MVCViewUnorderedList
            {
                Controller = this.Controller,
                ChildElements = new MVCViewElementCollection<MVCViewListItem>(),
                CssClass = "ulWidth hiddenCtxMenu",
                Id = "ulMenu"
            };

            // Outer container that receives the click; the whole tree hangs off it and it is the
            // element rendered at the end of the method.
            var menu = new MVCViewDiv
            {
                Controller = this.Controller,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                Id="cssmenu"
            };

            // The toggle call gets the list's client id and the Right position; clicking anywhere
            // in the container runs it.
            menu.OnClick.Add(new MVCViewElementJavascriptTrigger() { Javascript = string.Format("ToggleContextMenu(event,'{0}', '{1}')", menuElement.GetFormValueId(), ContextMenuPosition.Right) });

            // Root list holding the single user item, which in turn carries the avatar link and
            // the drop-down list.
            var root = new MVCViewUnorderedList
            {
                Controller = this.Controller,
                ChildElements = new MVCViewElementCollection<MVCViewListItem>()
            };

            //add user info
            var userItem = new MVCViewListItem
            {
                Controller = this.Controller,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            userItem.CssClass = "has-sub";

            var userData = new MVCViewLink();
            userData.Controller = this.Controller;
            userData.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            userData.Href = new StringValueWrapper(UrlResolver.GetSettingsUrl(true));

            var clientArchive = new ClientArchive();

            MVCViewSpan userImage = null;

            // True when the user's authentication method equals the WS-Federation X.509
            // certificate method URI; it decides the extra certificate badge and which user icon
            // the profile entry shows.
            var isCertificateLogin = this.Controller.CurrentUserContext.AuthenticationMethod == "http://schemas.microsoft.com/ws/2008/06/identity/authenticationmethod/x509";

            var displaySettings = this.Controller.CurrentUserContext.DisplaySettings;


            // For certificate logins a certificate badge image is placed before the avatar;
            // otherwise this is empty and only the avatar appears.
            var certificateImage = isCertificateLogin ? string.Format("<img class='img2' src=\"{0}\"/>", this.Controller.GenerateContentUrl("Images\\0014_certificate.png")) : "";

            var userImgSrc = string.Empty;
            // Any failure while building the avatar, including a null display settings object or
            // an image fetch that throws, is caught and falls back to the default photo, so a
            // broken photo never stops the menu from rendering.
            try
            {
                // Without crop data the stored photo is fetched whole; with crop data the cropped
                // variant is requested instead. In both branches an empty photo file id means the
                // default photo URL is used.
                if (displaySettings.UserImageDataCrop == null)
                {
                    // The image bytes are inlined as a base64 data URI with a PNG media type, so
                    // the browser needs no extra request for the photo.
                    userImgSrc = !string.IsNullOrEmpty(displaySettings.UserPhotoFileId) ?
                    string.Format("<img class='img1' src=\"data:image/png;base64,{0}\"/>", Convert.ToBase64String(this.Controller.GetPublicImage(displaySettings.UserPhotoFileId))) :
                    string.Format("<img class='img1' src=\"{0}\"/>", this.Controller.GenerateContentUrl("Images\\default_photo.png"));
                }
                else
                {
                    userImgSrc = !string.IsNullOrEmpty(displaySettings.UserPhotoFileId) ?
                   string.Format("<img class='img1' src=\"data:image/png;base64,{0}\"/>", Convert.ToBase64String(this.Controller.GetUserImageCropped(displaySettings.UserPhotoFileId, displaySettings.UserImageDataCrop))) :
                   string.Format("<img class='img1' src=\"{0}\"/>", this.Controller.GenerateContentUrl("Images\\default_photo.png"));
                }
            }
            catch (Exception)
            {
                // Same default-photo markup as the empty-id branches above.
                userImgSrc = string.Format("<img class='img1' src=\"{0}\"/>", this.Controller.GenerateContentUrl("Images\\default_photo.png"));
            }


            // The badge and avatar markup are combined into one span, for example a certificate
            // img followed by the img1 photo when the login used a certificate.
            userImage = new MVCViewSpan()
            {
                Id = "userImage",
                Text = new StringValueWrapper(certificateImage + userImgSrc)
            };


            // The avatar link points to "#" so clicking it does not navigate; the container's
            // click handler does the toggling.
            userItem.ChildElements.Add(this.GetListItem("#", userImage));

            // Certificate logins get a distinct user icon on the profile entry, matching the badge
            // chosen above.
            var inputUrl = isCertificateLogin ? this.Controller.GenerateSkinUrl("Images\\0007_userCertificate.png") : this.Controller.GenerateSkinUrl("Images\\0007_user.png");

            MVCViewImage inputImage = new MVCViewImage()
            {
                Controller = this.Controller,
                Source = new StringValueWrapper(inputUrl)
            };

            var profileSettingsLinkName = new MVCViewSpan()
            {
                Controller = this.Controller,
                Text = new StringValueWrapper(this.Controller.GetGlobalSentenceValue("Global.Actions.ProfileSettings", "Profile Settings"))
            };

            var profileSettingsDisplayName = new MVCViewSpan()
            {
                Controller = this.Controller,
                CssClass = "SecondDescription",
                Text = new StringValueWrapper(HttpUtility.HtmlEncode(this.Controller.CurrentUserContext.DisplayName))
            };

            // Shows the localized label followed by the user's CAT value, for example "CAT: 12345"
            // with the default label.
            var profileSettingsCat = new MVCViewSpan()
            {
                Controller = this.Controller,
                CssClass = "SecondDescription",
                Text = new StringValueWrapper(string.Format("{0}: {1}", new StringValueWrapper(this.Controller.GetGlobalSentenceValue("Global.Actions.CAT", "CAT")).Value, this.Controller.CurrentUserContext.CAT))
            };

            //------------------------------------
            //Profile Settings
            //------------------------------------

            var profileSettingsListItem = new MVCViewListItem()
            {
                Controller = this.Controller,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                CssClass = "item",
            };


            // The permission check only runs when the controller, user context and its menu items
            // are all present; if menu items are null the entry keeps its default visibility.
            if (this.Controller != null && this.Controller.CurrentUserContext != null && this.Controller.CurrentUserContext.MenuItems != null)
            {
                // The group is read through the static UserContext.CurrentUserContext, not through
                // this.Controller, so both must refer to the same session for the check to be
                // meaningful.
                var group = UserContext.CurrentUserContext.SessionResourceProvider.GetMenuGroup("OfferSettings.OfferUserSettings");

                var permission = false;

                if (group != null)
                {
                    // Scans the group's sub-items and stops at the first one that also appears in
                    // the user's menu items, matched on both Name and ScreenCode. For example, a
                    // sub-item named Settings with screen code A is a match only if the user has
                    // an item with that same name and code.
                    for (var j = 0; j < group.SubItems.ExistingEntities.Items.Count; j++)
                    {

                        var result = UserContext.CurrentUserContext.MenuItems.FirstOrDefault(inList => inList.Name == group.SubItems.ExistingEntities.Items[j].Name && inList.ScreenCode == group.SubItems.ExistingEntities.Items[j].ScreenCode);
                        if (result != null)
                        {
                            permission = true;
                            break;
                        }
                    }
                }
                // The entry is hidden when the group is missing or none of its sub-items matched,
                // so a user lacking every screen in the group never sees the link.
                if (!permission)
                {
                    profileSettingsListItem.IsVisible = BooleanValueWrapper.FALSE;
                }
            }

            // The current page id is passed along so the settings screen receives the page the
            // user came from.
            var argumentsPath = new MVCViewArgumentCollection(new[] {
                new MVCViewArgument
                {
                    Name = "pageid",
                    Value = new StringValueWrapper(Controller.PageId())
                }
            });

            // The link targets the Users/UserSettings/Index action under the Community application
            // base path.
            var profileSettingsMenu = new MVCViewLink()
            {
                Controller = this.Controller,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                Href = new StringValueWrapper(MVCHelper.CreateFullUrl(ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community), null, "Users", "UserSettings", "Index", argumentsPath, false))
            };

            // Children are added in display order: icon, title, display name, then the CAT line.
            profileSettingsMenu.ChildElements.Add(inputImage);
            profileSettingsMenu.ChildElements.Add(profileSettingsLinkName);
            profileSettingsMenu.ChildElements.Add(profileSettingsDisplayName);
            profileSettingsMenu.ChildElements.Add(profileSettingsCat);

            profileSettingsListItem.ChildElements.Add(profileSettingsMenu);

            // Adding the item to the drop-down fixes its position as the first entry.
            menuElement.ChildElements.Add(profileSettingsListItem);


            //------------------------------------
            //Company Settings
            //------------------------------------

            inputUrl = this.Controller.GenerateSkinUrl("Images\\0006_settings.png");

            // A new image instance is made for each entry rather than reusing the previous one,
            // because each element is added as a child of a different link.
            inputImage = new MVCViewImage()
            {
                Controller = this.Controller,
                Source = new StringValueWrapper(inputUrl)
            };

            var settingsTextElement = new MVCViewSpan()
            {
                Controller = this.Controller,
                Text = new StringValueWrapper(this.Controller.GetGlobalSentenceValue("Global.Actions.CompanySettings", "Company Settings"))
            };

            var settingsListItem = new MVCViewListItem
            {
                Controller = this.Controller,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                CssClass = "item",
                Id = "CompanySettingsListItem"
            };

            // The list item is handed to the controller's service action configuration together
            // with the CompanyConfiguration.Index key, before its visibility is decided by the
            // permission check below.
            this.Controller.GetServiceActionConfiguration(new[] { "CompanyConfiguration.Index" }, settingsListItem, "Marketplace", "Marketplace.Common.CompanyConfiguration");

            // Same group-membership check as for profile settings, but against the company
            // settings group; with no matching sub-item the entry is hidden.
            if (this.Controller != null && this.Controller.CurrentUserContext != null && this.Controller.CurrentUserContext.MenuItems != null)
            {
                var group = UserContext.CurrentUserContext.SessionResourceProvider.GetMenuGroup("OfferSettings.OfferCompanySettings");

                var permission = false;

                if (group != null)
                {
                    for (var j = 0; j < group.SubItems.ExistingEntities.Items.Count; j++)
                    {

                        var result = UserContext.CurrentUserContext.MenuItems.FirstOrDefault(inList => inList.Name == group.SubItems.ExistingEntities.Items[j].Name && inList.ScreenCode == group.SubItems.ExistingEntities.Items[j].ScreenCode);
                        if (result != null)
                        {
                            permission = true;
                            break;
                        }
                    }
                }
                if (!permission)
                {
                    settingsListItem.IsVisible = BooleanValueWrapper.FALSE;
                }
            }

            // A fresh argument collection carries the page id, as for the profile link.
            argumentsPath = new MVCViewArgumentCollection(new[] {
                new MVCViewArgument
                {
                    Name = "pageid",
                    Value = new StringValueWrapper(Controller.PageId())
                }
            });

            // The link targets Companies/CompanyConfiguration/Index under the Community
            // application base path.
            var camMenu = new MVCViewLink()
            {
                Controller = this.Controller,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                Href = new StringValueWrapper(MVCHelper.CreateFullUrl(ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community), null, "Companies", "CompanyConfiguration", "Index", argumentsPath, false))
            };

            camMenu.ChildElements.Add(inputImage);
            camMenu.ChildElements.Add(settingsTextElement);

            settingsListItem.ChildElements.Add(camMenu);

            menuElement.ChildElements.Add(settingsListItem);


            //------------------------------------
            //Account
            //------------------------------------

            inputUrl = this.Controller.GenerateSkinUrl("Images\\supply.png");

            // The account entry gets the supply icon.
            inputImage = new MVCViewImage()
            {
                Controller = this.Controller,
                Source = new StringValueWrapper(inputUrl)
            };

            var accountTextElement = new MVCViewSpan()
            {
                Controller = this.Controller,
                Text = new StringValueWrapper(this.Controller.GetGlobalSentenceValue("Global.Actions.Account", "Account"))
            };

            var accountSubscriptionsDetails = new MVCViewDiv()
            {
                Controller = this.Controller,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                CssClass = "SecondDescription"
            };

            // The subscription line shows a plan label and an upgrade prompt side by side inside
            // one div.
            var accountSubscriptionsDetailsSpan = new MVCViewSpan()
            {
                Controller = this.Controller,
                CssClass = "TextUppercase",
                Text = new StringValueWrapper(this.Controller.GetGlobalSentenceValue("Global.Actions.BasicService", "Universal"))
            };

            var accountSubscriptionsDetailsClickHere = new MVCViewSpan()
            {
                Controller = this.Controller,
                CssClass = "PaddingLeft10 Blue_1",
                Text = new StringValueWrapper(this.Controller.GetGlobalSentenceValue("Global.Actions.Upgrade", "upgrade"))
            };

            accountSubscriptionsDetails.ChildElements.Add(accountSubscriptionsDetailsSpan);
            accountSubscriptionsDetails.ChildElements.Add(accountSubscriptionsDetailsClickHere);

            var accountSettingsListItem = new MVCViewListItem
            {
                Controller = this.Controller,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                CssClass = "item Bottom",
                Id = "AccountSettingsListItem"
            };

            // The current context URL is appended as prevCtxUrl so the offer selection screen
            // knows which page it was opened from.
            var accountMenu = new MVCViewLink()
            {
                Controller = this.Controller,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                Href = new StringValueWrapper(ScreenResolver.GetScreenLink("FenlalioStore.Store.OfferSelection", "Index") + "?prevCtxUrl=" + this.Controller.CurrentContextUrl)
            };

            accountMenu.ChildElements.Add(inputImage);
            accountMenu.ChildElements.Add(accountTextElement);
            accountMenu.ChildElements.Add(accountSubscriptionsDetails);

            accountSettingsListItem.ChildElements.Add(accountMenu);

            // Unlike the company settings entry, this item is configured after its children are
            // attached, and it has no menu group check of its own.
            this.Controller.GetServiceActionConfiguration(new[] { "CompanyConfiguration.Upgrade" }, accountSettingsListItem, "Marketplace", "Marketplace.Common.CompanyConfiguration");

            menuElement.ChildElements.Add(accountSettingsListItem);

            //---------------------------------------
            //Hour Container
            //---------------------------------------

            var legalTimeFull = new MVCViewSpan()
            {
                Id = "legalTimeFull",
                Controller = this.Controller,
                Text = new StringValueWrapper("<span id=\"timedisplayfull\"></span>")
            };

            // When the user has no timezone code, the server's local timezone id is written back
            // into the user context, so later reads in the same context see it too.
            if (string.IsNullOrWhiteSpace(this.Controller.CurrentUserContext.UserTimeZoneCode))
            {
                this.Controller.CurrentUserContext.UserTimeZoneCode = TimeZoneInfo.Local.Id;
            }


            // FindSystemTimeZoneById throws if the stored code is not a known system timezone, and
            // nothing here catches it, so such an exception propagates out of rendering.
            var currentUtcTime = DateTime.UtcNow;
            var userTimeZone = TimeZoneInfo.FindSystemTimeZoneById(this.Controller.CurrentUserContext.UserTimeZoneCode);
            var userTimeZoneDateTime = TimeZoneInfo.ConvertTimeFromUtc(currentUtcTime, userTimeZone);
            // Converting the same instant to the user's zone and subtracting gives that zone's
            // current offset; for a zone at UTC+2 this is two hours.
            var timeOffset = userTimeZoneDateTime.Subtract(currentUtcTime);

            // The label uses only the Hours part of the offset. A positive offset needs an
            // explicit plus sign, e.g. "UTC +2", while a negative one already carries its minus,
            // e.g. "UTC -3", hence the plain space in the middle branch. Zero gives "UTC".
            if (TimeZoneInfo.FindSystemTimeZoneById(this.Controller.CurrentUserContext.UserTimeZoneCode).GetUtcOffset(userTimeZoneDateTime).Hours > 0)
            {
                legalTimeFull.Attributes.Add("UserTimezoneAbreviation", "UTC +" + TimeZoneInfo.FindSystemTimeZoneById(this.Controller.CurrentUserContext.UserTimeZoneCode).GetUtcOffset(userTimeZoneDateTime).Hours);

            }
            else if (TimeZoneInfo.FindSystemTimeZoneById(this.Controller.CurrentUserContext.UserTimeZoneCode).GetUtcOffset(userTimeZoneDateTime).Hours < 0)
            {
                legalTimeFull.Attributes.Add("UserTimezoneAbreviation", "UTC " + TimeZoneInfo.FindSystemTimeZoneById(this.Controller.CurrentUserContext.UserTimeZoneCode).GetUtcOffset(userTimeZoneDateTime).Hours);
            }
            else
            {
                legalTimeFull.Attributes.Add("UserTimezoneAbreviation", "UTC");
            }
            legalTimeFull.Attributes.Add("UserTimezone", this.Controller.CurrentUserContext.UserTimeZoneCode);
            // The offset is given in minutes, e.g. "120" for UTC+2 or "-180" for UTC-3.
            legalTimeFull.Attributes.Add("UserOffset", timeOffset.TotalMinutes.ToString());
            // The tooltip shows the timezone's display name.
            legalTimeFull.Title = new StringValueWrapper(TimeZoneInfo.FindSystemTimeZoneById(this.Controller.CurrentUserContext.UserTimeZoneCode).DisplayName);

            var userTimeLegalItem = new MVCViewListItem()
            {
                Controller = this.Controller,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                CssClass = "item DateFull",
            };

            userTimeLegalItem.ChildElements.Add(legalTimeFull);

            menuElement.ChildElements.Add(userTimeLegalItem);

            //------------------------------------
            //Report Error Container
            //------------------------------------

            inputUrl = this.Controller.GenerateSkinUrl("Images\\0004_alert.png");

            // The literal holds raw markup with the alert icon and the localized label.
            var reportErrorElem = new MVCViewLiteral()
            {
                Controller = this.Controller,
                Text = new StringValueWrapper(string.Format("<img src=\"{0}\"/><span>{1}</span>", inputUrl, this.Controller.GetGlobalSentenceValue("Global.Actions.ReportError", "Report Error"))),
                Id = "ReportError"
            };

            var reportErrorItem = new MVCViewListItem
            {
                Controller = this.Controller,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                CssClass = "item Top",
                Id = "ReportErrorList"
            };


            // The base address comes from a localizable sentence with a default, and a query
            // template for the user access id and page id is appended.
            string reportErrorWindowUrl = this.Controller.GetGlobalSentenceValue("Global.Actions.ReportErrorUrl", "http://errorreport.example/pt");
            reportErrorWindowUrl += "?userid={0}&pageid={1}";

            this.Controller.GetServiceActionConfiguration(new[] { "CompanyConfiguration.ReportError" }, reportErrorItem, "Marketplace", "Marketplace.Common.CompanyConfiguration");
            // The placeholders are filled with the user access id and page id, and the link opens
            // in a new window.
            reportErrorItem.ChildElements.Add(this.GetListItem(string.Format(reportErrorWindowUrl, this.Controller.CurrentUserContext.UserAccessId, this.Controller.PageId()), reportErrorElem, openInNewWindow: true));
            menuElement.ChildElements.Add(reportErrorItem);


            //------------------------------------
            //Premium Help Container
            //------------------------------------
            inputUrl = this.Controller.GenerateSkinUrl("Images\\premium_help.png");

            var premiumHelpElem = new MVCViewLiteral()
            {
                Controller = this.Controller,
                Text = new StringValueWrapper(string.Format("<img src=\"{0}\"/><span>{1}</span>", inputUrl, this.Controller.GetGlobalSentenceValue("Global.Actions.PremiumHelp", "Premium Help")))
            };

            var premiumHelpItem = new MVCViewListItem
            {
                Controller = this.Controller,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                CssClass = "item Bottom",
            };

            // Premium help has no per-item permission scan; it is hidden only when its menu group
            // does not exist for the session.
            if (this.Controller != null && this.Controller.CurrentUserContext != null && this.Controller.CurrentUserContext.SessionResourceProvider.GetMenuGroup("OfferSettings.OfferPremiumHelp") == null)
            {
                premiumHelpItem.IsVisible = BooleanValueWrapper.FALSE;
            }

            // The help address itself is a localized sentence with a default, opened in a new
            // window.
            premiumHelpItem.ChildElements.Add(this.GetListItem(this.Controller.GetGlobalSentenceValue("Global.Actions.PremiumHelpUrl", "http://premiumhelp.example/pt"), premiumHelpElem, openInNewWindow: true));

            menuElement.ChildElements.Add(premiumHelpItem);

            //------------------------------------
            //Help Container
            //------------------------------------
            inputUrl = this.Controller.GenerateSkinUrl("Images\\0003_questionMArk.png");

            // Both the label literal and its list item start hidden.
            var helpElem = new MVCViewLiteral()
            {
                Controller = this.Controller,
                Text = new StringValueWrapper(string.Format("<img src=\"{0}\"/><span>{1}</span>", inputUrl, this.Controller.GetGlobalSentenceValue("Global.Actions.Help", "Help"))),
                IsVisible = BooleanValueWrapper.FALSE
            };

            var helpItem = new MVCViewListItem
            {
                Controller = this.Controller,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                CssClass = "item Bottom",
                IsVisible = BooleanValueWrapper.FALSE
            };

            // An absolute address is built from the request's scheme and DnsSafeHost, which
            // carries no port, followed by the relative Common/HelpRedirect/Index URL with the
            // page id.
            helpItem.ChildElements.Add(this.GetListItem(string.Format("{0}://{1}{2}", this.Controller.Request.Url.Scheme, this.Controller.Request.Url.DnsSafeHost, MVCHelper.CreateUrl(null, "Common", "HelpRedirect", "Index", new MVCViewArgumentCollection(new[] 
            {
                new MVCViewArgument()
                {
                    Name = "pageid",
                    Value = new StringValueWrapper(Controller.PageId())                                              
                }
            }), false)), helpElem, openInNewWindow: true));


            menuElement.ChildElements.Add(helpItem);

            //------------------------------------
            //Exit Container
            //------------------------------------

            var exitMsg = this.Controller.GetGlobalSentenceValue("Global.Actions.Exit", "Log Out");
            inputUrl = this.Controller.GenerateSkinUrl("Images\\0002_logout.png");
            var exitElem = new MVCViewLink()
            {
                Id = "logOut",
                Controller = this.Controller,
                Text = new StringValueWrapper(string.Format("<img src=\"{0}\"/><span>{1}</span>", inputUrl, exitMsg))
            };

            // Triggers are added in order: first the script shows the farewell message and clears
            // the cache, then the LogOut action call is added.
            exitElem.OnClick.Add(new MVCViewElementJavascriptTrigger() { Javascript = string.Format("BlockMessageWithImage('{0}', true);clearCacheOnLogout()", this.Controller.GetGlobalSentenceValue("Global.Actions.SeeYouSoon", "See you soon...")) });
            // LogOut is called on this widget's own controller and area, without a model key.
            exitElem.OnClick.Add(new MVCViewElementCallActionTrigger() { ActionName = "LogOut", ControllerName = exitElem.Controller.ControllerName, IncludeModelKey = false, AreaName = exitElem.Controller.AreaName });

            var exitListItem = new MVCViewListItem()
            {
                Controller = this.Controller,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                CssClass = "item Logout",
            };

            exitListItem.ChildElements.Add(exitElem);

            menuElement.ChildElements.Add(exitListItem);

            // The drop-down goes under the user item after all entries are added, completing the
            // tree: container, root list, user item, then the entries.
            userItem.ChildElements.Add(menuElement);
            root.ChildElements.Add(userItem);
            menu.ChildElements.Add(root);

            // The single render call writes the whole assembled tree to the writer.
            menu.Render(writer);

        }

        /// <summary>
        /// Gets the list item.
        /// </summary>
        /// <param name="url">
        /// The URL.
        /// </param>
        /// <param name="content">
        /// The content.
        /// </param>
        /// <param name="cssClass">
        /// The CSS class.
        /// </param>
        /// <param name="openInNewWindow">
        /// The open In New Window.
        /// </param>
        /// <returns>
        /// The <see cref="MVCViewLink"/>.
        /// </returns>
        private MVCViewLink GetListItem(string url, MVCViewElement content, string cssClass = null, bool openInNewWindow = false)
        {
            // Despite the method's name it returns a link, not a list item. The new-window choice
            // is wrapped in a delegate returning a fixed true or false.
            var listElem = new MVCViewLink
            {
                Controller = this.Controller,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                Href = new StringValueWrapper(url),
                OpenInNewWindow = openInNewWindow ? new DelegateValueWrapper<bool>(() => true) : new DelegateValueWrapper<bool>(() => false)
            };

            // A null cssClass leaves the link's CSS class untouched.
            if (cssClass != null)
            {
                listElem.CssClass = cssClass;
            }

            // The given content becomes the link's only child.
            listElem.ChildElements.Add(content);

            return listElem;
        }
    }
}
