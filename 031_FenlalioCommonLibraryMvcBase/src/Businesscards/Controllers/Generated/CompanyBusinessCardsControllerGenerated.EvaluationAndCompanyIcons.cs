/*
 * Builds, on first demand, part of the company business-card view's element tree: a line break, a
 * category span, and an evaluation table whose single row and cell hold a star rating meter and a
 * set of company icon images. Each Initialize method creates its element only while the backing
 * field is still null, sets Controller to this controller, and takes ParentElement from a field
 * that already exists. Parent initializers call their child initializers first and then add the
 * resulting fields to their collections, so the tree is built top-down in a fixed order.
 * Visibility tests are delegates read from the model later, while texts, image sources and node
 * identifiers are taken from the model when the element is created.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using System.Runtime.Caching;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers.Generated
{
    #region BASE CLASS
    public abstract partial class CompanyBusinessCardsControllerGenerated : AlneDexMVCControllerBase<CompanyBusinessCardsModel>
    {
        #region ELEMENTS
        /// <summary>
        /// The parent is read from _divBusinessCardInability2 at this moment, so if that field is
        /// still null the break line is created with no parent.
        /// </summary>
        public virtual void InitializeBusinessCardInability2br2Element()
        {
            if (this._divBusinessCardInability2Brkbr2 == null)
            {
                this._divBusinessCardInability2Brkbr2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline() { Controller = this, Id = "divBusinessCardInability2_brkbr2", ParentElement = this._divBusinessCardInability2 };
            }
        }
        public virtual void InitializeBusinessCardCategory2Element()
        {
            if (this._spnBusinessCardCategory2 == null)
            {
                // IsVisible and ValueNode are delegates, so they are re-read against the current
                // model whenever they are used. The span shows only when the card has a category
                // description and the card type is RequestCompanyMembership.
                this._spnBusinessCardCategory2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() { Controller = this, Id = "spnBusinessCardCategory2", ValueNode = () => this.Model.Card.Value.CategoryDescription, CssClass = "BusinessCardCategory", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (this.Model.Card.Value.CategoryDescription.HasValue) && this.Model.CardType.Value == CardTypeDataContract.RequestCompanyMembership), ParentElement = this._tblCardsTableTrCard2TdCard2 };
                // Text, unlike visibility, is fixed now. It is the category description wrapper
                // when both the card and the description have values, and otherwise null, which
                // leaves the span without text.
                this._spnBusinessCardCategory2.Text = (this.Model.Card.HasValue && this.Model.Card.Value.CategoryDescription.HasValue ? this.Model.Card.Value.CategoryDescription : (IValueWrapper<string>)null);
                // When the text is a format wrapper, its arguments are serialized into a
                // data-sentencevalues attribute so that the page carries them alongside the span.
                if (this._spnBusinessCardCategory2.Text is StringFormatValueWrapper)
                {
                    List<object> formatValues = new List<object>();
                    StringFormatValueWrapper textFormatValue = this._spnBusinessCardCategory2.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatValue in textFormatValue.Values)
                    {
                        // Each argument becomes an object with an empty Name and either its value
                        // or an empty string. For example, an argument "A" and an argument without
                        // a value give [{Name:"",Value:"A"},{Name:"",Value:""}].
                        formatValues.Add(new { Name = string.Empty, Value = (formatValue.HasValue ? formatValue.Value : string.Empty) });
                    }
                    this._spnBusinessCardCategory2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
                }
                // A node identifier is attached only when the card exists and its description
                // wrapper is non-null and enabled. The identifier links that model node back to
                // this element by name.
                if (this.Model.Card.HasValue && (!object.ReferenceEquals(this.Model.Card.Value.CategoryDescription, null) && this.Model.Card.Value.CategoryDescription.IsEnabled))
                {
                    MVCViewElementNodeIdentifier spnBusinessCardCategory2NodeId = new MVCViewElementNodeIdentifier(this.Model.Card.Value.CategoryDescription) { Name = "spnBusinessCardCategory2" };
                    this.Model.Card.Value.CategoryDescription.NodeId = spnBusinessCardCategory2NodeId;
                }
            }
        }
        public virtual void InitializeEvaluationTableElement()
        {
            if (this._tblEvaluationTable == null)
            {
                // The table hangs under _frmMain, so that form field should exist before this runs
                // if the table is to have a parent.
                this._tblEvaluationTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() { Controller = this, Id = "tblEvaluationTable", CssClass = "BusinessCardTable", ParentElement = this._frmMain };
                this._tblEvaluationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row must be initialized before it is added; otherwise the still-null field
                // would be put into the collection.
                InitializeEvaluationTableEvaluationElement();
                this._tblEvaluationTable.ChildElements.Add(this._tblEvaluationTableTrEvaluation);
                // Only the table is registered by key. The row, the cell and the inner elements
                // are reachable through the tree alone.
                this.AddViewElementInstance("EvaluationTable", this._tblEvaluationTable);
            }
        }
        public virtual void InitializeEvaluationTableEvaluationElement()
        {
            if (this._tblEvaluationTableTrEvaluation == null)
            {
                this._tblEvaluationTableTrEvaluation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "tblEvaluationTable_trEvaluation", ParentElement = this._tblEvaluationTable };
                this._tblEvaluationTableTrEvaluation.Cells = new MVCViewTableCellCollection();
                // The same order applies here: create the cell, then add it to the row's Cells
                // collection.
                InitializeEvaluationTableEvaluationEvaluationElement();
                this._tblEvaluationTableTrEvaluation.Cells.Add(this._tblEvaluationTableTrEvaluationTdEvaluation);
            }
        }
        public virtual void InitializeEvaluationTableEvaluationEvaluationElement()
        {
            if (this._tblEvaluationTableTrEvaluationTdEvaluation == null)
            {
                this._tblEvaluationTableTrEvaluationTdEvaluation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "tblEvaluationTable_trEvaluation_tdEvaluation", ParentElement = this._tblEvaluationTableTrEvaluation };
                this._tblEvaluationTableTrEvaluationTdEvaluation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are added in this order, which is also their order inside the cell:
                // stars, universal, premium, habitual, favourite and trust icons.
                InitializeEvaluationTableEvaluationEvaluationEvalCompanyStarsElement();
                this._tblEvaluationTableTrEvaluationTdEvaluation.ChildElements.Add(this._tblEvaluationTableTrEvaluationTdEvaluationRmEvalCompanyStars);
                InitializeUniversalCompanyIconsElement();
                this._tblEvaluationTableTrEvaluationTdEvaluation.ChildElements.Add(this._imgUniversalCompanyIcons);
                InitializePremiumCompanyIconsElement();
                this._tblEvaluationTableTrEvaluationTdEvaluation.ChildElements.Add(this._imgPremiumCompanyIcons);
                InitializeHabitualCompanyIconElement();
                this._tblEvaluationTableTrEvaluationTdEvaluation.ChildElements.Add(this._imgHabitualCompanyIcon);
                InitializeFavouriteCompanyIconElement();
                this._tblEvaluationTableTrEvaluationTdEvaluation.ChildElements.Add(this._imgFavouriteCompanyIcon);
                InitializeTrustCompanyIconsElement();
                this._tblEvaluationTableTrEvaluationTdEvaluation.ChildElements.Add(this._imgTrustCompanyIcons);
            }
        }
        public virtual void InitializeEvaluationTableEvaluationEvaluationEvalCompanyStarsElement()
        {
            if (this._tblEvaluationTableTrEvaluationTdEvaluationRmEvalCompanyStars == null)
            {
                // The meter only displays the card's CompanyRating, because IsEnabled is false. It
                // is drawn at LARGE size, and its Alt text is the default value of the
                // RatingMeterDisabled sentence.
                this._tblEvaluationTableTrEvaluationTdEvaluationRmEvalCompanyStars = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRatingMeter() { Controller = this, Id = "tblEvaluationTable_trEvaluation_tdEvaluation_rmEvalCompanyStars", ValueNode = () => this.Model.Card.Value.CompanyRating, IsEnabled = false, Alt = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.RatingMeterDisabled.DefaultValue, ParentElement = this._tblEvaluationTableTrEvaluationTdEvaluation, Size = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRatingMeter.SizeEnum.LARGE };
                // This follows the same rule as the category span. The identifier is set only when
                // the card exists and the rating wrapper is non-null and enabled.
                if (this.Model.Card.HasValue && (!object.ReferenceEquals(this.Model.Card.Value.CompanyRating, null) && this.Model.Card.Value.CompanyRating.IsEnabled))
                {
                    MVCViewElementNodeIdentifier tblEvaluationTable_trEvaluation_tdEvaluation_rmEvalCompanyStarsNodeId = new MVCViewElementNodeIdentifier(this.Model.Card.Value.CompanyRating) { Name = "tblEvaluationTable_trEvaluation_tdEvaluation_rmEvalCompanyStars" };
                    this.Model.Card.Value.CompanyRating.NodeId = tblEvaluationTable_trEvaluation_tdEvaluation_rmEvalCompanyStarsNodeId;
                }
            }
        }
        public virtual void InitializeUniversalCompanyIconsElement()
        {
            if (this._imgUniversalCompanyIcons == null)
            {
                // The icon is visible only when the card's service has a value equal to Universal,
                // and this is checked lazily. The Source path, by contrast, is built once at
                // creation: it appends the service value's GetHashCode to
                // Images\business_card_service, adds ".png", and passes the result through
                // GenerateContentUrl. This reads Card.Value and Service.Value directly, so both
                // must hold values when this runs. Title and Alt share one default sentence.
                this._imgUniversalCompanyIcons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage() { Controller = this, Id = "imgUniversalCompanyIcons", CssClass = "BusinessCardIcon", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.Card.Value.Service.HasValue && this.Model.Card.Value.Service.Value == ServiceEnumDataContract.Universal), Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl(@"Images\business_card_service" + this.Model.Card.Value.Service.Value.GetHashCode() + ".png")), Title = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.CompanyBusinessCardUniversalSubscriptionSupplier.DefaultValue, Alt = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.CompanyBusinessCardUniversalSubscriptionSupplier.DefaultValue, ParentElement = this._tblEvaluationTableTrEvaluationTdEvaluation };
            }
        }
        public virtual void InitializePremiumCompanyIconsElement()
        {
            if (this._imgPremiumCompanyIcons == null)
            {
                // This is built the same way as the universal icon. It differs only in its Id and
                // in using the premium subscription supplier sentence for Title and Alt.
                this._imgPremiumCompanyIcons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage() { Controller = this, Id = "imgPremiumCompanyIcons", CssClass = "BusinessCardIcon", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.Card.Value.Service.HasValue && this.Model.Card.Value.Service.Value == ServiceEnumDataContract.Universal), Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl(@"Images\business_card_service" + this.Model.Card.Value.Service.Value.GetHashCode() + ".png")), Title = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.CompanyBusinessCardPremiumSubscriptionSupplier.DefaultValue, Alt = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.CompanyBusinessCardPremiumSubscriptionSupplier.DefaultValue, ParentElement = this._tblEvaluationTableTrEvaluationTdEvaluation };
            }
        }
        #endregion
    }
    #endregion
}
