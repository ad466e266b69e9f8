/*
 * Serves company business-card fragments as HTML. Each action fetches a business-card record from
 * the companies service through GetBusinessCard, then writes markup for a logo, a name, contacts,
 * a rating or a whole card straight into the response through CreateHtmlTextWriter, and returns an
 * EmptyResult; the logo URL action redirects instead. BusinessCardInternal routes through
 * WriteBusinessCardCached, which picks one of six card layouts by a type string, and those layouts
 * share small Write* helpers for the name, country, category, fiscal id, revenue, icons and
 * non-compliance notice. The membership card adds request, pending-cancel, member or rejected
 * widgets whose buttons call the RequestMembership and CancelMembership actions, which change the
 * membership and then re-render the same card. AddHeader adds a cross-origin header once per
 * controller instance, tracked in the headerAdded field, so nested rendering calls never add it
 * twice.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Archive.Client;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers
{
    /// <summary>
    /// Derives from a generated base whose inherited properties (CompanyLogoCode, BusinessCardType,
    /// CancelMembershipId and the rest) carry the request parameters that the *Internal overrides
    /// below read instead of taking method arguments.
    /// </summary>
    public class CompanyBusinessCardController : CompanyBusinessCardControllerGenerated
    {
        /// <summary>
        /// Set by AddHeader once the Access-Control-Allow-Origin header is on the response.
        /// BusinessCardInternal reaches WriteBusinessCardCached and then a layout method, and both
        /// of those call AddHeader, so without this flag the header would be added twice for one
        /// request.
        /// </summary>
        private bool headerAdded;

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            // The flag is assigned before base.Initialize so it is already in effect while the
            // base class initializes; assigning it after the base call would leave that
            // initialization seeing the default value.
            this.AvoidInitializingElements = true;
            base.Initialize(requestContext);
        }

        /// <summary>
        /// Writes only the company logo image. Output goes straight to the response writer, so the
        /// action returns an EmptyResult in every case, and nothing at all is written when neither
        /// a code nor a name was supplied or the service returns no card.
        /// </summary>
        protected override System.Web.Mvc.ActionResult CompanyLogoInternal()
        {
            AddHeader();
            RenderCommonAjaxElements=false;
            // Either a code or a name lets the action proceed, but the lookup below passes only
            // CompanyLogoCode; CompanyLogoLocation is forwarded both to the service and to
            // WriteCompanyLogo, where "Wall" selects a different default image.
            if (!string.IsNullOrEmpty(CompanyLogoCode) || !string.IsNullOrEmpty(CompanyLogoName))
            {
                var resp = GetBusinessCard(CompanyLogoCode, CompanyLogoLocation, null);
                if (resp != null)
                {
                    // A card without a logo image is skipped only when CompanyLogoIgnoreNullLogo
                    // is explicitly true; null counts as false, so by default WriteCompanyLogo
                    // still runs and, when LogoHash is null, writes a default image.
                    if (string.IsNullOrEmpty(resp.LogoImage) && CompanyLogoIgnoreNullLogo != null && CompanyLogoIgnoreNullLogo.Value)
                    {
                        return new EmptyResult();
                    }

                    // Unsquared variant: a plain image whose onclick opens the company detail
                    // modal built by CompanyDetailOnClickScript.
                    WriteCompanyLogo(resp, CreateHtmlTextWriter(), CompanyLogoLocation, false);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Returns a redirect to the logo file itself rather than HTML, so the action URL can serve
        /// directly as an image source; with no code or no card it returns an empty response
        /// instead.
        /// </summary>
        protected override System.Web.Mvc.ActionResult CompanyLogoURLInternal()
        {
            if (!string.IsNullOrEmpty(CompanyLogoURLCode))
            {
                var resp = GetBusinessCard(CompanyLogoURLCode, null, null);
                if (resp != null)
                {
                    using (CreateHtmlTextWriter())
                    {
                        ClientArchive archive = new ClientArchive();
                        string url = null;
                        // A non-null LogoHash means the logo is stored in the archive, and its
                        // public URI is built from the hash plus the image name; otherwise the
                        // bundled default logo under the content path is served.
                        if (resp.LogoHash != null)
                        {
                            url = archive.RetrievePublicFileURI(resp.LogoHash, resp.LogoImage);
                        }
                        else
                        {
                            url = GenerateContentUrl("Images/default_logo.png");
                        }

                        return Redirect(url);
                    }
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Writes the company name as a clickable span. The name is HTML-encoded and, for an
        /// inactive company, followed by the translated deactivation suffix whose fallback is "(NOT
        /// ACTIVE)", e.g. "Name (NOT ACTIVE)"; the same rule lives in WriteCompanyName.
        /// </summary>
        protected override System.Web.Mvc.ActionResult CompanyFullNameInternal()
        {
            AddHeader();
            RenderCommonAjaxElements=false;
            if (!string.IsNullOrEmpty(CompanyFullNameCode))
            {
                var resp = GetBusinessCard(CompanyFullNameCode, null, null);
                if (resp != null)
                {
                    using (var writer = CreateHtmlTextWriter())
                    {
                        var text = HttpUtility.HtmlEncode(resp.Name);
                        if (!resp.IsActive)
                        {
                            text = string.Format("{0} {1}", HttpUtility.HtmlEncode(resp.Name), GetGlobalSentenceValue("CommonLibrarySentences.CommonMessages.CompanyDeactivationSufixName", "(NOT ACTIVE)"));
                        }
                        // The onclick body is the modal-opening script from
                        // CompanyDetailOnClickScript, which also costs one CheckIfCompanyIsGrouped
                        // service call to choose the profile URL.
                        writer.Write(string.Format("<span class='CompanyFullName Pointer' onclick=\"javascript: {0}\">{1}</span>", CompanyDetailOnClickScript(resp.Code), text));
                    }
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Contacts block fetched with location "Default"; phone, fax and e-mail lines are each
        /// written only when their value is non-empty, so a card with none of them produces no
        /// output.
        /// </summary>
        protected override System.Web.Mvc.ActionResult CompanyContactsInternal()
        {
            AddHeader();
            RenderCommonAjaxElements = false;
            if (!string.IsNullOrEmpty(CompanyContactsCode))
            {
                var resp = GetBusinessCard(CompanyContactsCode, "Default", null);
                if (resp != null)
                {
                    using (var writer = CreateHtmlTextWriter())
                    {
                        // Breaks follow only the phone and fax lines, so the e-mail line, written
                        // last, leaves no trailing break; e.g. a phone and an e-mail without a fax
                        // give "SMS: n<br />E-mail: e".
                        if (!string.IsNullOrEmpty(resp.PhoneNumber))
                        {
                            WriteCompanyPhoneNumber(resp, writer);
                            writer.WriteBreak();
                        }
                        if (!string.IsNullOrEmpty(resp.FaxNumber))
                        {
                            WriteCompanyFaxNumber(resp, writer);
                            writer.WriteBreak();
                        }
                        if(!string.IsNullOrEmpty(resp.EmailAddress))
                        {
                            WriteCompanyEmailAddress(resp, writer);
                        }
                    }
                }
            }
            return new EmptyResult();
        }
        
        /// <summary>
        /// Entry point for whole cards. An empty or null type becomes "Standard" before dispatch,
        /// so callers that omit the type get the full standard card.
        /// </summary>
        protected override System.Web.Mvc.ActionResult BusinessCardInternal()
        {
            if (string.IsNullOrEmpty(BusinessCardType))
            {
                BusinessCardType = "Standard";
            }

            // All bound parameters are passed through unchanged; WriteBusinessCardCached adds the
            // header, applies language and culture, and chooses the layout.
            return WriteBusinessCardCached(BusinessCardCode, BusinessCardType, BusinessCardCurrentCompanyCode, BusinessCardModelKey, BusinessCardDetailLinkPrint);
        }

        /// <summary>
        /// Evaluation fragment: a table with a display-only rating meter for CompanyRating and the
        /// company icons, including the trust icon. The lookup passes the signed-in user's current
        /// company code to the service.
        /// </summary>
        protected override System.Web.Mvc.ActionResult CompanyEvaluationInternal()
        {
            AddHeader();
            RenderCommonAjaxElements = false;
            if (!string.IsNullOrEmpty(CompanyEvaluationCode))
            {
                var resp = GetBusinessCard(CompanyEvaluationCode, "Default", this.CurrentUserContext.CurrentCompanyCode);
                if (resp != null)
                {
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardTable");
                        writer.RenderBeginTag(HtmlTextWriterTag.Table);//<table class="BusinessCardTable">
                        writer.RenderBeginTag(HtmlTextWriterTag.Tr);//<tr>
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);//<td>

                        // The meter is disabled, so it only shows the value. ValueNode is a
                        // factory that captures resp and builds a new DoubleValueNode each time it
                        // is called; HelpText and Title both use the RatingMeterDisabled sentence,
                        // and no disabled-message text is set here, unlike the standard card.
                        var ratingMeter = new MVCViewRatingMeter(null)
                        {
                            Controller = this,
                            ValueNode = () => new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DoubleValueNode()
                            {
                                Value = resp.CompanyRating
                            },
                            Size = MVCViewRatingMeter.SizeEnum.MEDIUM,
                            IsEnabled = false,
                            HelpText = new TranslatorValueWrapper()
                            {
                                ScreenCode = "CommonLibrarySentences.BusinessCardsMessages.RatingMeterDisabled",
                                ScopeCode = Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages,
                            },
                            Title = new TranslatorValueWrapper()
                            {
                                ScreenCode = "CommonLibrarySentences.BusinessCardsMessages.RatingMeterDisabled",
                                ScopeCode = Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages,
                            },
                            DisabledMessageText = null
                        };

                        ratingMeter.Render(writer);

                        writer.RenderEndTag();//</td>
                        writer.RenderEndTag();//</tr>

                        writer.RenderBeginTag(HtmlTextWriterTag.Td);//<td>
                        // Passing true makes WriteCompanyIcons add the trust icon; the standard
                        // card passes false because it shows trust in a separate cell instead.
                        WriteCompanyIcons(resp, writer, true);
                        writer.RenderEndTag();//</td>
                        writer.RenderEndTag();//</table>
                    }
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Public dispatcher: writes the CORS header, copies language and culture from the query
        /// string into the user context, then renders the layout named by type. Matching is exact
        /// and case-sensitive, so "standard", "gov" or any unknown value falls into the default
        /// branch.
        /// </summary>
        public ActionResult WriteBusinessCardCached(string code, string type, string currentCompanyCode, string modelKey, string detailLinkPrint)
        {
            AddHeader();
            // Runs before any rendering so the language and culture values it copies into
            // CurrentUserContext are already set while the card's labels and reference data are
            // looked up.
            UpdateCultureAndLanguageFromQueryStrting();
            switch (type)
            {
                case "Standard":
                    var response =  StandardBusinessCard(code, modelKey, currentCompanyCode, detailLinkPrint);
                    return response;
                case "Simple":
                    var simpleBusinessCard = SimpleBusinessCard(code);
                    return simpleBusinessCard;
                case "Gov":
                    var govBusinessCard = GovBusinessCard(code, detailLinkPrint, currentCompanyCode);
                    return govBusinessCard;
                case "BRITEVIA":
                    var briteviaBusinessCard = BRITEVIABusinessCard(code);
                    return briteviaBusinessCard;
                case "RequestViewBusinessCard":
                    var requestViewBusinessCardResponse = RequestViewBusinessCard(code, detailLinkPrint, currentCompanyCode);
                    return requestViewBusinessCardResponse;
                case "RequestCompanyMembership":
                    var requestCompanyMembershipBusinessCard = RequestCompanyMembershipBusinessCard(code);
                    return requestCompanyMembershipBusinessCard;
                default:
                    // The default branch reads the BusinessCardCode property instead of the code
                    // argument; the two are the same value when the call comes from
                    // BusinessCardInternal.
                    return StandardBusinessCard(BusinessCardCode, modelKey, currentCompanyCode, detailLinkPrint);
            }
        }
        
        /// <summary>
        /// Full card as a two-row table. The first row holds the logo cell, a content cell (name
        /// link, non-compliance notice, category, country, rating meter), an optional trust cell
        /// and the extra cell (recommendations, revenue, icons), the last two spanning both rows.
        /// The second row holds an empty cell under the logo and a cell with the Recommend and
        /// favourite links.
        /// </summary>
        private ActionResult StandardBusinessCard(string code, string modelKey, string currentCompanyCode, string detailLinkPrint)
        {
            AddHeader();
            RenderCommonAjaxElements = false;
            if (!string.IsNullOrEmpty(code))
            {
                // An explicit currentCompanyCode wins; otherwise the signed-in user's current
                // company is sent, so the service always receives some viewer company for this
                // layout.
                var resp = GetBusinessCard(code, "Default", currentCompanyCode ?? this.CurrentUserContext.CurrentCompanyCode);
                if (resp != null)
                {
                    using (var writer = CreateHtmlTextWriter())
                    {
                        // The table id is "StandardBusinessCard" plus the company code, e.g. code
                        // C1 gives StandardBusinessCardC1, which keeps ids distinct when several
                        // cards share a page.
                        writer.AddAttribute(HtmlTextWriterAttribute.Id, string.Format("StandardBusinessCard{0}", resp.Code));
                        writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
                        writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardTable");
                        writer.RenderBeginTag(HtmlTextWriterTag.Table);
                        writer.RenderBeginTag(HtmlTextWriterTag.Tr);

                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardLogoCell");
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        // Location "Default" means a missing LogoHash falls back to
                        // default_logo.png, and false keeps the unsquared image.
                        WriteCompanyLogo(resp, writer, "Default", false);
                        writer.RenderEndTag();

                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardContentCell");
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        // The name sits in an anchor without href; navigation happens only through
                        // the onclick modal script.
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardCompanyName Pointer");
                        writer.AddAttribute("onclick", CompanyDetailOnClickScript(resp.Code));
                        writer.RenderBeginTag(HtmlTextWriterTag.A);
                        WriteCompanyName(resp, writer);
                        writer.RenderEndTag();
                        writer.WriteBreak();
                        WriteCompanyInability(resp, writer);
                        WriteCompanyCategory(resp, writer);
                        writer.Write("<br />");
                        WriteCompanyCountry(resp, writer);

                        // Same display-only meter as the evaluation fragment, but here
                        // DisabledMessageText is set too, using the RatingMeterDisabled sentence
                        // with an English default for when no translation is found.
                        var ratingMeter = new MVCViewRatingMeter(null)
                        {
                            Controller = this,
                            ValueNode = () => new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DoubleValueNode()
                            {
                                Value = resp.CompanyRating
                            },
                            Size = MVCViewRatingMeter.SizeEnum.MEDIUM,
                            IsEnabled = false,
                            HelpText = new TranslatorValueWrapper()
                            {
                                ScreenCode = "CommonLibrarySentences.BusinessCardsMessages.RatingMeterDisabled",
                                ScopeCode = Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages,
                            },
                            Title = new TranslatorValueWrapper()
                            {
                                ScreenCode = "CommonLibrarySentences.BusinessCardsMessages.RatingMeterDisabled",
                                ScopeCode = Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages,
                            },
                            DisabledMessageText = new TranslatorValueWrapper()
                            {
                                ScreenCode = "CommonLibrarySentences.BusinessCardsMessages.RatingMeterDisabled",
                                ScopeCode = Translator.Services.Contracts.Core.SentenceTypeDataContract.Messages,
                                DefaultValue = new StringValueWrapper("Insufficient data to display a ranking for this entity")
                            }
                        };
                        ratingMeter.Render(writer);

                        // Closes the content cell; the trust cell and the extra cell that follow
                        // are siblings in the same first row.
                        writer.RenderEndTag();
                        // FenlalioTrust is a nullable flag; null counts as false, so the trust
                        // cell appears only for an explicit true.
                        if (resp.FenlalioTrust != null && (bool)resp.FenlalioTrust)
                        {
                            WriteFenlalioTrust(writer, resp);
                        }

                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardExtraContentCell");
                        // Rowspan 2 lets this cell cover the second row as well, which therefore
                        // needs only two cells of its own.
                        writer.AddAttribute(HtmlTextWriterAttribute.Rowspan, "2");
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);

                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessRecommendations");
                        writer.RenderBeginTag(HtmlTextWriterTag.Span);
                        WriteCompanyRecommentations(resp, writer);
                        writer.RenderEndTag();
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardText");
                        writer.RenderBeginTag(HtmlTextWriterTag.Span);
                        // The recommendation count is written first and this translated label
                        // follows; its fallback starts with a space, so the default reads e.g. "3
                        // Recommendation(s)".
                        writer.Write(GetGlobalSentenceValue("Global.Widgets.XRecommendations", " Recommendation(s)"));
                        writer.RenderEndTag();
                        writer.WriteBreak();

                        // WriteFiscalYearRevenue always emits its span, so the two breaks after it
                        // are written whether or not a revenue figure appears.
                        WriteFiscalYearRevenue(resp, writer);
                        writer.WriteBreak();
                        writer.WriteBreak();
                        WriteCompanyIcons(resp, writer);

                        // These two calls close the extra cell and then the first row.
                        writer.RenderEndTag();
                        writer.RenderEndTag();

                        // Second row: an empty padded cell under the logo, then the link cell.
                        writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                        writer.AddAttribute(HtmlTextWriterAttribute.Style, "padding-bottom:1px;");
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);

                        writer.RenderEndTag();
                        writer.AddAttribute(HtmlTextWriterAttribute.Style, "padding-bottom:1px;");
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        // The Recommend link is offered only with a model key, because the popup's
                        // callback URL carries that key as its mkey parameter.
                        if (modelKey != null)
                        {
                            writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardLink");
                            writer.AddStyleAttribute(HtmlTextWriterStyle.Cursor, "pointer");
                            // Builds a $.popupWindow call: the Recommend screen URL with
                            // companyCode, companyName and asPopupView=true, plus a CallBackUrl to
                            // DisplayRecommendationMessage?mkey=..., opened in a 600×450 window
                            // named BusinessCardWindow. Code, name and key pass through
                            // JavaScriptStringEncode so quotes inside them cannot end the script's
                            // string literals.
                            writer.AddAttribute("onclick", "javascript:$.popupWindow({windowURL: '" +
                                                            GetScreenLink("Directory.CompanyProfiles.Recommend", "Index")  +
                                                            "' + '?' + 'companyCode=' + '" + HttpUtility.JavaScriptStringEncode(resp.Code) +
                                                            "' + '&' + 'companyName=' + '" + HttpUtility.JavaScriptStringEncode(resp.Name) +
                                                            "' + '&' + 'asPopupView=true' + '&' + 'CallBackUrl=" + GetScreenLink("Directory.CompanyProfiles.Network", "DisplayRecommendationMessage") + "?mkey=' + '" + HttpUtility.JavaScriptStringEncode(modelKey)
                                                            + "', height: 450, width: 600, scrollbars: 0, resizable: 0, windowName: 'BusinessCardWindow', centerScreen:1});");
                            writer.RenderBeginTag(HtmlTextWriterTag.A);
                            writer.Write(GetGlobalSentenceValue("Global.Widgets.Recommend", "Recommend"));
                            writer.RenderEndTag();
                            // Each link is followed by a " | " separator, including the last one
                            // written.
                            writer.Write("&nbsp;|&nbsp;");
                        }

                        // Tests the currentCompanyCode argument, not the fallback used for the
                        // lookup, so the favourite link appears only when a caller passed a
                        // company code and this card belongs to a different company; Equals here
                        // is an exact, case-sensitive comparison.
                        if (!string.IsNullOrEmpty(currentCompanyCode) && !code.Equals(currentCompanyCode))
                        {
                            // A null Favourite counts as not a favourite.
                            bool currentFavouriteValue = resp.Favourite != null && (bool) resp.Favourite;
                            writer.Write("<a href=\"javascript:void(0);\" id=\"FavouriteLink\" class=\"BusinessCardLink\" onclick=\"javascript:getAction('");
                            writer.Write(GetScreenLink("Directory.CompanyProfiles.Network",
                                "SetFavourite"));
                            writer.Write("' ");
                            // Arguments for the SetFavourite call request the opposite of the
                            // current state: a favourite card sends favouriteState false and shows
                            // "Unset favourite", any other card sends true and shows "Set
                            // favourite". The model key and current company code travel with it.
                            MVCHelper.WriteArguments(writer, null, new MVCViewArgumentCollection()
                            {
                                new MVCViewArgument()
                                {
                                    Name = "companyCode",
                                    Value = new StringValueWrapper(resp.Code)
                                },
                                new MVCViewArgument()
                                {
                                    Name = "favouriteState",
                                    Value = new BooleanValueWrapper(!currentFavouriteValue)
                                },
                                new MVCViewArgument()
                                {
                                    Name = "mkey",
                                    Value = new StringValueWrapper(modelKey)
                                },
                                new MVCViewArgument()
                                {
                                    Name = "currentCompanyCode",
                                    Value = new StringValueWrapper(currentCompanyCode)
                                },
                            });
                            writer.Write(string.Format(")\">{0}</a>", currentFavouriteValue ? GetGlobalSentenceValue("Global.Widgets.UnsetFavourite","Unset favourite") : GetGlobalSentenceValue("Global.Widgets.SetFavourite","Set favourite")));
                            writer.Write("&nbsp;|&nbsp;");
                        }

                        // These three calls close the link cell, the second row and the table,
                        // balancing the tags opened above.
                        writer.RenderEndTag();
                        writer.RenderEndTag();
                        writer.RenderEndTag();
                    }
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Compact card: one row with the logo and a content cell holding the name link followed by
        /// WriteCompanyInfo output (notice, category, country, revenue). The lookup sends no viewer
        /// company code.
        /// </summary>
        private ActionResult SimpleBusinessCard(string code)
        {
            AddHeader();
            RenderCommonAjaxElements = false;
            if (!string.IsNullOrEmpty(code))
            {
                var resp = GetBusinessCard(code, "Default", null);
                if (resp != null)
                {
                    using (var writer = CreateHtmlTextWriter())
                    {
                        // Id prefix "SimpleBusinessCard" keeps this layout's tables distinct from
                        // the standard card's on the same page.
                        writer.AddAttribute(HtmlTextWriterAttribute.Id, string.Format("SimpleBusinessCard{0}", resp.Code));
                        writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
                        writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardTable");
                        writer.RenderBeginTag(HtmlTextWriterTag.Table);
                        writer.RenderBeginTag(HtmlTextWriterTag.Tr);

                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardLogoCell");
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        WriteCompanyLogo(resp, writer, "Default", false);
                        writer.RenderEndTag();

                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardContentCell");
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "SimpleBusinessCardCompanyName Pointer");
                        writer.AddAttribute("onclick", CompanyDetailOnClickScript(resp.Code));
                        writer.RenderBeginTag(HtmlTextWriterTag.A);
                        WriteCompanyName(resp, writer);
                        writer.RenderEndTag();
                        writer.Write("<br />");
                        WriteCompanyInfo(resp, writer);
                        writer.RenderEndTag();
                        writer.RenderEndTag();
                        writer.RenderEndTag();
                    }
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Like the simple card with a 100%-wide content cell and a fiscal-id line after the
        /// company info, but the lookup sends a viewer company code as the standard card does, and
        /// an empty second row of two padded cells follows.
        /// </summary>
        private ActionResult GovBusinessCard(string code, string detailLinkPrint, string currentCompanyCode)
        {
            AddHeader();
            RenderCommonAjaxElements = false;
            if (!string.IsNullOrEmpty(code))
            {
                var resp = GetBusinessCard(code, "Default", currentCompanyCode ?? this.CurrentUserContext.CurrentCompanyCode);
                if (resp != null)
                {
                    using (var writer = CreateHtmlTextWriter())
                    {
                        writer.AddAttribute(HtmlTextWriterAttribute.Id, string.Format("GovBusinessCard{0}", resp.Code));
                        writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
                        writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardTable");
                        writer.RenderBeginTag(HtmlTextWriterTag.Table);
                        writer.RenderBeginTag(HtmlTextWriterTag.Tr);

                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardLogoCell");
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        WriteCompanyLogo(resp, writer, "Default", false);
                        writer.RenderEndTag();

                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardContentCell");
                        writer.AddAttribute(HtmlTextWriterAttribute.Width, "100%");
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardCompanyName Pointer");
                        writer.AddAttribute("onclick", CompanyDetailOnClickScript(resp.Code));
                        writer.RenderBeginTag(HtmlTextWriterTag.A);
                        WriteCompanyName(resp, writer);
                        writer.RenderEndTag();
                        writer.WriteBreak();
                        WriteCompanyInfo(resp, writer);
                        // The fiscal-id line is written in every case, even when VAT is empty,
                        // since WriteCompanyVAT_2 has no guard of its own.
                        WriteCompanyVAT_2(resp, writer);
                        writer.RenderEndTag();
                        writer.RenderEndTag();

                        writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                        writer.AddAttribute(HtmlTextWriterAttribute.Style, "padding-bottom:1px;");
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);

                        writer.RenderEndTag();
                        writer.AddAttribute(HtmlTextWriterAttribute.Style, "padding-bottom:1px;");
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);

                        writer.RenderEndTag();
                        writer.RenderEndTag();
                        writer.RenderEndTag();
                    }
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Layout without a logo. The first row holds the clickable name in a full-width cell and
        /// the fiscal id in a non-wrapping cell; the second row holds the non-compliance notice and
        /// category; the third row holds the country text.
        /// </summary>
        private ActionResult BRITEVIABusinessCard(string code)
        {
            AddHeader();
            RenderCommonAjaxElements = false;
            if (!string.IsNullOrEmpty(code))
            {
                var resp = GetBusinessCard(code, "Default", null);
                if (resp != null)
                {
                    using (var writer = CreateHtmlTextWriter())
                    {
                        writer.AddAttribute(HtmlTextWriterAttribute.Id, string.Format("BRITEVIABusinessCard{0}", resp.Code));
                        writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
                        writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardTable");
                        writer.RenderBeginTag(HtmlTextWriterTag.Table);
                        writer.RenderBeginTag(HtmlTextWriterTag.Tr);

                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardContentCell");
                        writer.AddAttribute(HtmlTextWriterAttribute.Width, "100%");
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardCompanyName Pointer");
                        writer.AddAttribute("onclick", CompanyDetailOnClickScript(resp.Code));
                        writer.RenderBeginTag(HtmlTextWriterTag.A);
                        WriteCompanyName(resp, writer);
                        writer.RenderEndTag();
                        writer.RenderEndTag();

                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "NoWrapText");
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        WriteCompanyVAT(resp, writer);
                        writer.RenderEndTag();
                        writer.RenderEndTag();

                        writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardContentCell");
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        WriteCompanyInability(resp, writer);
                        WriteCompanyCategory(resp, writer);
                        writer.RenderEndTag();
                        writer.RenderEndTag();

                        writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                        WriteCompanyCountry(resp, writer);
                        writer.RenderEndTag();
                        writer.RenderEndTag();
                    }
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Card for request views. It shares the table id prefix "GovBusinessCard" with
        /// GovBusinessCard, and the name is a real href to the profile page rather than a modal
        /// onclick, so it opens like an ordinary link.
        /// </summary>
        private ActionResult RequestViewBusinessCard(string code, string detailLinkPrint, string currentCompanyCode)
        {
            AddHeader();
            RenderCommonAjaxElements = false;
            if (!string.IsNullOrEmpty(code))
            {
                var resp = GetBusinessCard(code, "Default", currentCompanyCode ?? this.CurrentUserContext.CurrentCompanyCode);
                if (resp != null)
                {
                    using (var writer = CreateHtmlTextWriter())
                    {
                        writer.AddAttribute(HtmlTextWriterAttribute.Id,
                            string.Format("GovBusinessCard{0}", resp.Code));
                        writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
                        writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardTable");
                        writer.RenderBeginTag(HtmlTextWriterTag.Table);
                        writer.RenderBeginTag(HtmlTextWriterTag.Tr);

                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardLogoCell");
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        WriteCompanyLogo(resp, writer, "Default", false);
                        writer.RenderEndTag();

                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardContentCell");
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardCompanyName");
                        // GetCompanyDetailLink makes a grouping service call to choose between the
                        // group profile and the company profile URL.
                        writer.AddAttribute(HtmlTextWriterAttribute.Href, GetCompanyDetailLink(resp.Code));
                        writer.RenderBeginTag(HtmlTextWriterTag.A);
                        WriteCompanyName(resp, writer);
                        writer.RenderEndTag();
                        writer.WriteBreak();
                        // WriteCompanyInfo_2 reports whether it wrote anything, and a break
                        // separates that block from the fiscal id only then, so no blank line
                        // appears when there was nothing to show.
                        bool hasToWriteBreak = WriteCompanyInfo_2(resp, writer);
                        if (hasToWriteBreak) writer.WriteBreak();
                        WriteCompanyVAT_2(resp, writer);
                        writer.RenderEndTag();
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "NoWrapText");
                        writer.RenderEndTag();
                        writer.RenderEndTag();
                    }
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Membership card: company identity (squared logo, name, country, category, fiscal id,
        /// DUNS) followed by a widget for the signed-in user's membership state in this company.
        /// The lookup sends no viewer company code.
        /// </summary>
        private ActionResult RequestCompanyMembershipBusinessCard(string code)
        {
            AddHeader();
            RenderCommonAjaxElements = false;
            var resp = GetBusinessCard(code, "Default", null);
            if (resp != null)
            {
                using (var writer = CreateHtmlTextWriter())
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Id, string.Format("MembershipRequestBusinessCard{0}", resp.Code));
                    writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
                    writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardTable");
                    writer.RenderBeginTag(HtmlTextWriterTag.Table);
                    writer.RenderBeginTag(HtmlTextWriterTag.Tr);

                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardLogoCell");
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    // True selects the squared logo variant, which adds the logo-cell and height
                    // classes to the image.
                    WriteCompanyLogo(resp, writer, "Default", true);
                    writer.RenderEndTag();

                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardContentCell");
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "SimpleBusinessCardCompanyName Pointer");
                    writer.AddAttribute("onclick", CompanyDetailOnClickScript(resp.Code));
                    writer.RenderBeginTag(HtmlTextWriterTag.A);
                    WriteCompanyName(resp, writer);
                    writer.RenderEndTag();
                    writer.Write("<br />");
                    // Tests IsNullOrEmpty while WriteCompanyCountry_2 tests only null, so an empty
                    // Country writes an empty span but no trailing &nbsp;.
                    if (!string.IsNullOrEmpty(resp.Country))
                    {
                        WriteCompanyCountry_2(resp, writer);
                        writer.Write("&nbsp;");
                    }
                    WriteCompanyCategory(resp, writer);
                    // The break follows the category only when WriteCompanyCategory actually wrote
                    // one, matching that method's own null test.
                    if (resp.Category != null)
                    {
                        writer.Write("<br />");
                    }
                    // The fiscal id is always shown; the DUNS value follows after " | " only when
                    // present, so the separator never dangles.
                    WriteCompanyVAT(resp, writer);
                    if(!string.IsNullOrEmpty(resp.DUNS))
                    {
                        writer.Write(" | ");
                        WriteCompanyDNUS(resp, writer);
                    }
                    writer.Write("<br />");

                    // A separate Community users service call; null means the user has no
                    // membership record and is handled like a cancelled one, by offering the
                    // request button.
                    var membership = GetMembershipInfoByCompanyCode(code);
                    if(membership != null)
                    {
                        // State mapping: Cancelled gives the request button again, Pending the
                        // waiting button that cancels on click, Rejected the rejected notice, and
                        // Member or any other state the member notice.
                        switch((MembershipStateDataContract)membership.MembershipState)
                        {
                            case MembershipStateDataContract.Cancelled:
                                WriteRequestMembershipButton(writer,resp);
                                break;
                            case MembershipStateDataContract.Member:
                                WriteMemberMessage(writer, resp);
                                break;
                            case MembershipStateDataContract.Pending:
                                WriteWaitingMembershipApprovalButton(writer,resp,membership);
                                break;
                            case MembershipStateDataContract.Rejected:
                                WriteRejectMembershipMessage(writer,resp);
                                break;
                            default:
                                WriteMemberMessage(writer,resp);
                                break;
                        }
                    }
                    else
                    {
                        WriteRequestMembershipButton(writer,resp);
                    }
                    
                    writer.RenderEndTag();
                    writer.RenderEndTag();
                    writer.RenderEndTag();
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Creates the membership request first and then re-renders the membership card, so the
        /// response already shows the new pending state; swapping the two calls would render the
        /// state from before the request.
        /// </summary>
        protected override System.Web.Mvc.ActionResult RequestMembershipInternal()
        {
            CreateCompanyMembershipRequest(this.RequestMembershipCompanyCode);
            RequestCompanyMembershipBusinessCard(this.RequestMembershipCompanyCode);
            return new EmptyResult();
        }

        /// <summary>
        /// Cancels one membership through the Marketplace users service, a different client from
        /// the Community one used elsewhere in this controller, then re-renders the card for
        /// CancelMembershipCompanyCode.
        /// </summary>
        protected override System.Web.Mvc.ActionResult CancelMembershipInternal()
        {
            using (var service = new AlneDex.Services.Marketplace.Contracts.Users.UsersServiceClient())
            {
                var r = new AlneDex.Services.Marketplace.Contracts.Users.MembershipCancelRequestMessage(this.CurrentUserContext);
                r.MembershipsToCancel = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairDataContract>();
                r.MembershipsToCancel.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairDataContract>();

                // CancelMembershipId must have a value, because .Value on an empty nullable throws
                // InvalidOperationException. The pair's Key is the membership id and its Value the
                // signed-in user's code.
                var item = new Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairDataContract()
                {
                    Key = this.CancelMembershipId.Value,
                    Value = CurrentUserContext.UserCode
                };
                // The request carries exactly this one pair, so each call cancels at most one
                // membership.
                r.MembershipsToCancel.Add(item);
                service.MembershipCancel(r);
            }

            RequestCompanyMembershipBusinessCard(this.CancelMembershipCompanyCode);
            return new EmptyResult();
        }
        
        #region RequestMembership
        /// <summary>
        /// Request button: an input with id "MembershipRequestButton_" plus the company code and
        /// the translated label as both value and title; clicking calls getAction with a URL to
        /// this controller's RequestMembership action carrying companyCode.
        /// </summary>
        private void WriteRequestMembershipButton(System.Web.UI.HtmlTextWriter writer, GetCompanyBusinessCardQueryResultSetDataContract resp)
        {
            string idButton = "MembershipRequestButton_" + resp.Code;
            writer.AddAttribute(HtmlTextWriterAttribute.Id, idButton);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "btn btn-main");
            string message = GetGlobalSentenceValue("Global.Widgets.MembershipStatusNone", "Request Membership");
            writer.AddAttribute(HtmlTextWriterAttribute.Value, message);
            writer.AddAttribute(HtmlTextWriterAttribute.Title, message);
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "button");
            string url = MVCHelper.CreateUrl(modelKey: null, areaName: this.AreaName, controllerName: this.ControllerName, actionName: "RequestMembership",
                args: new MVCViewArgumentCollection()
                {
                    new MVCViewArgument() {
                        Name = "companyCode",
                        Value = new MVCViewLiteralArgumentValue() { Value = resp.Code },
                    },
                });
            // The string from MVCHelper.CreateUrl is placed as-is as getAction's argument, without
            // added quotes.
            writer.AddAttribute(HtmlTextWriterAttribute.Onclick, string.Format("javascript:getAction({0})",url));
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
        }

        /// <summary>
        /// Member notice: a div holding a green check image and the translated "member" label,
        /// rendered through the view-element classes; element ids include the company code so
        /// several cards on one page stay distinct.
        /// </summary>
        private void WriteMemberMessage(System.Web.UI.HtmlTextWriter writer, GetCompanyBusinessCardQueryResultSetDataContract resp)
        {
            var templateDiv = new MVCViewDiv(null);

            templateDiv.Id = "memberDiv_" + resp.Code;
            templateDiv.CssClass = "PaddingTop10";
            var memberImage = new MVCViewImage(null);
            memberImage.Id = "memberOfCompany_"+resp.Code;
            memberImage.Source = new StringValueWrapper(GenerateContentUrl("Images\\Icons\\check_green.png"));
            var memberCompanyLabel = new MVCViewLabel(null);
            memberCompanyLabel.Text = new StringValueWrapper(GetGlobalSentenceValue("Global.Widgets.MembershipStatusMember", "You are a member of this company"));
            memberCompanyLabel.CssClass = "PaddingLeft5 TextRules6 TextBold";

            templateDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            templateDiv.ChildElements.Add(memberImage);
            templateDiv.ChildElements.Add(memberCompanyLabel);
            templateDiv.Render(writer);
        }

        /// <summary>
        /// Pending state: a success-styled button whose click calls CancelMembership with the
        /// membership id and company code. Hovering switches it to the error style with the "Cancel
        /// Request" text, and mouse-out restores the style and the waiting label.
        /// </summary>
        private void WriteWaitingMembershipApprovalButton(System.Web.UI.HtmlTextWriter writer, GetCompanyBusinessCardQueryResultSetDataContract resp, MembershipDetailGetByUserAndCompanyQueryResultSetDataContract membership)
        {
            string idButton = "WaitingApprovalButton_" + resp.Code;
            writer.AddAttribute(HtmlTextWriterAttribute.Id, idButton);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardSuccess btn btn-success");
            string message = GetGlobalSentenceValue("Global.Widgets.MembershipStatusPending", "Waiting Approval");
            writer.AddAttribute(HtmlTextWriterAttribute.Value, message);
            writer.AddAttribute(HtmlTextWriterAttribute.Title, message);
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "button");
            string url = MVCHelper.CreateUrl(modelKey: null, areaName: this.AreaName, controllerName: this.ControllerName, actionName: "CancelMembership",
                args: new MVCViewArgumentCollection()
                {
                    new MVCViewArgument() {
                        Name = "id",
                        Value = new MVCViewLiteralArgumentValue() { Value = membership.MembershipID },
                    },
                    new MVCViewArgument() {
                        Name = "companyCode",
                        Value = new MVCViewLiteralArgumentValue() { Value = resp.Code },
                    },
                });
            writer.AddAttribute(HtmlTextWriterAttribute.Onclick, string.Format("javascript:getAction({0})",url));
            // Mouseover and mouseout pass the same two class strings in opposite order, with the
            // cancel text and the waiting message respectively, so each handler undoes the other.
            writer.AddAttribute("onmouseover",
                string.Format("javascript:changeCssClass(\"{0}\",\"{1}\",\"{2}\"); changeElementValue(\"{0}\", \"{3}\")", idButton, "BusinessCardSuccess btn btn-success", "BusinessCardError btn btn-error", GetGlobalSentenceValue("Global.Widgets.MembershipStatusPendingCancel", "Cancel Request")));
            writer.AddAttribute("onmouseout",
                string.Format("javascript:changeCssClass(\"{0}\",\"{1}\",\"{2}\"); changeElementValue(\"{0}\", \"{3}\")", idButton, "BusinessCardError btn btn-error", "BusinessCardSuccess btn btn-success", message));
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
        }

        /// <summary>
        /// Rejected notice: same structure as the member notice, with a small cross icon and the
        /// rejected label taken from the sentences class.
        /// </summary>
        private void WriteRejectMembershipMessage(System.Web.UI.HtmlTextWriter writer, GetCompanyBusinessCardQueryResultSetDataContract resp)
        {
            var templateDiv = new MVCViewDiv(null);

            templateDiv.Id = "rejectedDiv_" + resp.Code;
            templateDiv.CssClass = "PaddingTop10";
            var memberImage = new MVCViewImage(null);
            memberImage.Id = "MembershipStatusRejected_" + resp.Code;
            memberImage.Source = new StringValueWrapper(GenerateContentUrl("Images\\Icons\\cross_small.png"));
            var rejectedCompanyLabel = new MVCViewLabel(null);
            rejectedCompanyLabel.Text = CommonLibrarySentences.BusinessCardsMessages.MembershipStatusRejected;
            rejectedCompanyLabel.CssClass = "PaddingLeft5 TextRules6 TextBold";

            templateDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            templateDiv.ChildElements.Add(memberImage);
            templateDiv.ChildElements.Add(rejectedCompanyLabel);
            templateDiv.Render(writer);
        }

        /// <summary>
        /// Reads the signed-in user's membership in the given company; returns the first item, or
        /// null when the response, its result or its item list is missing or the list is empty.
        /// </summary>
        private MembershipDetailGetByUserAndCompanyQueryResultSetDataContract GetMembershipInfoByCompanyCode(string comapnyCode)
        {
            AlneDex.Services.Community.Contracts.Users.MembershipDetailGetByUserAndCompanyResponseMessage response = null;
            using (var service = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
            {
                var request = new AlneDex.Services.Community.Contracts.Users.MembershipDetailGetByUserAndCompanyRequestMessage(this.CurrentUserContext);
                request.UserCode = this.CurrentUserContext.UserCode;
                request.CompanyCode = comapnyCode;

                response = service.MembershipDetailGetByUserAndCompany(request);
            }
            if (response != null && response.QueryResult != null && response.QueryResult.Items != null && response.QueryResult.Items.Count > 0)
            {
                return response.QueryResult.FirstOrDefault();
            }
            return null;
        }

        /// <summary>
        /// Blank or whitespace codes return null without any service call. Otherwise it creates or
        /// updates the membership with WantToDO BuyAndSale; only if that response is non-null does
        /// it send the request e-mail naming the user's display name; only if that response is
        /// non-null does it re-read the membership and return it. Null comes back whenever a step
        /// yields null.
        /// </summary>
        private MembershipDetailGetByUserAndCompanyQueryResultSetDataContract CreateCompanyMembershipRequest(string companyCode)
        {
            string companyCodee = companyCode;
            if (!string.IsNullOrWhiteSpace(companyCodee))
            {
                using (var serviceClient = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
                {
                    var request = new AlneDex.Services.Community.Contracts.Users.MembershipCreateAndUpdateUserAccessRequestMessage(this.CurrentUserContext);
                    request.CompanyCode = companyCodee;
                    request.UserCode = this.CurrentUserContext.UserCode;
                    request.UserName = this.CurrentUserContext.UserName;
                    request.WantToDO = AlneDex.Services.Community.Contracts.Companies.WantToDODataContract.BuyAndSale;

                    AlneDex.Services.Community.Contracts.Users.MembershipCreateAndUpdateUserAccessResponseMessage response = serviceClient.MembershipCreateAndUpdateUserAccess(request);
                    if (response != null)
                    {
                        using (var service = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
                        {
                            var r = new AlneDex.Services.Community.Contracts.Users.SendUserMembershipEmailRequestRequestMessage(this.CurrentUserContext);
                            r.RequestedCompanyCode = companyCodee;
                            r.UserDisplayNameRequestingMembership = this.CurrentUserContext.DisplayName;
                            var resp = service.SendUserMembershipEmailRequest(r);
                            if(resp!= null)
                            {
                                var queryResponse = GetMembershipInfoByCompanyCode(companyCodee);
                                if(queryResponse != null)
                                {                                    
                                    return queryResponse;
                                }
                                return null;
                            }
                            return null;
                        }
                    }
                }
            }
            return null;
        }

        #endregion

        /// <summary>
        /// Trust document download: with a file id it checks availability, writes a redirect to the
        /// archive retrieval URL when the document is available, and otherwise shows the returned
        /// message in the message panel. Without a file id nothing is written.
        /// </summary>
        protected override System.Web.Mvc.ActionResult DownloadFenlalioTrustDocumentInternal()
        {
            if (DownloadFenlalioTrustDocumentFileId.HasValue)
            {
                Fenlalio.CommonLibrary.Messages.MessageType msgType;
                string message;

                // DocumentAvailableWithMessage returns the verdict and fills the message type and
                // text through out parameters, which are used only in the failure branch.
                if (DocHelper.DocumentAvailableWithMessage(DownloadFenlalioTrustDocumentFileId.Value, null, out msgType,
                    out message))
                {
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        WriteRedirectToUrl(writer,
                            ArchiveHelper.GetRetrieveFileURL(DownloadFenlalioTrustDocumentFileId.Value));
                    }
                }
                else
                {
                    AddMessageToPanel(msgType, message);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Copies the currentLanguage query value into both CurrentLanguage and DefaultLanguage and
        /// currentCulture into CultureCode, each only when different. A missing query key reads as
        /// null, so a request without these parameters sets any field that held a value to null.
        /// </summary>
        private void UpdateCultureAndLanguageFromQueryStrting()
        {
            if (Request != null)
            {
                if (CurrentUserContext.CurrentLanguage != Request.QueryString["currentLanguage"])
                {
                    CurrentUserContext.CurrentLanguage = Request.QueryString["currentLanguage"];
                }
                if (CurrentUserContext.DefaultLanguage != Request.QueryString["currentLanguage"])
                {
                    CurrentUserContext.DefaultLanguage = Request.QueryString["currentLanguage"];
                }

                if (CurrentUserContext.CultureCode != Request.QueryString["currentCulture"])
                {
                    CurrentUserContext.CultureCode = Request.QueryString["currentCulture"];
                }
            }
        }

        /// <summary>
        /// Adds "Access-Control-Allow-Origin: *" so the fragments can be fetched by pages on any
        /// origin; the headerAdded flag makes repeat calls within one controller instance do
        /// nothing.
        /// </summary>
        private void AddHeader()
        {
            if (!headerAdded)
            {
                this.Response.Headers.Add("Access-Control-Allow-Origin", "*");
                headerAdded = true;
            }
        }

        /// <summary>
        /// One RetrieveCompanyBusinessCardInfo call per invocation, passing code, location and
        /// viewer company code unchanged; callers treat a null Result as nothing to render and
        /// return an empty response.
        /// </summary>
        private GetCompanyBusinessCardQueryResultSetDataContract GetBusinessCard(string code, string location, string currentCompanyCode)
        {
            using (var service = new CompaniesServiceClient())
            {
                RetrieveCompanyBusinessCardInfoRequestMessage companyBusinessCardRequest = new RetrieveCompanyBusinessCardInfoRequestMessage(this.CurrentUserContext);

                companyBusinessCardRequest.Code = code;
                companyBusinessCardRequest.Location = location;
                companyBusinessCardRequest.CurrentCompanyCode = currentCompanyCode;

                var companyBusinessCardResponse = service.RetrieveCompanyBusinessCardInfo(companyBusinessCardRequest);

                return  companyBusinessCardResponse.Result;
            }
        }

        /// <summary>
        /// HTML-encodes the name and, for an inactive company, appends the translated deactivation
        /// suffix, e.g. "Name (NOT ACTIVE)" with the fallback text.
        /// </summary>
        private void WriteCompanyName(GetCompanyBusinessCardQueryResultSetDataContract resp, HtmlTextWriter writer)
        {
            if (resp.IsActive)
            {
                writer.Write(HttpUtility.HtmlEncode(resp.Name));
            }
            else
            {
                string name = string.Format("{0} {1}", HttpUtility.HtmlEncode(resp.Name), GetGlobalSentenceValue("CommonLibrarySentences.CommonMessages.CompanyDeactivationSufixName", "(NOT ACTIVE)"));
                writer.Write(name);
            }
        }

        /// <summary>
        /// Resolves the logo URL, then writes an img whose alt and title are the company name and
        /// whose onclick opens the detail modal. With a LogoHash the archive public URI is used;
        /// without one, location "Wall" gives default_logo_wall.png and every other location,
        /// including an empty one, gives default_logo.png.
        /// </summary>
        private void WriteCompanyLogo(GetCompanyBusinessCardQueryResultSetDataContract resp, HtmlTextWriter writer, string location, bool CompanyLogoSquared = false)
        {
            var archive = new ClientArchive();
            string logoUrl = null;

            if (String.IsNullOrEmpty(location))
            {
                if (resp.LogoHash != null)
                {
                    logoUrl = archive.RetrievePublicFileURI(resp.LogoHash, resp.LogoImage);
                }
                else
                {
                    logoUrl = GenerateContentUrl("Images\\default_logo.png");
                }
            }
            else
            {
                if (resp.LogoHash != null)
                {
                    logoUrl = archive.RetrievePublicFileURI(resp.LogoHash, resp.LogoImage);
                }
                else if (location == "Wall")
                {
                    logoUrl = GenerateContentUrl("Images\\default_logo_wall.png");
                }
                else
                {
                    logoUrl = GenerateContentUrl("Images\\default_logo.png");
                }
            }

            // Both variants attribute-encode the URL and the name; the squared one only adds the
            // BusinessCardLogoCell and BusinessCardLogoCellHeight classes.
            if(!CompanyLogoSquared)
            {
                writer.Write(string.Format("<img alt=\"{2}\" title=\"{2}\" src='{0}' class='Pointer' onclick=\"javascript: {1}\"></img>", HttpUtility.HtmlAttributeEncode(logoUrl), CompanyDetailOnClickScript(resp.Code), HttpUtility.HtmlAttributeEncode(resp.Name)));
            }
            else
            {
                writer.Write(string.Format("<img alt=\"{2}\" title=\"{2}\" src='{0}' class='Pointer BusinessCardLogoCell BusinessCardLogoCellHeight' onclick=\"javascript: {1}\"></img>", HttpUtility.HtmlAttributeEncode(logoUrl), CompanyDetailOnClickScript(resp.Code), HttpUtility.HtmlAttributeEncode(resp.Name)));
            }
        }

        /// <summary>
        /// Builds the script that opens the company profile in a 1300×600 modal with a scrollable
        /// iframe and a close control. The trigger is rendered into a string without script tags so
        /// the result can sit inside an onclick attribute.
        /// </summary>
        private string CompanyDetailOnClickScript(string code)
        {
            var rnd = new Random();
            // "&isConfirmRegistration=true" can be appended with "&" because GetCompanyDetailLink
            // always returns a URL that already has a "?" query.
            MVCViewElementOpenNewModalSupportViewTrigger trigger = new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                Url = GetCompanyDetailLink(code) + "&isConfirmRegistration=true",
                DialogHeight = 600,
                DialogWidth = 1300,
                ModalDialogId = "BusinessCardWindow_"+rnd.Next(),
                IframeScrollBar = true,
                ScrollBar = false,
                WrapWithScriptTags = false,
                ShowTitle = true,
                ModalClose = true,
            };
            StringBuilder sb = new StringBuilder();
            using (var w = new StringWriter(sb))
            {
                using (HtmlTextWriter htw = new HtmlTextWriter(w))
                {
                    trigger.RenderWithModelKey(null,htw);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Chooses the group or company profile by asking CheckIfCompanyIsGrouped; only an explicit
        /// IsGroup true picks the group profile, giving "...ViewProfile?GroupCode=X", otherwise
        /// "...ViewProfile?CompanyCode=X". Each call is a service round-trip, and a standard card
        /// makes at least two (logo and name).
        /// </summary>
        private string GetCompanyDetailLink(string companyCode)
        {
            string result = null;

            bool isGroup = false;
            using(var service = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
            {
                 CheckIfCompanyIsGroupedRequestMessage r = new CheckIfCompanyIsGroupedRequestMessage(this.CurrentUserContext);

                r.CompanyCode = companyCode;
                var qr = service.CheckIfCompanyIsGrouped(r);
                if(qr != null && qr.QueryResult != null && qr.QueryResult.IsGroup != null && qr.QueryResult.IsGroup.Value)
                {
                    isGroup = qr.QueryResult.IsGroup.Value;
                }
            }

            if(isGroup)
            {
                result = string.Format("{0}?GroupCode={1}", GetScreenLink("Directory.CompanyProfiles.MyGroupProfile", "ViewProfile"), companyCode);
            }
            else
            {
                result = string.Format("{0}?CompanyCode={1}", GetScreenLink("Directory.CompanyProfiles.DynamicMyCompanyProfile", "ViewProfile"), companyCode);
            }
            return result;
        }

        private void WriteCompanyWebAddress(GetCompanyBusinessCardQueryResultSetDataContract resp, HtmlTextWriter writer)
        {
            // The web address is HTML-encoded before writing.
            writer.Write(HttpUtility.HtmlEncode(resp.WebAddress));
        }

        private string GetCategoryRefDataDescriptionByCode(string categoryCode, string categoryVersion, string categoryTypeCode)
        {
            // Resolved through the service locator's ILanguageService with the current user
            // context, so the description follows the context's language settings.
            return Fenlalio.CommonLibrary.AOP.ServiceLocator.GetService<Fenlalio.CommonLibrary.Common.ILanguageService>().GetCategoryRefDataDescriptionByCode(this.CurrentUserContext, categoryCode, categoryVersion, categoryTypeCode);
        }

        private string GetCountryRefDataDescriptionByCode(string countryCode)
        {
            // Same locator path as the category lookup, keyed only by the country code.
            return Fenlalio.CommonLibrary.AOP.ServiceLocator.GetService<Fenlalio.CommonLibrary.Common.ILanguageService>().GetCountryRefDataDescriptionByCode(this.CurrentUserContext, countryCode);
        }

        /// <summary>
        /// Writes the category description in a BusinessCardCategory span only when a category code
        /// exists; version and norm are passed along to pick the matching reference data.
        /// </summary>
        private void WriteCompanyCategory(GetCompanyBusinessCardQueryResultSetDataContract resp, HtmlTextWriter writer)
        {
            if (resp.Category != null)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardCategory");
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.Write(GetCategoryRefDataDescriptionByCode(resp.Category, resp.CategoryVersion, resp.CategoryNorm));
                writer.RenderEndTag();
            }
        }

        /// <summary>
        /// The span is always written, even empty; text appears only when both country and division
        /// are non-null, as "CountryDesc, Division" followed by a break, so a country without a
        /// division gives an empty span.
        /// </summary>
        private void WriteCompanyCountry(GetCompanyBusinessCardQueryResultSetDataContract resp, HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardText");
            writer.RenderBeginTag(HtmlTextWriterTag.Span);

            if (resp.CountryDivision != null && resp.Country != null)
            {
                writer.Write(string.Format("{0}, {1}", GetCountryRefDataDescriptionByCode(resp.Country), HttpUtility.HtmlEncode(resp.CountryDivision)));
                writer.Write("<br />");
            }
            writer.RenderEndTag();
        }

        /// <summary>
        /// Writes a span only when Country is non-null. A failing lookup leaves empty text, and a
        /// division is appended after " | ", e.g. "Desc | Div", or " | Div" when the lookup failed.
        /// </summary>
        private void WriteCompanyCountry_2(GetCompanyBusinessCardQueryResultSetDataContract resp, HtmlTextWriter writer)
        {
            if (resp.Country != null)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardText");
                writer.RenderBeginTag(HtmlTextWriterTag.Span);

                string country = "";
                if(resp != null && resp.Country != null)
                {
                    try
                    {
                        country = GetCountryRefDataDescriptionByCode(resp.Country);
                    }
                    catch(Exception e)
                    {
                        country = "";
                    }
                }
                
                if (resp.CountryDivision != null)
                {
                    country = string.Format("{0} | {1}", country, HttpUtility.HtmlEncode(resp.CountryDivision));
                }
                writer.Write(country);
                writer.RenderEndTag();
            }
        }

        /// <summary>
        /// Revenue span only when both a revenue figure and a currency code are present, with no
        /// break afterwards.
        /// </summary>
        private void WriteFiscalYearRevenue_2(GetCompanyBusinessCardQueryResultSetDataContract resp, HtmlTextWriter writer)
        {
            if (resp.FiscalYearRevenue != null && !string.IsNullOrEmpty(resp.FinancialCurrencyCode))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardRevenueText");
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                // The amount uses MvcCultureHelper's currency format and the currency code follows
                // after a space, e.g. revenue 1500 with code EUR gives the formatted amount then "
                // EUR".
                writer.Write(string.Format("{0} {1}", ((decimal)resp.FiscalYearRevenue).ToString(MvcCultureHelper.GetCurrencyFormat()), resp.FinancialCurrencyCode));
                writer.RenderEndTag();
            }
        }

        /// <summary>
        /// Unlike WriteFiscalYearRevenue_2, the span is always opened; the amount and a break
        /// appear only when both revenue and currency code are present.
        /// </summary>
        private void WriteFiscalYearRevenue(GetCompanyBusinessCardQueryResultSetDataContract resp, HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardRevenueText");
            writer.RenderBeginTag(HtmlTextWriterTag.Span);

            if (resp.FiscalYearRevenue != null && !string.IsNullOrEmpty(resp.FinancialCurrencyCode))
            {
                writer.Write(string.Format("{0} {1}", ((decimal)resp.FiscalYearRevenue).ToString(MvcCultureHelper.GetCurrencyFormat()), resp.FinancialCurrencyCode));
                writer.WriteBreak();
            }
            writer.RenderEndTag();
        }

        /// <summary>
        /// Fixed order: notice, category, a break, country, revenue; the break is written even when
        /// there is no category.
        /// </summary>
        public void WriteCompanyInfo(GetCompanyBusinessCardQueryResultSetDataContract resp, HtmlTextWriter writer)
        {
            WriteCompanyInability(resp, writer);
            WriteCompanyCategory(resp, writer);
            writer.Write("<br />");
            WriteCompanyCountry(resp, writer);
            WriteFiscalYearRevenue(resp, writer);
        }

        /// <summary>
        /// Returns true when anything was written (notice, country or category) so callers can
        /// decide on a following break. Country gets two &amp;nbsp; after it, and a break separates
        /// country and category only when both exist, e.g. both give
        /// "Desc&amp;nbsp;&amp;nbsp;&lt;br /&gt;Cat" and true, category alone gives "Cat" and true,
        /// nothing at all gives false.
        /// </summary>
        public bool WriteCompanyInfo_2(GetCompanyBusinessCardQueryResultSetDataContract resp, HtmlTextWriter writer)
        {
            bool returnValue = false;
            bool hasToAddBreak = false;

            if(WriteCompanyInability(resp, writer))
            {
                returnValue = true;
            }

            WriteCompanyCountry_2(resp, writer);
            // Tests Country for null, the same guard WriteCompanyCountry_2 uses, so the spacing
            // only ever follows a written span.
            if (resp.Country != null)
            {
                writer.Write("&nbsp;&nbsp;");
                returnValue = true;
                hasToAddBreak = true;
            }
            else
            {
                hasToAddBreak = false;
            }

            WriteCompanyCategory(resp, writer);
            if(resp.Category != null)
            {
                if (hasToAddBreak)
                {
                    writer.Write("<br />");
                }
                returnValue = true;
                hasToAddBreak = true;
            }else
            {
                hasToAddBreak = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Writes icons in the order service, habitual, favourite, then trust when requested; each
        /// flag icon appears only when its nullable flag is explicitly true.
        /// </summary>
        private void WriteCompanyIcons(GetCompanyBusinessCardQueryResultSetDataContract resp, HtmlTextWriter writer, bool writeFenlalioTrustImage = false)
        {
            if (resp.Service != null)
            {
                // The file name's number comes from the Service value's GetHashCode, which for an
                // int-backed enum is its integer value, e.g. 2 gives business_card_service2.png.
                writer.AddAttribute(HtmlTextWriterAttribute.Src, GenerateContentUrl("Images\\business_card_service" + resp.Service.GetHashCode() + ".png"));
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardIcon");
                // Simple and Universal get alt and title text from the sentences class; any other
                // service value gets the icon without them.
                if (resp.Service == Fenlalio.CommonLibrary.Services.Contracts.Common.ServiceEnumDataContract.Simple)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Alt, CommonLibrarySentences.BusinessCardsMessages.CompanyBusinessCardUniversalSubscriptionSupplier.Value);
                    writer.AddAttribute(HtmlTextWriterAttribute.Title, CommonLibrarySentences.BusinessCardsMessages.CompanyBusinessCardUniversalSubscriptionSupplier.Value);
                }
                else if (resp.Service.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ServiceEnumDataContract.Universal)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Alt, CommonLibrarySentences.BusinessCardsMessages.CompanyBusinessCardPremiumSubscriptionSupplier.Value);
                    writer.AddAttribute(HtmlTextWriterAttribute.Title, CommonLibrarySentences.BusinessCardsMessages.CompanyBusinessCardPremiumSubscriptionSupplier.Value);
                }

                writer.RenderBeginTag(HtmlTextWriterTag.Img);
                writer.RenderEndTag();
            }
            
            if (resp.Habitual != null)
            {
                if ((bool) resp.Habitual)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Src, GenerateContentUrl("Images\\business_card_habitual.png"));
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardIcon");
                    writer.AddAttribute(HtmlTextWriterAttribute.Alt, GetGlobalSentenceValue("CommonLibrarySentences.CommonMessages.Habitual", "Habitual"));
                    writer.AddAttribute(HtmlTextWriterAttribute.Title, GetGlobalSentenceValue("CommonLibrarySentences.CommonMessages.Habitual", "Habitual"));
                    writer.RenderBeginTag(HtmlTextWriterTag.Img);
                    writer.RenderEndTag();
                }
            }
            if (resp.Favourite != null)
            {
                if ((bool) resp.Favourite)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Src, GenerateContentUrl("Images\\business_card_favourite.png"));
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardIcon");
                    writer.AddAttribute(HtmlTextWriterAttribute.Alt, GetGlobalSentenceValue("CommonLibrarySentences.CommonMessages.Favourite", "Favourite"));
                    writer.AddAttribute(HtmlTextWriterAttribute.Title, GetGlobalSentenceValue("CommonLibrarySentences.CommonMessages.Favourite", "Favourite"));
                    writer.RenderBeginTag(HtmlTextWriterTag.Img);
                    writer.RenderEndTag();
                }
            }
            
            // The trust icon is added only when the caller asks, which the evaluation fragment
            // does and the standard card does not.
            if(writeFenlalioTrustImage)
            {
                if (resp.FenlalioTrust != null)
                {
                    if ((bool)resp.FenlalioTrust)
                    {
                        writer.AddAttribute(HtmlTextWriterAttribute.Src, GenerateContentUrl("Images\\fenlalio_trust_icon.png"));
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardIcon");
                        writer.AddAttribute(HtmlTextWriterAttribute.Alt, GetGlobalSentenceValue("Global.Widgets.FenlalioTrust", "Fenlalio Trust"));
                        writer.AddAttribute(HtmlTextWriterAttribute.Title, GetGlobalSentenceValue("Global.Widgets.FenlalioTrust", "Fenlalio Trust"));
                        writer.RenderBeginTag(HtmlTextWriterTag.Img);
                        writer.RenderEndTag();
                    }
                }
            }
        }

        private void WriteCompanyRecommentations(GetCompanyBusinessCardQueryResultSetDataContract resp, HtmlTextWriter writer)
        {
            // The recommendation count is HTML-encoded before writing.
            writer.Write(HttpUtility.HtmlEncode(resp.Recommendations));
        }

        /// <summary>
        /// Trust cell spanning two rows with the trust image. It becomes clickable only when a
        /// trust document id exists, calling DownloadFenlalioTrustDocument with that id as fileId.
        /// </summary>
        private void WriteFenlalioTrust(HtmlTextWriter writer, GetCompanyBusinessCardQueryResultSetDataContract resp)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardFenlalioTrustContentCell");
            writer.AddAttribute(HtmlTextWriterAttribute.Rowspan, "2");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.AddAttribute(HtmlTextWriterAttribute.Src, GenerateContentUrl("Images\\fenlalio_trust.png"));
            writer.AddAttribute(HtmlTextWriterAttribute.Alt, GetGlobalSentenceValue(CommonLibrarySentences.CommonMessages.FenlalioTrust.ScreenCode, "Fenlalio Trust"));
            writer.AddAttribute(HtmlTextWriterAttribute.Title, GetGlobalSentenceValue(CommonLibrarySentences.CommonMessages.FenlalioTrust.ScreenCode, "Fenlalio Trust"));

            if (resp.FenlalioTrustDocumentId.HasValue)
            {
                string url = MVCHelper.CreateUrl(modelKey: null, areaName: this.AreaName, controllerName: this.ControllerName, actionName: "DownloadFenlalioTrustDocument",
                    args: new MVCViewArgumentCollection()
                {
                    new MVCViewArgument() {
                        Name = "fileId",
                        Value = new LongValueWrapper(resp.FenlalioTrustDocumentId.Value),
                    },
                });

                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, string.Format("javascript:getAction({0})", url));
            }
            writer.RenderBeginTag(HtmlTextWriterTag.Img);
            writer.RenderEndTag();
            writer.RenderEndTag();
        }

        private void WriteCompanyVAT(GetCompanyBusinessCardQueryResultSetDataContract resp, HtmlTextWriter writer)
        {
            // The fallback label already ends with a space and the format adds another, so the
            // default output reads "Fiscal Id:  X" with two spaces; VAT is HTML-encoded.
            writer.Write(string.Format("{0} {1}", GetGlobalSentenceValue("CommonLibrary.Businesscards.BusinessCardsMessages.FiscalId", "Fiscal Id: "), HttpUtility.HtmlEncode(resp.VAT)));
        }

        private void WriteCompanyVAT_2(GetCompanyBusinessCardQueryResultSetDataContract resp, HtmlTextWriter writer)
        {
            // Same text as WriteCompanyVAT, wrapped in a BusinessCardText span.
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardText");
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            writer.Write(string.Format("{0} {1}", GetGlobalSentenceValue("CommonLibrary.Businesscards.BusinessCardsMessages.FiscalId", "Fiscal Id: "), HttpUtility.HtmlEncode(resp.VAT)));
            writer.RenderEndTag();
        }

        private void WriteCompanyDNUS(GetCompanyBusinessCardQueryResultSetDataContract resp, HtmlTextWriter writer)
        {
            // Writes nothing for an empty DUNS, so callers may call it without checking first.
            if (!string.IsNullOrEmpty(resp.DUNS))
            {
                writer.Write(string.Format("{0} {1}", GetGlobalSentenceValue("CommonLibrary.Businesscards.BusinessCardsMessages.DUNS", "NU: "), HttpUtility.HtmlEncode(resp.DUNS)));
            }
        }

        private void WriteCompanyPhoneNumber(GetCompanyBusinessCardQueryResultSetDataContract resp, HtmlTextWriter writer)
        {
            // The phone number is shown under the translated "SMS" label.
            writer.Write(string.Format("{0} {1}", GetGlobalSentenceValue("CommonLibrary.Businesscards.BusinessCardsMessages.SMS", "SMS: "), HttpUtility.HtmlEncode(resp.PhoneNumber)));
        }

        private void WriteCompanyFaxNumber(GetCompanyBusinessCardQueryResultSetDataContract resp, HtmlTextWriter writer)
        {
            // Fax number after its translated label, HTML-encoded.
            writer.Write(string.Format("{0} {1}", GetGlobalSentenceValue("CommonLibrary.Businesscards.BusinessCardsMessages.Fax", "Fax: "), HttpUtility.HtmlEncode(resp.FaxNumber)));
        }

        private void WriteCompanyEmailAddress(GetCompanyBusinessCardQueryResultSetDataContract resp, HtmlTextWriter writer)
        {
            // E-mail address after its translated label, HTML-encoded.
            writer.Write(string.Format("{0} {1}", GetGlobalSentenceValue("CommonLibrary.Businesscards.BusinessCardsMessages.Email", "E-mail: "), HttpUtility.HtmlEncode(resp.EmailAddress)));
        }

        /// <summary>
        /// Writes the non-compliance notice with a link to its details and returns true only when
        /// it was written. It needs resp non-null, Inability true and InabilityId set, and the
        /// company must be a supplier or a group; then the viewer's company setting
        /// ShowAllNonCompliancesValue equal to "true", the viewer being that company, or the
        /// general configuration "TurnAllNonCompliancesAvailable" converting to true makes it
        /// visible.
        /// </summary>
        private bool WriteCompanyInability(GetCompanyBusinessCardQueryResultSetDataContract resp, HtmlTextWriter writer)
        {
            if (resp != null)
            {
                if (resp.Inability)
                {
                    if (resp.InabilityId != null)
                    {
                        bool turnResourceAvailable = false;

                        if ((resp.IsSupplier != null && resp.IsSupplier.Value == true)  || (resp.IsGroup != null && resp.IsGroup.Value == true))
                        {
                            // The setting is compared as the exact string "true", so "True" does
                            // not match; a company always sees its own notice. The cache is keyed
                            // by the viewer's company code, not the card's.
                            if (CompanySessionResourceCacheManager.Instance.Get(this.CurrentUserContext.GetCompanyCode()).ShowAllNonCompliancesValue == "true" || this.CurrentUserContext.GetCompanyCode() == resp.Code)
                            {
                                turnResourceAvailable = true;
                            }
                            else
                            {
                                // Reached only when neither shortcut applies, so this costs one
                                // directory-service call for each notice that gets this far.
                                using (var service = new AlneDex.Services.Community.Contracts.Directory.DirectoryServiceClient())
                                {
                                    var request = new AlneDex.Services.Community.Contracts.Directory.GetGeneralConfigurationValueByDescriptionRequestMessage(this.CurrentUserContext);

                                    request.Description = "TurnAllNonCompliancesAvailable";
                                    
                                    AlneDex.Services.Community.Contracts.Directory.GetGeneralConfigurationValueByDescriptionResponseMessage response = service.GetGeneralConfigurationValueByDescription(request);

                                    if (response != null)
                                    {
                                        // Convert.ToBoolean turns the configuration value into the
                                        // flag; a null response leaves it false and the notice
                                        // hidden.
                                        turnResourceAvailable = Convert.ToBoolean(response.Value);
                                    }
                                }
                            }
                        }

                        if (turnResourceAvailable)
                        {
                            writer.AddAttribute(HtmlTextWriterAttribute.Class, "BusinessCardInability");
                            writer.RenderBeginTag(HtmlTextWriterTag.Div);
                            writer.Write(CommonLibrarySentences.BusinessCardsMessages.DisqualifiedSupplier.Value);
                            writer.Write("&nbsp;");
                            writer.AddAttribute(HtmlTextWriterAttribute.Class, "Pointer");
                            // The link's onclick opens the non-compliance review modal for
                            // InabilityId, cast to long for NonComplianceDetailOnClickScript.
                            writer.AddAttribute("onclick", NonComplianceDetailOnClickScript((long)resp.InabilityId));
                            writer.RenderBeginTag(HtmlTextWriterTag.A);
                            writer.Write(CommonLibrarySentences.BusinessCardsMessages.DisqualifiedSupplierReason.Value);
                            writer.RenderEndTag();
                            writer.RenderEndTag();

                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Same trigger pattern as CompanyDetailOnClickScript but 800×600 and pointing at the
        /// CompanyFeedbackReview view; string.Format writes the bool as "True", e.g. id 42 gives
        /// "?Id=42&amp;IsSupportView=True".
        /// </summary>
        private string NonComplianceDetailOnClickScript(long id)
        {
            var rnd = new Random();
            MVCViewElementOpenNewModalSupportViewTrigger trigger = new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                Url = GetScreenLink("Community.Directory.CompanyFeedbackReview", "View") + string.Format("?Id={0}&IsSupportView={1}", id, true),
                DialogHeight = 600,
                DialogWidth = 800,
                ModalDialogId = "NonComplianceWindow_" + rnd.Next(),
                IframeScrollBar = true,
                ScrollBar = false,
                WrapWithScriptTags = false,
                ShowTitle = true,
                ModalClose = true
            };
            var sb = new StringBuilder();
            using (var w = new StringWriter(sb))
            {
                using (HtmlTextWriter htw = new HtmlTextWriter(w))
                {
                    trigger.RenderWithModelKey(null, htw);
                }
            }

            return sb.ToString();
        }
    }
}
