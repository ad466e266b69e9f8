/*
 * Builds, on first request, the part of a business card view that shows a supplier inability
 * notice with a link to a feedback review dialog, and a block for country and category. Each
 * Initialize method creates its element only while its field is null, so repeated calls reuse the
 * same instance. The two container methods create their div first, then call the child
 * initializers in a fixed order and append each child, so the child collection order follows the
 * call order. Visibility rules are lambdas over the controller's Model, read each time they are
 * evaluated, while texts and link arguments are read from the Model once, when the element is
 * created.
 */
#pragma warning disable 1591
namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers.Generated
{
    
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
    
    /// <summary>
    /// Strongly typed controller CompanyBusinessCardsControllerGenerated that inherits <seealso cref="AlneDexMVCControllerBase{Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CompanyBusinessCardsModel}"/>
    /// <para>
    /// CompanyBusinessCardsControllerGenerated
    /// </para>
    /// </summary>
    public abstract partial class CompanyBusinessCardsControllerGenerated : global::Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<global::Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CompanyBusinessCardsModel>
    {
        /// <summary>
        /// CompanyBusinessCardsControllerGenerated constructor
        /// </summary>
		protected CompanyBusinessCardsControllerGenerated() : base()
        {
        }
        
        #region Dictionary table

        /// <summary>
        /// Parent cell of both container divs; each div copies whatever this field holds at the
        /// moment the div is created, so it must be set before either container initializer runs.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblCardsTableTrCardTdCompanyData;

        /// <summary>
        /// Container for the label, spacer span, link and line break, in that order; its field must
        /// be assigned before the children are built because each child reads it as its parent.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divBusinessCardInability;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSupplierInabilityLbl;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSupplierInabilityEmptySpn;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkInabilityLink;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _divBusinessCardInabilityBrkbr1;

        /// <summary>
        /// Container for the country span, the country-and-division span, the category span and a
        /// line break.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divBusinessCardCountryAndCategory;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnCountry;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnCountryAndDivision;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnCategory;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _divBusinessCardCountryAndCategoryBrkbr1;

        #endregion
        
        #region Override properties

        /// <summary>
        /// AreaName
        /// </summary>
		public override string AreaName
        {
            // Fixed area used to address this controller; the inability link below targets a
            // different area.
            get {return "Businesscards";}
        }
        
        /// <summary>
        /// ControllerName
        /// </summary>
		public override string ControllerName
        {
            get {return "CompanyBusinessCards";}
        }
        #endregion
        
        #region _divBusinessCardInability InitializeBusinessCardInabilityElement

        /// <summary>
        /// Create _divBusinessCardInability Html Div
        /// </summary>
        public virtual void InitializeBusinessCardInabilityElement()
        {
            // The null guard makes the whole subtree a one-time build: a second call does nothing,
            // even if the Model has changed since.
            if (this._divBusinessCardInability == null)
            {
                // Created before any child so that the children's ParentElement assignments see
                // this div rather than null.
                this._divBusinessCardInability = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divBusinessCardInability",
                    CssClass = "BusinessCardInability",
                    IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.Card.Value.ShouldDisplayInability.HasValue && this.Model.Card.Value.ShouldDisplayInability.Value.Equals(true) && !this.Model.CardType.Value.Equals(CardTypeDataContract.RequestViewBusinessCard) && !this.Model.CardType.Value.Equals(CardTypeDataContract.RequestCompanyMembership)),
                    ParentElement = this._tblCardsTableTrCardTdCompanyData
                };
                
                // A fresh collection is assigned before any Add, so children are collected only in
                // the list built here.
                this._divBusinessCardInability.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                //SupplierInabilityLbl element initialization
                this.InitializeSupplierInabilityLblElement();
                // A child already created by an earlier direct call is not rebuilt, so it keeps
                // the parent it got then, possibly null, while still being added here.
                this._divBusinessCardInability.ChildElements.Add(this._lblSupplierInabilityLbl);
                
                //SupplierInabilityEmptySpn element initialization
                this.InitializeSupplierInabilityEmptySpnElement();
                this._divBusinessCardInability.ChildElements.Add(this._spnSupplierInabilityEmptySpn);
                
                //InabilityLink element initialization
                this.InitializeInabilityLinkElement();
                this._divBusinessCardInability.ChildElements.Add(this._lnkInabilityLink);
                
                //BusinessCardInability_brkbr1 element initialization
                this.InitializeBusinessCardInabilitybr1Element();
                this._divBusinessCardInability.ChildElements.Add(this._divBusinessCardInabilityBrkbr1);
            }
        }
        #endregion
        
        #region _lblSupplierInabilityLbl InitializeSupplierInabilityLblElement

        /// <summary>
        /// Create _lblSupplierInabilityLbl Html Label
        /// </summary>
        public virtual void InitializeSupplierInabilityLblElement()
        {
            // Same one-time guard as the other initializers; the label text is fixed at creation.
            if (this._lblSupplierInabilityLbl == null)
            {
                // One wrapper instance serves as help text, title and text, so all three show the
                // same string.
                var __initText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Supplier Inability");
				// Unlike the divs and the link, this label passes a dotted key to its constructor
				// instead of null.
				this._lblSupplierInabilityLbl = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Businesscards.CompanyBusinessCards.lblSupplierInabilityLbl")
                {
                    Controller = this,
                    Id = "lblSupplierInabilityLbl",
                    ParentElement = this._divBusinessCardInability,
                    HelpText = __initText,
                    Title = __initText,
                    Text = __initText
                };
                // Runs only when the text is a format wrapper; a plain string wrapper skips the
                // block and no data-sentencevalues attribute is written.
                if(this._lblSupplierInabilityLbl.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var __formatTranslationValues = new List<object>();
                    var __formatValueWrapper = this._lblSupplierInabilityLbl.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var item in __formatValueWrapper.Values)
                    {
                        // Each format value becomes an entry whose value is empty and whose
                        // sentenceValue is the item or an empty string when the item has none;
                        // values "A" and a missing one give two entries with sentenceValue "A" and
                        // "".
                        __formatTranslationValues.Add(new { value = "" , sentenceValue = item.HasValue ? item.Value : "" });
                    }
                    // The list is serialized through the helper into an HTML attribute, one entry
                    // per format value, in their original order.
                    this._lblSupplierInabilityLbl.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__formatTranslationValues);
            
                }
            }
        }
        #endregion
        
        #region _spnSupplierInabilityEmptySpn InitializeSupplierInabilityEmptySpnElement

        /// <summary>
        /// Create _spnSupplierInabilityEmptySpn Html Span
        /// </summary>
        public virtual void InitializeSupplierInabilityEmptySpnElement()
        {
            if (this._spnSupplierInabilityEmptySpn == null)
            {
                // A single space, placed between the label and the link in the child order, so the
                // two texts do not run together.
                var __initText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@" ");
				this._spnSupplierInabilityEmptySpn = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Businesscards.CompanyBusinessCards.spnSupplierInabilityEmptySpn")
                {
                    Controller = this,
                    Id = "spnSupplierInabilityEmptySpn",
                    ParentElement = this._divBusinessCardInability,
                    HelpText = __initText,
                    Title = __initText,
                    Text = __initText
                };
                // Same format-value handling as the label; with the plain space text the branch is
                // skipped.
                if(this._spnSupplierInabilityEmptySpn.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var __formatTranslationValues = new List<object>();
                    var __formatValueWrapper = this._spnSupplierInabilityEmptySpn.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var item in __formatValueWrapper.Values)
                    {
                        __formatTranslationValues.Add(new { value = "" , sentenceValue = item.HasValue ? item.Value : "" });
                    }
                    this._spnSupplierInabilityEmptySpn.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__formatTranslationValues);
            
                }
            }
        }
        #endregion
        
        #region _lnkInabilityLink InitializeInabilityLinkElement

        /// <summary>
        /// Create _lnkInabilityLink Html Link
        /// </summary>
        public virtual void InitializeInabilityLinkElement()
        {
            if (this._lnkInabilityLink == null)
            {
				// The link is built once, so the text, trigger and argument values set here stay
				// as they were at first initialization.
				this._lnkInabilityLink = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(null)
                {
                    // Text comes from a shared sentence's default value, so the attribute block
                    // below runs only if that value is a format wrapper; OpenInNewWindow is a
                    // delegate that always yields false.
                    Controller = this,
                    Id = "lnkInabilityLink",
                    CssClass = "Pointer",
                    ParentElement = this._divBusinessCardInability,
                    Text = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.DisqualifiedSupplierReason.DefaultValue,
                    OpenInNewWindow = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),
                };
                // Same conversion of format values to a data-sentencevalues attribute as the label
                // and span.
                if(this._lnkInabilityLink.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var __formatTranslationValues = new List<object>();
                    var __formatValueWrapper = this._lnkInabilityLink.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var item in __formatValueWrapper.Values)
                    {
                        __formatTranslationValues.Add(new { value = "" , sentenceValue = item.HasValue ? item.Value : "" });
                    }
                    this._lnkInabilityLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__formatTranslationValues);
            
                }
                // Adds a click trigger to the link's existing OnClick list rather than replacing
                // it, so triggers added elsewhere are kept.
                this._lnkInabilityLink
                .OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    // Opens the View action of the CompanyFeedbackReview controller in the
                    // Directory area inside an 800 by 600 dialog with a title; Esc does not close
                    // it, ModalClose is set, and only the inner frame scrolls.
                    ModalDialogId = "CompanyFeedbackReview",
                    DialogHeight = 600,
                    DialogWidth = 800,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Directory",
                    ControllerName = "CompanyFeedbackReview",
                    ActionName = "View",
                    Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(){
                    
                        // The id argument is the card's InabilityId read now, not through a
                        // lambda, so it reflects the Model at first initialization; isSupportView
                        // is always passed as true.
                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "id", Value = this.Model.Card.Value.InabilityId },
                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "isSupportView", Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper( true ) }
                    
                } 
                    
                });
                // Passes the dialog's action key together with the link to the controller's
                // service action configuration, after the trigger has been attached.
                this.GetServiceActionConfiguration(new string[]{"CompanyFeedbackReview.View"}, this._lnkInabilityLink);
            }
        }
        #endregion
        
        #region _divBusinessCardInabilityBrkbr1 InitializeBusinessCardInabilitybr1Element

        /// <summary>
        /// Create _divBusinessCardInabilityBrkbr1 Html Breakline
        /// </summary>
        public virtual void InitializeBusinessCardInabilitybr1Element()
        {
            // A plain line break ending the inability block; it has no visibility rule of its own.
            if (this._divBusinessCardInabilityBrkbr1 == null)
            {
                // Its Id uses an underscore form that differs from the field name, and the parent
                // is the inability div.
                this._divBusinessCardInabilityBrkbr1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "divBusinessCardInability_brkbr1",
                    ParentElement = this._divBusinessCardInability
                };
            }
        }
        #endregion
        
        #region _divBusinessCardCountryAndCategory InitializeBusinessCardCountryAndCategoryElement

        /// <summary>
        /// Create _divBusinessCardCountryAndCategory Html Div
        /// </summary>
        public virtual void InitializeBusinessCardCountryAndCategoryElement()
        {
            // One-time build like the inability container; the div must exist before its children
            // so they pick it up as parent.
            if (this._divBusinessCardCountryAndCategory == null)
            {
                this._divBusinessCardCountryAndCategory = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    // Hidden only for the RequestViewBusinessCard card type;
                    // RequestCompanyMembership, which hides the inability block, still shows this
                    // block.
                    Controller = this,
                    Id = "divBusinessCardCountryAndCategory",
                    IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !this.Model.CardType.Value.Equals(CardTypeDataContract.RequestViewBusinessCard)),
                    ParentElement = this._tblCardsTableTrCardTdCompanyData
                };
                
                // Children are appended in the order country, country and division, category, line
                // break.
                this._divBusinessCardCountryAndCategory.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                //Country element initialization
                this.InitializeCountryElement();
                // Same caveat as the inability children: a span created earlier by a direct call
                // keeps its earlier parent.
                this._divBusinessCardCountryAndCategory.ChildElements.Add(this._spnCountry);
                
                //CountryAndDivision element initialization
                this.InitializeCountryAndDivisionElement();
                this._divBusinessCardCountryAndCategory.ChildElements.Add(this._spnCountryAndDivision);
                
                //Category element initialization
                this.InitializeCategoryElement();
                this._divBusinessCardCountryAndCategory.ChildElements.Add(this._spnCategory);
                
                //BusinessCardCountryAndCategory_brkbr1 element initialization
                this.InitializeBusinessCardCountryAndCategorybr1Element();
                this._divBusinessCardCountryAndCategory.ChildElements.Add(this._divBusinessCardCountryAndCategoryBrkbr1);
            }
        }
        #endregion
        
        #region _spnCountry InitializeCountryElement

        /// <summary>
        /// Create _spnCountry Html Span
        /// </summary>
        public virtual void InitializeCountryElement()
        {
            // The country span is built once, so its text is taken from the Model only on the
            // first call.
            if (this._spnCountry == null)
            {
                // Passes null to the constructor, like the other spans and divs without a dotted
                // key.
                this._spnCountry = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnCountry",
                    CssClass = "BusinessCardText",
                    IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.Card.Value.CountryDescription.HasValue && !this.Model.Card.Value.CountryDivision.HasValue),
                    ParentElement = this._divBusinessCardCountryAndCategory,
                    Text = this.Model.Card.HasValue && this.Model.Card.Value.CountryDescription.HasValue ? this.Model.Card.Value.CountryDescription : null
                };
                // A null text fails the type test, so the attribute block is skipped when the card
                // has no description.
                if(this._spnCountry.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var __formatTranslationValues = new List<object>();
                    var __formatValueWrapper = this._spnCountry.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var item in __formatValueWrapper.Values)
                    {
                        // Same mapping as above: missing format values become empty sentenceValue
                        // entries, so the entry count always equals the value count.
                        __formatTranslationValues.Add(new { value = "" , sentenceValue = item.HasValue ? item.Value : "" });
                    }
                    this._spnCountry.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__formatTranslationValues);
            
                }
            }
        }
        #endregion
    }
    #pragma warning restore 1591
}
