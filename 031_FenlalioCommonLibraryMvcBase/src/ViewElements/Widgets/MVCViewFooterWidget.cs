/*
 * Builds the page footer as two floated divs: a left list of links and a right block of contact
 * details, both taken from the current skin. WriteChildren resolves the skin and writes its code
 * back into the user context. It then fills the left list with a legal notice, followed by either
 * the standard items or the skin's own footer items. Standard items start as FooterBarItem
 * descriptors from GetFooterBarItem, and GetListItem turns each one into a list item through
 * InsertLink. Link text comes from the controller's global sentence lookup, with a fixed fallback
 * label.
 */
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public class MVCViewFooterWidget : MVCViewWidget
    {
        public List<FooterBarItem> FooterBarItems = new List<FooterBarItem>();

        public MVCViewFooterWidget()
            : base(null)
        {
        }

        protected override string TagName
        {
            get
            {
                return "div";
            }
        }

        protected override string DefaultCssClass
        {
            get
            {
                return "FooterContainer";
            }
        }

        /// <summary>
        /// The renderer is looked up by the runtime type name, so a subclass gets a renderer keyed
        /// by its own class name rather than this one.
        /// </summary>
        protected override IMVCViewWidgetRenderer GetWidgetRenderer()
        {
            return this.GetWidgetRendererHelper(this.GetType().Name);
        }

        /// <summary>
        /// Builds the language dropdown, with one option per allowed language code. Option text
        /// comes from the AllowedLanguagesToDisplay map and is empty when the code is missing from
        /// it. An option is selected when its code equals the current language or is a substring of
        /// it. For example, a current language of "es-CO" selects an "es" option, and more than one
        /// option can end up marked.
        /// </summary>
        private MVCViewSelect GetLanguageSelect()
        {
            var allowedLanguageCodes = new StringValueNodeCollection();
            allowedLanguageCodes.AddChildValueNode(CommonCultureHelper.AllowedLanguageCodesToDisplay);
            // With no current language on the user context, the MasterLanguageCode app setting
            // decides which option is pre-selected.
            var langCode = UserContext.CurrentUserContext.CurrentLanguage ?? ConfigurationManager.AppSettings["MasterLanguageCode"];

            var languageSelector = new MVCViewSelect(null)
            {
                Id = "languageSelector",
                Controller = this.Controller,
                AddDefaultOption = false,
                ItemCreator =
                                    new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(allowedLanguageCodes,
                                        item =>
                                            new MVCViewOption(null)
                                            {
                                                Text = item.HasValue && CommonCultureHelper.AllowedLanguagesToDisplay.ContainsKey(item.Value) ? new StringValueWrapper(CommonCultureHelper.AllowedLanguagesToDisplay[item.Value]) : new StringValueWrapper(),
                                                Value = item,
                                                Selected = item.Value == langCode || langCode.Contains(item.Value)
                                            })
            };
            languageSelector.Attributes.Add("style", "width:120px");
            // A change posts the chosen value and the current request URL by AJAX to
            // SetFavoriteLanguage on the same area and controller, blocking the form until it
            // returns.
            languageSelector.OnChange.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = this.Controller.AreaName,
                ControllerName = this.Controller.ControllerName,
                ActionName = "SetFavoriteLanguage",
                UseAjax = true,
                BlockForm = true,
                Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument[]
                    {
                        new MVCViewArgument
                        {
                            // The delegate reads languageSelector only when the trigger runs,
                            // after the object initializer has finished, so the reference is
                            // already assigned by then.
                            Name = "languageCode",
                            Value = new MVCViewFormElementArgumentValue
                                        {
                                            Element = () => languageSelector
                                        }
                        },
                        new MVCViewArgument
                        {
                            Name = "currentUrl",
                            Value = new UrlValueWrapper(HttpContext.Current.Request.Url.ToString())
                        }
                    })
            });

            return languageSelector;
        }

        /// <summary>
        /// Returns null when the controller's translator is off; otherwise it returns a collection.
        /// The local flag is set to false, so both guarded blocks are skipped and the collection
        /// comes back empty. GetListItem relies on the null/empty difference and only calls
        /// AddRange for a non-null result.
        /// </summary>
        private MVCViewElementCollection TranslateThisPage()
        {
            MVCViewElementCollection viewElements = null;
            // Scope codes feed only the scope selector built further down.
            StringValueNodeCollection scopesCodes = new StringValueNodeCollection();
            scopesCodes.AddChildValueNode(MvcCultureHelper.ScopeCodes);

            bool IS_CHANGING_LANGUAGE_ALLOWED = false;

            if (Controller.RunTranslator)
            {
                viewElements = new MVCViewElementCollection();

                if (IS_CHANGING_LANGUAGE_ALLOWED)
                {
                    viewElements.Add(new MVCViewBreakline(null) { Controller = Controller });
                }

                    // True for four controller types; the list in WriteChildren that decides
                    // whether the language item is shown is wider, with seven types.
                    var isManagementAndCCC = (Controller.ControllerType == ControllerType.ManagementConsole || Controller.ControllerType == ControllerType.BusinessLine
                     || Controller.ControllerType == ControllerType.Translator || Controller.ControllerType == ControllerType.POT);

                if (IS_CHANGING_LANGUAGE_ALLOWED && isManagementAndCCC)
                {
                    viewElements.Add(new MVCViewSpan(null) { Controller = this.Controller, Text = new StringValueWrapper(Controller.GetGlobalSentenceValue("Global.Widgets.ScopeSelection", "Scope selection:")) });
                    viewElements.Add(new MVCViewBreakline(null) { Controller = this.Controller });
                    // The first option shows "Global" as its default text, and each scope code
                    // becomes an option selected when it equals the user's current scope.
                    var scopeSelector = new MVCViewSelect(null)
                    {
                        Id = "scopeSelector",
                        Controller = this.Controller,
                        DefaultFirstOptionText = "Global",
                        ItemCreator =
                                    new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(scopesCodes,
                                        item =>
                                            new MVCViewOption(null)
                                            {
                                                Text = item,
                                                Value = item,
                                                Selected = item.Value == UserContext.CurrentUserContext.CurrentScope
                                            })
                    };
                    // Unlike the language selector, this trigger does a full postback, because
                    // UseAjax is false, to SwitchScope with the selected scopeCode.
                    scopeSelector.OnChange.Add(new MVCViewElementCallActionTrigger
                    {
                        AreaName = this.Controller.AreaName,
                        ControllerName = this.Controller.ControllerName,
                        ActionName = "SwitchScope",
                        UseAjax = false,
                        Arguments = new MVCViewArgumentCollection(
                                new MVCViewArgument[]
                                {
                                    new MVCViewArgument
                                    {
                                        Name = "scopeCode",
                                        Value = new MVCViewFormElementArgumentValue
                                                    {
                                                        Element = () => scopeSelector
                                                    }
                                    }
                                })
                    });

                    viewElements.Add(scopeSelector);
                }
            }

            return viewElements;
        }

        /// <summary>
        /// Shortcut for types that need no descriptor. Of the handled cases, only LegalFenlalio and
        /// LanguageSelection produce content this way.
        /// </summary>
        private MVCViewListItem GetListItemByType(FooterItemType footerItemType)
        {
            return this.GetListItem(null, footerItemType);
        }

        /// <summary>
        /// Builds one footer list item from a descriptor, from a bare type, or from both. It
        /// dispatches on the type, then rewrites the query string of a same-host link so the target
        /// page keeps the current skin and language. It never returns null.
        /// </summary>
        private MVCViewListItem GetListItem(FooterBarItem footerBarItem, FooterItemType? footerItemType = null)
        {
            // Having neither argument is the one input rejected outright; any other combination
            // produces a list item, possibly an empty one.
            if (footerBarItem == null && !footerItemType.HasValue)
            {
                throw new ArgumentNullException("footerBarItem AND footerItemType");
            }

            var li = new MVCViewListItem(null) { Controller = this.Controller, ChildElements = new MVCViewElementCollection<MVCViewElement>() };

            // When footerBarItem is given, its own FooterItemType decides the case; the
            // footerItemType argument is used only when footerBarItem is null.
            var type = footerBarItem?.FooterItemType ?? footerItemType;

            switch (type)
            {
                // Of all the types, only LegalFenlalio and LanguageSelector can be built from the
                // type alone. The link cases need footerBarItem, and InsertLink adds nothing when
                // it is null, which leaves an empty list item.
                case FooterItemType.LegalFenlalio:
                    this.GenerateLegalFenlalio(li);
                    break;
                case FooterItemType.TermsOfUse:
                    this.InsertLink(li, footerBarItem);
                    break;
                case FooterItemType.PrivacyPolicy:
                    this.InsertLink(li, footerBarItem);
                    break;
                case FooterItemType.LogMeIn:
                    this.InsertLink(li, footerBarItem);
                    break;
                case FooterItemType.PublicHelp:
                    this.InsertLink(li, footerBarItem);
                    break;
                // The language selector is added only while the translator runs. TranslateThisPage
                // then contributes its elements, which is nothing here, since the result is null
                // or empty.
                case FooterItemType.LanguageSelection:
                    if (Controller.RunTranslator)
                    {
                        this.GenerateLanguageSelection(li);
                    }

                    var translateThisPage = this.TranslateThisPage();
                    if (translateThisPage != null)
                    {
                        li.ChildElements.AddRange(translateThisPage);
                    }

                    break;
                case FooterItemType.SystemRequirementsValidatorItem:
                    this.InsertLink(li, footerBarItem);
                    break;
                case FooterItemType.LegislationItem:
                    this.InsertLink(li, footerBarItem);
                    break;
                default:
                    break;
            }

            // Only a list item whose first child is an MVCViewLink is rewritten, so the legal
            // literal and the language select pass through untouched. For a link on the request's
            // host with query "?a=1", skin code "S" and language "es", the result is
            // "?a=1&SkinName=S&currentLanguage=es". Keys that already exist are overwritten, not
            // duplicated.
            var link = li.ChildElements.FirstOrDefault() as MVCViewLink;
            if (link != null)
            {
                // Parsing expects an absolute Href; the Uri constructor throws a
                // UriFormatException for a relative one.
                var url = new Uri(link.Href.Value);
                if (url.Host == this.Controller.Request.Url.Host)
                {
                    var builder = new UriBuilder(url);
                    var queryString = HttpUtility.ParseQueryString(builder.Query);
                    queryString["SkinName"] = Controller.CurrentUserContext.OriginalSkinCode;
                    queryString["currentLanguage"] = Controller.CurrentUserContext.CurrentLanguage;
                    builder.Query = queryString.ToString();
                    link.Href.Value = builder.ToString();
                }
            }

            return li;
        }



        /// <summary>
        /// Fills the right-hand div with at most three elements, in this order: a bold phone span,
        /// a mailto link, and a schedule span. Each is skipped when its value is missing or empty.
        /// Email and schedule are localized values read with the current language.
        /// </summary>
        private void GenerateRightSideList(SkinItem skin, MVCViewDiv div)
        {
            if (!string.IsNullOrEmpty(skin.PhoneNumber))
            {
                var phone = new MVCViewSpan(null)
                {
                    Controller = this.Controller,
                    Text = new StringValueWrapper(skin.PhoneNumber)
                };
                phone.Attributes.Add("style", "font-weight: bold");
                div.ChildElements.Add(phone);
            }

            if (skin.Email != null)
            {
                var emailAddress = skin.Email.GetValueFromCulture(UserContext.CurrentUserContext.CurrentLanguage);
                if (!string.IsNullOrEmpty(emailAddress))
                {
                    var email = new MVCViewLink(null)
                    {
                        Controller = this.Controller,
                        Text = new StringValueWrapper(emailAddress),
                        Href = new StringValueWrapper(string.Format("mailto:{0}", emailAddress))
                    };
                    div.ChildElements.Add(email);
                }
            }

            if (skin.ScheduleInfo != null)
            {
                var scheduleText = skin.ScheduleInfo.GetValueFromCulture(UserContext.CurrentUserContext.CurrentLanguage);
                if (!string.IsNullOrEmpty(scheduleText))
                {
                    var available = new MVCViewSpan(null)
                    {
                        Controller = this.Controller,
                        Text = new StringValueWrapper(scheduleText)
                    };
                    div.ChildElements.Add(available);
                }
            }
        }

        /// <summary>
        /// Rendering order is fixed. The skin is resolved first, then the left div with its list is
        /// rendered to the writer, then the right div. The anonymous-session flag passed to
        /// SkinHelperMvcBase.Get is the negation of SessionHelper.IsAuthenticated().
        /// </summary>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            var skin = SkinHelperMvcBase.Get(
                UserContext.CurrentUserContext.OriginalSkinCode,
                UserContext.CurrentUserContext.ApplicationStaticSkinCode,
                !SessionHelper.IsAuthenticated(),
                UserContext.CurrentUserContext.CurrentCompanyCode);
            // Storing the resolved code means later reads of OriginalSkinCode through
            // UserContext.CurrentUserContext see the skin actually used, not the one originally
            // requested.
            UserContext.CurrentUserContext.OriginalSkinCode = skin.Code;

            var isCCE = MVCControllerBase.IsCCE();

            var div = new MVCViewDiv(null)
            {
                Controller = this.Controller,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                CssClass = "FooterLeftContainer pull-left"
            };

            var ul = new MVCViewUnorderedList(null)
            {
                Controller = this.Controller,
                ChildElements = new MVCViewElementCollection<MVCViewListItem>()
            };

            // StandardFooter is treated as nullable; a missing value counts as false, which
            // selects the skin's own footer items.
            var useStandardFooter = skin.StandardFooter != null && (bool)skin.StandardFooter;

            // The legal notice is always the first list entry, whichever footer style the skin
            // uses.
            ul.ChildElements.Add(this.GetListItemByType(FooterItemType.LegalFenlalio));
            if (useStandardFooter)
            {
                this.AddStandardFooterItems(ul, isCCE);
            }
            else
            {
                // Custom items skip GetListItem entirely. They get no SkinName or currentLanguage
                // query rewriting and always open in a new window. An item is dropped if it
                // reports ShouldHide, or if its localized name or URL is empty.
                foreach (var skinFooterItem in skin.SkinFooterItems)
                {
                    if (skinFooterItem.ShouldHide())
                    {
                        continue;
                    }

                    var name = skinFooterItem.Name.GetValueFromCulture(UserContext.CurrentUserContext.CurrentLanguage);
                    var url = skinFooterItem.URL.GetValueFromCulture(UserContext.CurrentUserContext.CurrentLanguage);

                    if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(url))
                    {
                        var li = new MVCViewListItem(null)
                        {
                            Controller = this.Controller,
                            ChildElements = new MVCViewElementCollection<MVCViewElement>()
                        };
                        li.ChildElements.Add(new MVCViewLink(null)
                        {
                            Controller = this.Controller,
                            Text = new StringValueWrapper(name),
                            Href = new StringValueWrapper(url),
                            OpenInNewWindow = new DelegateValueWrapper<bool>(() => true)
                        });
                        ul.ChildElements.Add(li);
                    }
                }
            }
            {
                // Whichever footer style is used, sessions where IsCCE() is false also get the
                // system requirements validator link after the other items.
                if (!isCCE)
                {
                    var ticketItemLink = this.GetListItem(GetFooterBarItem(FooterItemType.SystemRequirementsValidatorItem, isCCE), null);
                    AddLinkToUnorderedList(ul, ticketItemLink);
                }

                // The language item is appended last, and only while the translator runs for one
                // of these seven controller types.
                if (this.Controller.RunTranslator)
                {
                    if (this.Controller.ControllerType == ControllerType.ManagementConsole || this.Controller.ControllerType == ControllerType.BusinessLine
                     || this.Controller.ControllerType == ControllerType.Translator || this.Controller.ControllerType == ControllerType.Marketplace || this.Controller.ControllerType == ControllerType.FenlalioStore || this.Controller.ControllerType == ControllerType.POT || this.Controller.ControllerType == ControllerType.Community)
                    {
                        ul.ChildElements.Add(this.GetListItemByType(FooterItemType.LanguageSelection));
                    }
                }

                // The list is attached just before rendering, so everything added above appears
                // inside the left div in insertion order.
                div.ChildElements.Add(ul);
                div.Render(writer);
                {
                    {
                        // The right container is built and rendered after the left one, so in the
                        // output it follows the left markup.
                        var div2 = new MVCViewDiv(null)
                        {
                            Controller = this.Controller,
                            ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                            CssClass = "FooterRightContainer pull-right TextAlignRight"
                        };
                        this.GenerateRightSideList(skin, div2);
                        div2.Render(writer);
                    }
                }
            }
        }



        /// <summary>
        /// Factory for footer link descriptors. A descriptor carries either a direct Href or a
        /// ScreenCode and Action pair, which InsertLink resolves when Href is null. Types it does
        /// not handle, such as LegalFenlalio or LanguageSelection, yield null, and so does LogMeIn
        /// for the system user. Callers must therefore tolerate null.
        /// </summary>
        private static FooterBarItem GetFooterBarItem(FooterItemType footerItemType, bool isCCE, string lang = null)
        {
            switch (footerItemType)
            {
                // Signed-in users get an internal screen link for terms of use; anonymous users
                // get the URL from the LatestUserTermsOfUseUrl setting.
                case FooterItemType.TermsOfUse:
                    var isAuthenticated = SessionHelper.IsAuthenticated();
                    return new FooterBarItem
                    {
                        TranslatorSentenceCode = "Global.Widgets.TermsOfUse",
                        TranslatorFallBackLabel = "Terms",
                        FooterItemType = FooterItemType.TermsOfUse,
                        ScreenCode = isAuthenticated ? "Marketplace.Users.AvailableTermsOfUse" : null,
                        Action = isAuthenticated ? "Index" : null,
                        ReleaseName = null,
                        Href = isAuthenticated ? null : ConfigurationManager.AppSettings["LatestUserTermsOfUseUrl"]
                    };
                // The URL ends with the short language segment from GetCurrentLanguage, for
                // example "pt" for a "pt-BR" user.
                case FooterItemType.PrivacyPolicy:
                    return new FooterBarItem
                    {
                        TranslatorSentenceCode = "Global.Widgets.PrivacyPolicy",
                        TranslatorFallBackLabel = "Privacy",
                        FooterItemType = FooterItemType.PrivacyPolicy,
                        Href = string.Format("{0}/index.php/Data_Privacy_Policy/{1}",
                            ConfigurationManager.AppSettings["FenlalioHelpPublicBaseURL"], GetCurrentLanguage())
                    };
                // The system user, identified by the SystemUserCode setting, gets no remote access
                // item; GetStandardFooterItems drops the null.
                case FooterItemType.LogMeIn:
                    if (UserContext.CurrentUserContext.UserCode != ConfigurationManager.AppSettings["SystemUserCode"])
                    {
                        // The Href choice here calls MVCControllerBase.IsCCE() directly rather
                        // than using the isCCE argument.
                        return new FooterBarItem
                        {
                            TranslatorSentenceCode = "Global.Widgets.RemoteAccess",
                            TranslatorFallBackLabel = "Remote Access",
                            FooterItemType = FooterItemType.LogMeIn,
                            Href = MVCControllerBase.IsCCE() ? string.Format("{0}/index.php/FAQs_General/{1}", ConfigurationManager.AppSettings["FenlalioHelpPublicBaseURL"], GetCurrentLanguage()) : "https://secure.logmeinrescue.com/Customer/Code.aspx"
                        };
                    }
                    else
                    {
                        return null;
                    }
                // lang is appended as given after a slash. GetStandardFooterItems passes the short
                // code for non-CCE calls and the fixed "es-CO" for CCE calls, while a null lang
                // leaves a trailing slash.
                case FooterItemType.PublicHelp:
                    return new FooterBarItem
                    {
                        TranslatorSentenceCode = "Global.Widgets.PublicHelp",
                        TranslatorFallBackLabel = "Public",
                        FooterItemType = FooterItemType.PublicHelp,
                        Href = $"{ConfigurationManager.AppSettings["FenlalioHelpPublicServer"]}/{lang}"
                    };
                // Mirrors TermsOfUse: a screen link when authenticated, otherwise the
                // SystemRequirementsValidatorUrl setting.
                case FooterItemType.SystemRequirementsValidatorItem:
                    var isAuthenticatedSysReq = SessionHelper.IsAuthenticated();
                    return new FooterBarItem
                    {
                        TranslatorSentenceCode = "Global.Widgets.SystemRequirementsValidator",
                        TranslatorFallBackLabel = "System Validation",
                        FooterItemType = FooterItemType.SystemRequirementsValidatorItem,
                        ScreenCode = isAuthenticatedSysReq ? "CommonLibrary.Common.SystemRequirementsValidatorCommon" : null,
                        Action = isAuthenticatedSysReq ? "Index" : null,
                        ReleaseName = null,
                        Href = isAuthenticatedSysReq ? null : ConfigurationManager.AppSettings["SystemRequirementsValidatorUrl"]
                    };
                // The CCE variant uses the CCEHelpPublicBaseURL setting as is; otherwise the URL
                // is the help base plus the Legislation path and the short language. The fallback
                // label also depends on isCCE.
                case FooterItemType.LegislationItem:
                    return new FooterBarItem
                    {
                        TranslatorSentenceCode = "Global.Widgets.Legislation",
                        TranslatorFallBackLabel = isCCE ? "Legislation" : "Normativa",
                        FooterItemType = FooterItemType.LegislationItem,
                        ReleaseName = null,
                        Href = isCCE ? ConfigurationManager.AppSettings["CCEHelpPublicBaseURL"] : string.Format("{0}/index.php/Legislation/{1}", ConfigurationManager.AppSettings["FenlalioHelpPublicBaseURL"], GetCurrentLanguage())
                    };
                default:
                    return null;
            }
        }

        /// <summary>
        /// Produces the ordered standard link set: terms, privacy, then remote access and public
        /// help for non-CCE, or legislation and public help for CCE. It is public and static, so it
        /// can be called without a widget instance.
        /// </summary>
        public static List<FooterBarItem> GetStandardFooterItems(bool isCCE)
        {
            var itemsToReturn = new List<FooterBarItem>();
            itemsToReturn.Add(GetFooterBarItem(FooterItemType.TermsOfUse, isCCE));

            itemsToReturn.Add(GetFooterBarItem(FooterItemType.PrivacyPolicy, isCCE));

            if (!isCCE)
            {
                itemsToReturn.Add(GetFooterBarItem(FooterItemType.LogMeIn, isCCE));
                itemsToReturn.Add(GetFooterBarItem(FooterItemType.PublicHelp, isCCE, GetCurrentLanguage()));
            }
            else
            {
                itemsToReturn.Add(GetFooterBarItem(FooterItemType.LegislationItem, isCCE));
                itemsToReturn.Add(GetFooterBarItem(FooterItemType.PublicHelp, isCCE, "es-CO"));
            }

            // Removing nulls is required, because a null descriptor would reach GetListItem with
            // no type and make it throw ArgumentNullException.
            itemsToReturn.RemoveAll(item => item == null);

            return itemsToReturn;
        }

        private void AddStandardFooterItems(MVCViewUnorderedList ul, bool isCCE)
        {
            var standardFooterItems = GetStandardFooterItems(isCCE);

            // Each descriptor becomes one list item in list order. The null check in
            // AddLinkToUnorderedList never triggers here, because GetListItem always returns an
            // item.
            standardFooterItems.ForEach(item => AddLinkToUnorderedList(ul, this.GetListItem(item)));
        }

        private static void AddLinkToUnorderedList(MVCViewUnorderedList ul, MVCViewListItem mvcViewListItem)
        {
            if (mvcViewListItem != null)
            {
                ul.ChildElements.Add(mvcViewListItem);
            }
        }

        /// <summary>
        /// The notice text comes from the global sentence lookup, with the fixed literal as
        /// fallback when no translation exists.
        /// </summary>
        private void GenerateLegalFenlalio(MVCViewListItem li)
        {
            li.ChildElements.Add(this.GetLiteral("Global.Widgets.LegalFenlalio", "&copy; 2014 Fenlalio"));
        }

        /// <summary>
        /// Adds nothing for a null descriptor, which leaves the list item empty. A direct Href
        /// wins; otherwise ScreenResolver builds the link from screen code, action and an optional
        /// application. A non-blank ReleaseName must match an ApplicationNamesEnum name, or
        /// Enum.Parse throws. The standard descriptors set it to null.
        /// </summary>
        private void InsertLink(MVCViewListItem li, FooterBarItem footerBarItem)
        {
            if (footerBarItem != null)
            {
                var translatorSentenceCode = footerBarItem.TranslatorSentenceCode;
                var translatorFallBackLabel = footerBarItem.TranslatorFallBackLabel;
                var href = footerBarItem.Href;
                if (href == null)
                {
                    var screenCode = footerBarItem.ScreenCode;
                    var action = footerBarItem.Action;
                    var applicationEnum = !string.IsNullOrWhiteSpace(footerBarItem.ReleaseName) ? (ApplicationNamesEnum?)Enum.Parse(typeof(ApplicationNamesEnum), footerBarItem.ReleaseName) : null;
                    href = ScreenResolver.GetScreenLink(screenCode, action, applicationEnum);
                }
                this.GetLink(translatorSentenceCode, translatorFallBackLabel, href, li);
            }
        }

        /// <summary>
        /// Maps the current language to a short URL segment by case-sensitive prefix, checking
        /// "pt", "es" and "cs" in that order. "pt-BR" gives "pt" and "cs-CZ" gives "cz", while
        /// "fr-FR" or a null language falls back to "en".
        /// </summary>
        private static string GetCurrentLanguage()
        {
            var lang = "en";
            if (UserContext.CurrentUserContext.CurrentLanguage != null)
            {
                if (UserContext.CurrentUserContext.CurrentLanguage.StartsWith("pt"))
                {
                    lang = "pt";
                }
                else if (UserContext.CurrentUserContext.CurrentLanguage.StartsWith("es"))
                {
                    lang = "es";
                }
                else if (UserContext.CurrentUserContext.CurrentLanguage.StartsWith("cs"))
                {
                    lang = "cz";
                }
            }

            return lang;
        }

        private void GenerateLanguageSelection(MVCViewListItem li)
        {
            li.ChildElements.Add(this.GetLanguageSelect());
        }

        private MVCViewLiteral GetLiteral(string sentenceCode, string defaultValue)
        {
            return new MVCViewLiteral(null)
            {
                Controller = this.Controller,
                Text = new StringValueWrapper(this.Controller.GetGlobalSentenceValue(sentenceCode, defaultValue))
            };
        }

        /// <summary>
        /// Creates the link, appends it to the list item when one is given, and returns it either
        /// way. openInNewWindow is captured by the delegate. InsertLink keeps the default false, so
        /// standard links open in the same window, unlike the skin's custom items.
        /// </summary>
        private MVCViewLink GetLink(string sentenceCode, string defaultValue, string href, MVCViewListItem listItemToAddTheLink = null, bool openInNewWindow = false)
        {
            var link = new MVCViewLink(null)
            {
                Controller = this.Controller,
                Text = new StringValueWrapper(this.Controller.GetGlobalSentenceValue(sentenceCode, defaultValue)),
                Href = new StringValueWrapper(href),
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => openInNewWindow)
            };

            if (listItemToAddTheLink != null)
            {
                listItemToAddTheLink.ChildElements.Add(link);
            }

            return link;
        }
    }
}
