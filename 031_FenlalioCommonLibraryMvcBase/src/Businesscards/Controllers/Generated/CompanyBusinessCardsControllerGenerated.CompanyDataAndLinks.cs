/*
 * Lazily builds the view elements for the company data part of a business card row: a fallback
 * logo image, the company data table cell, and inside it a name block holding an active-company
 * link, a deactivated-company link and a line break. Each Initialize method creates its element
 * only while the backing field is null, then stores it there so later calls reuse the same
 * instance. A parent initializer assigns its own field before calling its child initializers and
 * appends each child field to ChildElements, so children see a non-null ParentElement and render
 * in call order. Visibility is held in delegates read against Model when evaluated, so the active
 * and deactivated links switch on IsActive rather than being added conditionally.
 */
using CommonMessages = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers.Generated
{
    public abstract partial class CompanyBusinessCardsControllerGenerated : AlneDexMVCControllerBase<CompanyBusinessCardsModel>
    {
        #region Initialize Elements

        #region MVCViewImage _imgCompanydefaultlogoWall _(imgCompanydefaultlogoWall)_
        /// <summary>
        /// Shows the default wall logo only when the card has no LogoURL and its CardLocation
        /// equals CardLocationDataContract.Default; both checks run inside a delegate, so they
        /// reflect Model when visibility is evaluated. ParentElement reads
        /// _tblCardsTableTrCardTdCompanyLogo now, so it is null unless that cell was initialized
        /// first.
        /// </summary>
        public virtual void InitializeCompanydefaultlogoWallElement()
        {
            // The null guard makes repeated calls no-ops and keeps one shared instance.
            if (_imgCompanydefaultlogoWall == null)
            {
                var imgCompanydefaultlogoWall = new MVCViewImage(null)
                {
                    Controller  = this,
                    Id          = "imgCompanydefaultlogoWall",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.Card.Value.LogoURL.HasValue
                            && object.Equals(Model.CardLocation.Value, CardLocationDataContract.Default)),
                    Alt               = Model.Card.Value.CompanyName,
                    ParentElement    = _tblCardsTableTrCardTdCompanyLogo,
                    Source            = new StringValueWrapper(GenerateContentUrl("Images\\default_logo_wall.png")) 
                };
                // Assigned to the field before the style attribute is set, because the attribute
                // is added through the field.
                _imgCompanydefaultlogoWall = imgCompanydefaultlogoWall;
                // Caps the rendered logo at 78 by 60 pixels, scaling it down without stretching
                // smaller images.
                _imgCompanydefaultlogoWall.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("max-width: 78px; max-height: 60px;");
            }
        }
        #endregion
        #region MVCViewTableCell _tblCardsTableTrCardTdCompanyData _(tblCardsTableTrCardTdCompanyData)_
        public virtual void InitializeCardsTableCardCompanyDataElement()
        {
            if (_tblCardsTableTrCardTdCompanyData == null)
            {
                // The cell is stored in its field before any child initializer runs, because each
                // child reads _tblCardsTableTrCardTdCompanyData as its ParentElement at creation.
                _tblCardsTableTrCardTdCompanyData = new MVCViewTableCell(null) 
                { 
                    Controller     = this,
                    Id             = "tblCardsTable_trCard_tdCompanyData", 
                    CssClass    = "BusinessCardContentCell", 
                    ParentElement = _tblCardsTableTrCard,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    {
                    }
                };
                // Each initialize-then-add pair fixes the display order: name, inability, country
                // and category, VAT, DUNS, membership, rating. An add runs even when the child
                // field was already set elsewhere, appending that existing instance.
                InitializeBusinessCardameElement();
                _tblCardsTableTrCardTdCompanyData.ChildElements.Add(_divBusinessCardame);
                InitializeBusinessCardInabilityElement();
                _tblCardsTableTrCardTdCompanyData.ChildElements.Add(_divBusinessCardInability);
                InitializeBusinessCardCountryAndCategoryElement();
                _tblCardsTableTrCardTdCompanyData.ChildElements.Add(_divBusinessCardCountryAndCategory);
                InitializeBusinessCardVATElement();
                _tblCardsTableTrCardTdCompanyData.ChildElements.Add(_divBusinessCardVAT);
                InitializeDUNSElement();
                _tblCardsTableTrCardTdCompanyData.ChildElements.Add(_spnDUNS);
                InitializeBusinessCardMembershipElement();
                _tblCardsTableTrCardTdCompanyData.ChildElements.Add(_divBusinessCardMembership);
                InitializeBusinessCardRatingElement();
                _tblCardsTableTrCardTdCompanyData.ChildElements.Add(_divBusinessCardRating);
            }
        }
        #endregion

        #region MVCViewDiv _divBusinessCardame _(divBusinessCardame)_
        /// <summary>
        /// Called from the company data cell initializer. If called first on its own, ParentElement
        /// is taken from a still-null cell field.
        /// </summary>
        public virtual void InitializeBusinessCardameElement()
        {
            if (_divBusinessCardame == null)
            {
                // Stored before its children are built, so both links and the break line get this
                // div as their parent.
                _divBusinessCardame = new MVCViewDiv(null) 
                { 
                    Controller     = this, 
                    Id             = "divBusinessCardame", 
                    ParentElement = _tblCardsTableTrCardTdCompanyData,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    {
                    }
                };
                // Both links are always added. Their IsVisible delegates decide which one renders:
                // IsActive.Value equal to true shows this one, equal to false shows the
                // deactivated one.
                InitializeCompanyLinkElement();
                _divBusinessCardame.ChildElements.Add(_lnkCompanyLink);
                InitializeDeactivatedCompanyLinkElement();
                _divBusinessCardame.ChildElements.Add(_lnkDeactivatedCompanyLink);
                InitializeBusinessCardamebr1Element();
                _divBusinessCardame.ChildElements.Add(_divBusinessCardameBrkbr1);
            }
        }
        #endregion

        #region MVCViewLink _lnkCompanyLink _(lnkCompanyLink)_
        public virtual void InitializeCompanyLinkElement()
        {
            if (_lnkCompanyLink == null)
            {
                // No sentence code is passed, and Text is the company name wrapper taken directly
                // from the model.
                var lnkCompanyLink = new MVCViewLink(null)
                {
                    Controller     = this, 
                    Id             = "lnkCompanyLink", 
                    CssClass       = "BusinessCardCompanyName Pointer",
                    IsVisible      = new DelegateValueWrapper<bool?>(() => object.Equals(Model.Card.Value.IsActive.Value,true)),
                    ParentElement = _divBusinessCardame,
                    Text          = Model.Card.Value.CompanyName,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                
                _lnkCompanyLink = lnkCompanyLink;
                // Runs only when the company name wrapper is itself a StringFormatValueWrapper.
                // Each of its values becomes a pair with an empty key, and a value without
                // HasValue is written as an empty string.
                if (_lnkCompanyLink.Text is StringFormatValueWrapper)
                {
                    var elementValues = new List<Object>();
                    StringFormatValueWrapper swElement = _lnkCompanyLink.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> el in swElement.Values)
                    {
                        elementValues.Add(new { key = String.Empty, value = el.HasValue ? el.Value : String.Empty });
                    }
                    // The list is serialized into an HTML-attribute-encoded JSON string on
                    // data-sentencevalues.
                    _lnkCompanyLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(elementValues);
                }
                
                // Clicking redirects to ViewProfile in the CompanyProfiles area, passing the
                // company code plus the current page URL and name as prevCtxUrl and prevCtxLbl.
                _lnkCompanyLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger(){
                    Controller   = this, 
                    AreaName     = "CompanyProfiles",
                    ControllerName = "DynamicMyCompanyProfile",
                    ActionName =  "ViewProfile",
                    ReleaseName = "Directory",
                    Arguments   = new MVCViewArgumentCollection(
                        new MVCViewArgument(){Name = "companyCode", Value = Model.Card.Value.CompanyCode}, 
                        new MVCViewArgument(){Name = "prevCtxUrl", Value = Model.CurrentUrl}, 
                        new MVCViewArgument(){Name = "prevCtxLbl", Value = Model.CurrentPageName}
                        )});
                // Passes the action key matching the redirect target together with this link.
                GetServiceActionConfiguration(new string[] {
                    "DynamicMyCompanyProfile.ViewProfile"
                }, _lnkCompanyLink);
            }
        }
        #endregion
        #region MVCViewLink _lnkDeactivatedCompanyLink _(lnkDeactivatedCompanyLink)_
        /// <summary>
        /// Mirrors the active link, but is visible only when IsActive.Value equals false, and its
        /// text appends a suffix to the name.
        /// </summary>
        public virtual void InitializeDeactivatedCompanyLinkElement()
        {
            if (_lnkDeactivatedCompanyLink == null)
            {
                // One empty wrapper instance is shared by HelpText and Title.
                var defaultString = new StringValueWrapper("");
                // Unlike the active link, this one is given a sentence code, which matches the
                // screen code prefix used by the view.
                var lnkDeactivatedCompanyLink = new MVCViewLink("CommonLibrary.Businesscards.CompanyBusinessCards.lnkDeactivatedCompanyLink")
                {
                    Controller     = this, 
                    Id             = "lnkDeactivatedCompanyLink", 
                    CssClass       = "BusinessCardCompanyName Pointer",
                    IsVisible      = new DelegateValueWrapper<bool?>(() => object.Equals(Model.Card.Value.IsActive.Value,false)),
                    ParentElement = _divBusinessCardame,
                    HelpText       = defaultString, 
                    Title          = defaultString,
                    Text          = new StringFormatValueWrapper() { 
                        FormatString = new StringValueWrapper("{0} {1}"), 
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { Model.Card.Value.CompanyName, CommonMessages.CompanyDeactivationSufixName.DefaultValue }) 
                    },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                
                // The format "{0} {1}" joins the company name and the suffix default value with a
                // space. For example, "Acme" with a suffix "(deactivated)" gives "Acme
                // (deactivated)".
                _lnkDeactivatedCompanyLink = lnkDeactivatedCompanyLink;
                // Always true here, because Text was just set to a StringFormatValueWrapper, so
                // the attribute is always written.
                if (_lnkDeactivatedCompanyLink.Text is StringFormatValueWrapper)
                {
                    // Built separately rather than from Text.Values. The name is written as its
                    // value or an empty string, and the suffix goes through a
                    // TranslatorValueWrapper with the sentence screen code, the backend common
                    // library scope and its default value. The attribute can therefore carry a
                    // translated suffix while Text holds the default one.
                    var elementValues = new List<Object>()
                {
                    new { key = String.Empty, value = Model.Card.Value.CompanyName.HasValue ? Model.Card.Value.CompanyName.Value.ToString() : String.Empty },
                        new { key = String.Empty, value = 
                            new TranslatorValueWrapper() 
                            {
                                ScreenCode = CommonMessages.CompanyDeactivationSufixName.ScreenCode,
                                ScopeCode = SentenceTypeDataContract.BACKEND_COMMONLIBBACK,
                                DefaultValue = CommonMessages.CompanyDeactivationSufixName.DefaultValue
                            }.Value
                        },
                };
                    // Same JSON encoding as the active link, so both links expose
                    // data-sentencevalues in one shape.
                    _lnkDeactivatedCompanyLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(elementValues);
                }
                // Same redirect and arguments as the active link, so both name variants open the
                // same profile page.
                _lnkDeactivatedCompanyLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger(){
                    Controller   = this, 
                    AreaName     = "CompanyProfiles",
                    ControllerName = "DynamicMyCompanyProfile",
                    ActionName =  "ViewProfile",
                    ReleaseName = "Directory",
                    Arguments   = new MVCViewArgumentCollection(
                        new MVCViewArgument(){Name = "companyCode", Value = Model.Card.Value.CompanyCode}, 
                        new MVCViewArgument(){Name = "prevCtxUrl", Value = Model.CurrentUrl}, 
                        new MVCViewArgument(){Name = "prevCtxLbl", Value = Model.CurrentPageName}
                        )});
                // Same action key as the active link, registered for this element.
                GetServiceActionConfiguration(new string[] {
                    "DynamicMyCompanyProfile.ViewProfile"
                }, _lnkDeactivatedCompanyLink);
            }
        }
        #endregion

        #region MVCViewBreakline _divBusinessCardameBrkbr1 _(divBusinessCardameBrkbr1)_
        /// <summary>
        /// Called last by the name block, so the break follows both links and ends the name line.
        /// </summary>
        public virtual void InitializeBusinessCardamebr1Element()
        {
            if (_divBusinessCardameBrkbr1 == null)
            {
                // ParentElement reads _divBusinessCardame, which is already set when reached
                // through the name block initializer.
                _divBusinessCardameBrkbr1 = new MVCViewBreakline(null) 
                { 
                    Controller     = this, 
                    Id             = "divBusinessCardame_brkbr1"
                    , ParentElement = _divBusinessCardame
                };
            }
        }
        #endregion
        #endregion
    }
}
