/*
 * Builds, on first use, a tree of view elements for a business-card page: a label shown for a
 * rejected membership, a company rating block, a trust-logo cell and an extra-info cell. Each
 * Initialize method creates its element only while the backing field is still null, so repeated
 * calls return to the same instance. Container initializers assign their own field first, then
 * call each child's initializer and append the child, so every child's ParentElement points at the
 * container that was just created. Visibility and values come from Model, partly through lambdas
 * that read Model when invoked and partly through values read once at construction.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Mvc;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;

using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers.Generated
{
    public abstract partial class CompanyBusinessCardsControllerGenerated : AlneDexMVCControllerBase<CompanyBusinessCardsModel>
    {

		/// <summary>
		/// Provides an element which is displayed if the business card is a rejected membership..
		///
		/// </summary>
        public virtual void InitializeMembershipRejectTextElement()
        {
			// Lazy guard: a second call leaves the existing label, its text and its attributes
			// untouched.
			if(_lblMembershipRejectText == null)
			{		
				_lblMembershipRejectText = new MVCViewLabel()
				{
					Controller = this,
					Id = "lblMembershipRejectText",
					CssClass = "PaddingLeft5 TextRules6 TextBold",
					ParentElement = _divRejectedDiv
				};
				_lblMembershipRejectText.Text = CommonLibrarySentences.BusinessCardsMessages.MembershipStatusRejected.DefaultValue;
		
         				
				// Initialize sentence values
				if (_lblMembershipRejectText.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var text = _lblMembershipRejectText.Text as StringFormatValueWrapper;
					// Each placeholder becomes an object with an empty DataType and its value, or
					// an empty string when it has none; for values [5, none] the attribute holds
					// [{DataType:"",Value:5},{DataType:"",Value:""}].
					foreach(var value in text.Values)
					{               
						values.Add(new
						{
							DataType = string.Empty,
							Value = value.HasValue ? value.Value : string.Empty
						});
					}
					_lblMembershipRejectText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			}        
        }

		/// <summary>
		/// Generated view element.
		///
		/// </summary>
        public virtual void InitializeBusinessCardRatingElement()
        {
			if(_divBusinessCardRating == null)
			{		
				// The field is assigned before the children are built because the child
				// initializers read _divBusinessCardRating as their ParentElement.
				_divBusinessCardRating = new MVCViewDiv()
				{
					Controller = this,
					Id = "divBusinessCardRating",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.Card.Value.CompanyRating.HasValue && Equals((CardTypeDataContract?)Model.CardType.Value, CardTypeDataContract.Simple) ),
					ParentElement = _tblCardsTableTrCardTdCompanyData,
				};
				_divBusinessCardRating.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
			/// Initialize class divBusinessCardRating containers here.
			InitializeBusinessCardRatingCompanyStarsElement();
			_divBusinessCardRating.ChildElements.Add(_divBusinessCardRatingRmCompanyStars);
			InitializeBusinessCardRatingbr1Element();
			_divBusinessCardRating.ChildElements.Add(_divBusinessCardRatingBrkbr1);
		}
        }

		/// <summary>
		/// Generated view element.
		///
		/// </summary>
        public virtual void InitializeBusinessCardRatingCompanyStarsElement()
        {
			if(_divBusinessCardRatingRmCompanyStars == null)
			{		
				// The meter is display-only (IsEnabled false); ValueNode is a lambda, so it reads
				// the card's current rating rather than a copy taken here.
				_divBusinessCardRatingRmCompanyStars = new MVCViewRatingMeter()
				{
					Controller = this,
					Id = "divBusinessCardRating_rmCompanyStars",
					ValueNode = () => Model.Card.Value.CompanyRating,
					IsEnabled = false,
					Alt = CommonLibrarySentences.BusinessCardsMessages.RatingMeterDisabled.DefaultValue,
					ParentElement = _divBusinessCardRating,
				};
				_divBusinessCardRatingRmCompanyStars.Size = MVCViewRatingMeter.SizeEnum.LARGE;						
				
         				
				// The model's rating node is linked to this meter's Id only when a card exists and
				// its rating node is non-null and enabled; otherwise the node keeps whatever
				// NodeId it had.
				if (Model.Card.HasValue)
				{
					if (Model.Card.Value.CompanyRating != null && Model.Card.Value.CompanyRating.IsEnabled)
					{
						var nodeId = new MVCViewElementNodeIdentifier(Model.Card.Value.CompanyRating);
						nodeId.Name = "divBusinessCardRating_rmCompanyStars";
						Model.Card.Value.CompanyRating.NodeId = nodeId;
					}
				}
			}        
        }

		/// <summary>
		/// Generated view element.
		///
		/// </summary>
        public virtual void InitializeBusinessCardRatingbr1Element()
        {
			if(_divBusinessCardRatingBrkbr1 == null)
			{		
				_divBusinessCardRatingBrkbr1 = new MVCViewBreakline()
				{
					Controller = this,
					Id = "divBusinessCardRating_brkbr1",
					ParentElement = _divBusinessCardRating
				};
        				
			}        
        }

		/// <summary>
		/// Generated view element.
		///
		/// </summary>
        public virtual void InitializeCardsTableCardFenlalioTrustElement()
        {
			if(_tblCardsTableTrCardTdFenlalioTrust == null)
			{		
				_tblCardsTableTrCardTdFenlalioTrust = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblCardsTable_trCard_tdFenlalioTrust",
					CssClass = "BusinessCardFenlalioTrustContentCell",
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals((bool?)Model.Card.Value.FenlalioTrust.Value, true) && Equals((CardTypeDataContract?)Model.CardType.Value, CardTypeDataContract.Simple) ),
					ParentElement = _tblCardsTableTrCard,
				};
				_tblCardsTableTrCardTdFenlalioTrust.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
			/// Initialize class tblCardsTable_trCard_tdFenlalioTrust containers here.
			InitializeFenlalioTrustLogoElement();
			_tblCardsTableTrCardTdFenlalioTrust.ChildElements.Add(_imgFenlalioTrustLogo);
									
		}        
        }

		/// <summary>
		/// Generated view element.
		///
		/// </summary>
        public virtual void InitializeFenlalioTrustLogoElement()
        {
			if(_imgFenlalioTrustLogo == null)
			{		
				_imgFenlalioTrustLogo = new MVCViewImage()
				{
					Controller = this,
					Id = "imgFenlalioTrustLogo",
					Alt = CommonLibrarySentences.CommonMessages.FenlalioTrust.DefaultValue,
					ParentElement = _tblCardsTableTrCardTdFenlalioTrust,
					Source = new StringValueWrapper(GenerateContentUrl(@"Images\fenlalio_trust.png")),
					Title = CommonLibrarySentences.CommonMessages.FenlalioTrust.DefaultValue,
				};
				// Clicking the logo issues a full, non-Ajax GET to DownloadFenlalioTrustDocument
				// and blocks the form while it runs.
				_imgFenlalioTrustLogo.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "CompanyBusinessCards",
					ActionName = "DownloadFenlalioTrustDocument",
					UseAjax = false,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new[] {
		             new MVCViewArgument() 
		             { 
		               // The document id is read from Model once, when the image is first built,
		               // not when it is clicked.
		               Name = "fileId", 
		               Value = Model.Card.Value.FenlalioTrustDocumentId
		             },
		        	 })
				});
						
							// Passes the action key together with the logo to
							// GetServiceActionConfiguration after the trigger has been attached.
							GetServiceActionConfiguration(new List<string> { @"CompanyBusinessCards.DownloadFenlalioTrustDocument" }, _imgFenlalioTrustLogo);				
				}        
        }

		/// <summary>
		/// Generated view element.
		///
		/// </summary>
        public virtual void InitializeCardsTableCardExtraElement()
        {
			if(_tblCardsTableTrCardTdExtra == null)
			{		
				// This cell has no IsVisible setting; each of its children is appended in the
				// fixed order below, which is the order they hold in ChildElements.
				_tblCardsTableTrCardTdExtra = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblCardsTable_trCard_tdExtra",
					CssClass = "BusinessCardContentCell",
					ParentElement = _tblCardsTableTrCard
				};
				_tblCardsTableTrCardTdExtra.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
			/// Initialize class tblCardsTable_trCard_tdExtra containers here.
			InitializeCardsTableCardExtraRecommentationsElement();
			_tblCardsTableTrCardTdExtra.ChildElements.Add(_tblCardsTableTrCardTdExtraSpnRecommentations);
			InitializeRecommendationsAuxTextElement();
			_tblCardsTableTrCardTdExtra.ChildElements.Add(_spnRecommendationsAuxText);
			InitializeFiscalYearRevenueElement();
			_tblCardsTableTrCardTdExtra.ChildElements.Add(_spnFiscalYearRevenue);
			InitializeexUniversalCompanyIconElement();
			_tblCardsTableTrCardTdExtra.ChildElements.Add(_imgexUniversalCompanyIcon);
			InitializeexPremiumCompanyIconElement();
			_tblCardsTableTrCardTdExtra.ChildElements.Add(_imgexPremiumCompanyIcon);
			InitializeexHabitualCompanyIconElement();
			_tblCardsTableTrCardTdExtra.ChildElements.Add(_imgexHabitualCompanyIcon);
			InitializeexFavouriteCompanyIconElement();
			_tblCardsTableTrCardTdExtra.ChildElements.Add(_imgexFavouriteCompanyIcon);
		}
        }

    }
}
