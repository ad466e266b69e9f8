/*
 * Builds, on demand, part of the view-element tree for the company business cards page: three
 * status icons for a card's extra cell, and a second card row whose cell holds an inability block
 * and a category span. Each Initialize method creates its element only while the backing field is
 * null, so repeated calls do nothing and a child is not added twice. A parent assigns its own
 * field before calling its child initializers, because each child reads that field as its
 * ParentElement. It then adds each child field to its collection in display order. Visibility
 * rules are delegates over Model, so they read the card's state when evaluated rather than when
 * the element is created.
 */
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Businesscards;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers.Generated
{
	/// <summary>
	/// Contains the logic for the [CompanyBusinessCards] controller
	/// </summary>
	public abstract partial class CompanyBusinessCardsControllerGenerated : AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CompanyBusinessCardsModel>
	{
		#region [imgexPremiumCompanyIcon] Methods
		/// <summary>
		/// Initializes the [imgexPremiumCompanyIcon]
		/// </summary>
		public virtual void InitializeexPremiumCompanyIconElement()
		{
			// ParentElement takes whatever _tblCardsTableTrCardTdExtra holds at this moment, so
			// the extra cell needs to exist before this method is called; the same holds for the
			// other two icons.
			if(_imgexPremiumCompanyIcon == null) {
				// Visible only for Standard cards whose Service is set and equals Simple. Unlike
				// IsVisible, Source is computed right away from Service's hash code, so
				// Service.Value is read when the element is created. For a Service whose hash code
				// is 2, the URL would name Images\business_card_service2.png.
				_imgexPremiumCompanyIcon = new MVCViewImage()
				{
					Controller = this,
					Id = "imgexPremiumCompanyIcon",
					CssClass = "BusinessCardIcon",
					IsVisible = new DelegateValueWrapper<bool?>(delegate { return Model.Card.Value.Service.HasValue && Model.Card.Value.Service.Value == ServiceEnumDataContract.Simple && Model.CardType.Value == CardTypeDataContract.Standard; })
					,
					Alt = CommonLibrarySentences.BusinessCardsMessages.CompanyBusinessCardPremiumSubscriptionSupplier.DefaultValue,
					ParentElement = _tblCardsTableTrCardTdExtra,
					Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\business_card_service" + Model.Card.Value.Service.Value.GetHashCode() + ".png")),
					Title = CommonLibrarySentences.BusinessCardsMessages.CompanyBusinessCardPremiumSubscriptionSupplier.DefaultValue
				}
				;
			}
		}
		#endregion
		#region [imgexHabitualCompanyIcon] Methods
		/// <summary>
		/// Initializes the [imgexHabitualCompanyIcon]
		/// </summary>
		public virtual void InitializeexHabitualCompanyIconElement()
		{
			if(_imgexHabitualCompanyIcon == null) {
				// Visible only for Standard cards whose Habitual flag is present and true;
				// Habitual.Value.Value unwraps to the bool each time visibility is evaluated.
				_imgexHabitualCompanyIcon = new MVCViewImage()
				{
					Controller = this,
					Id = "imgexHabitualCompanyIcon",
					CssClass = "BusinessCardIcon",
					IsVisible = new DelegateValueWrapper<bool?>(delegate { return Model.CardType.Value == CardTypeDataContract.Standard && Model.Card.Value.Habitual.HasValue && Model.Card.Value.Habitual.Value.Value; })
					,
					Alt = CommonLibrarySentences.CommonMessages.Habitual.DefaultValue,
					ParentElement = _tblCardsTableTrCardTdExtra,
					Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\business_card_habitual.png")),
					Title = CommonLibrarySentences.CommonMessages.Habitual.DefaultValue
				}
				;
			}
		}
		#endregion
		#region [imgexFavouriteCompanyIcon] Methods
		/// <summary>
		/// Initializes the [imgexFavouriteCompanyIcon]
		/// </summary>
		public virtual void InitializeexFavouriteCompanyIconElement()
		{
			// The comparison ignores case, so "true" and "TRUE" also show the icon, while null or
			// any other text hides it.
			if(_imgexFavouriteCompanyIcon == null) {
				// As with the habitual icon, only a Favourite value of true makes the icon visible;
				// the flag is held as text ("True").
				_imgexFavouriteCompanyIcon = new MVCViewImage()
				{
					Controller = this,
					Id = "imgexFavouriteCompanyIcon",
					CssClass = "BusinessCardIcon",
					IsVisible = new DelegateValueWrapper<bool?>(delegate { return Model.CardType.Value == CardTypeDataContract.Standard && string.Equals(Model.Card.Value.Favourite.Value, bool.TrueString, System.StringComparison.OrdinalIgnoreCase); })
					,
					Alt = CommonLibrarySentences.CommonMessages.Favourite.DefaultValue,
					ParentElement = _tblCardsTableTrCardTdExtra,
					Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\business_card_favourite.png")),
					Title = CommonLibrarySentences.CommonMessages.Favourite.DefaultValue
				}
				;
			}
		}
		#endregion
		#region [CardsTable_Card2] Methods
		/// <summary>
		/// Initializes the [CardsTable_Card2]
		/// </summary>
		public virtual void InitializeCardsTableCard2Element()
		{
			if(_tblCardsTableTrCard2 == null) {
				// The row is assigned before its cell is built because
				// InitializeCardsTableCard2Card2Element sets the cell's ParentElement from
				// _tblCardsTableTrCard2.
				_tblCardsTableTrCard2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblCardsTable_trCard2",
					ParentElement = _tblCardsTable
				}
				;
				_tblCardsTableTrCard2.Cells = new MVCViewTableCellCollection();
				// The initializer must run before Add; reversing these two lines would pass the
				// still-null field to Add.
				InitializeCardsTableCard2Card2Element();
				_tblCardsTableTrCard2.Cells.Add(_tblCardsTableTrCard2TdCard2);
			}
		}
		#endregion
		#region [CardsTable_Card2_Card2] Methods
		/// <summary>
		/// Initializes the [CardsTable_Card2_Card2]
		/// </summary>
		public virtual void InitializeCardsTableCard2Card2Element()
		{
			if(_tblCardsTableTrCard2TdCard2 == null) {
				_tblCardsTableTrCard2TdCard2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblCardsTable_trCard2_tdCard2",
					ParentElement = _tblCardsTableTrCard2
				}
				;
				// Children appear in the order they are added: the inability block first, then the
				// category span.
				_tblCardsTableTrCard2TdCard2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBusinessCardInability2Element();
				_tblCardsTableTrCard2TdCard2.ChildElements.Add(_divBusinessCardInability2);
				InitializeBusinessCardCategory2Element();
				_tblCardsTableTrCard2TdCard2.ChildElements.Add(_spnBusinessCardCategory2);
			}
		}
		#endregion
		#region [divBusinessCardInability2] Methods
		/// <summary>
		/// Initializes the [divBusinessCardInability2]
		/// </summary>
		public virtual void InitializeBusinessCardInability2Element()
		{
			if(_divBusinessCardInability2 == null) {
				// Shown only for RequestViewBusinessCard cards whose ShouldDisplayInability flag
				// is present and true; for a Standard card the block stays hidden even when the
				// flag is set.
				_divBusinessCardInability2 = new MVCViewDiv()
				{
					Controller = this,
					Id = "divBusinessCardInability2",
					CssClass = "BusinessCardInability",
					IsVisible = new DelegateValueWrapper<bool?>(delegate { return Model.Card.Value.ShouldDisplayInability.HasValue && Model.Card.Value.ShouldDisplayInability.Value.Value == true && Model.CardType.Value == CardTypeDataContract.RequestViewBusinessCard; })
					,
					ParentElement = _tblCardsTableTrCard2TdCard2
				}
				;
				// Children are added in display order: the label, a span holding one space, the
				// link, then the break element.
				_divBusinessCardInability2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSupplierInabilityLbl2Element();
				_divBusinessCardInability2.ChildElements.Add(_lblSupplierInabilityLbl2);
				InitializeSupplierInabilityEmptySpn2Element();
				_divBusinessCardInability2.ChildElements.Add(_spnSupplierInabilityEmptySpn2);
				InitializeInabilityLink2Element();
				_divBusinessCardInability2.ChildElements.Add(_lnkInabilityLink2);
				InitializeBusinessCardInability2br2Element();
				_divBusinessCardInability2.ChildElements.Add(_divBusinessCardInability2Brkbr2);
			}
		}
		#endregion
		#region [SupplierInabilityLbl2] Methods
		/// <summary>
		/// Initializes the [SupplierInabilityLbl2]
		/// </summary>
		public virtual void InitializeSupplierInabilityLbl2Element()
		{
			if(_lblSupplierInabilityLbl2 == null) {
				// Text, Title and HelpText all share one fixed phrase.
				_lblSupplierInabilityLbl2 = new MVCViewLabel("CommonLibrary.Businesscards.CompanyBusinessCards.lblSupplierInabilityLbl2")
				{
					Controller = this,
					Id = "lblSupplierInabilityLbl2",
					ParentElement = _divBusinessCardInability2,
					HelpText = new StringValueWrapper("Supplier Inability"),
					Title = new StringValueWrapper("Supplier Inability"),
					Text = new StringValueWrapper("Supplier Inability")
				}
				;
				// Adding Translation Attributes to the [lblSupplierInabilityLbl2] Element
				if(_lblSupplierInabilityLbl2.Text is StringFormatValueWrapper)
				{
					// Each format value becomes an entry with an empty TranslationContext and its
					// own text, or an empty string when the value has none. For example, two
					// values with the second missing give two entries, the second with empty
					// TranslationText.
					var sentenceValues = new List<object>();
					var stringFormatValues = _lblSupplierInabilityLbl2.Text as StringFormatValueWrapper;
					foreach (var value in stringFormatValues.Values)
					{
						sentenceValues.Add(new 
						{
							TranslationContext = string.Empty, TranslationText = value.HasValue ? value.Value : string.Empty
						});
					}
					// The list is serialized into data-sentencevalues; when Text is not a
					// StringFormatValueWrapper, no attribute is written.
					_lblSupplierInabilityLbl2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		#endregion
		#region [SupplierInabilityEmptySpn2] Methods
		/// <summary>
		/// Initializes the [SupplierInabilityEmptySpn2]
		/// </summary>
		public virtual void InitializeSupplierInabilityEmptySpn2Element()
		{
			if(_spnSupplierInabilityEmptySpn2 == null) {
				// This goes through the same translation step as the label; here all three texts
				// are a single space.
				_spnSupplierInabilityEmptySpn2 = new MVCViewSpan("CommonLibrary.Businesscards.CompanyBusinessCards.spnSupplierInabilityEmptySpn2")
				{
					Controller = this,
					Id = "spnSupplierInabilityEmptySpn2",
					ParentElement = _divBusinessCardInability2,
					HelpText = new StringValueWrapper(" "),
					Title = new StringValueWrapper(" "),
					Text = new StringValueWrapper(" ")
				}
				;
				// Adding Translation Attributes to the [spnSupplierInabilityEmptySpn2] Element
				if(_spnSupplierInabilityEmptySpn2.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatValues = _spnSupplierInabilityEmptySpn2.Text as StringFormatValueWrapper;
					foreach (var value in stringFormatValues.Values)
					{
						sentenceValues.Add(new 
						{
							TranslationContext = string.Empty, TranslationText = value.HasValue ? value.Value : string.Empty
						});
					}
					_spnSupplierInabilityEmptySpn2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		#endregion
		#region [InabilityLink2] Methods
		/// <summary>
		/// Initializes the [InabilityLink2]
		/// </summary>
		public virtual void InitializeInabilityLink2Element()
		{
			if(_lnkInabilityLink2 == null) {
				// Text is a sentence default, so the translation block below writes an attribute
				// only if that value is a StringFormatValueWrapper.
				_lnkInabilityLink2 = new MVCViewLink("CommonLibrary.Businesscards.CompanyBusinessCards.lnkInabilityLink2")
				{
					Controller = this,
					Id = "lnkInabilityLink2",
					CssClass = "Pointer",
					ParentElement = _divBusinessCardInability2,
					Text = CommonLibrarySentences.BusinessCardsMessages.DisqualifiedSupplierReason.DefaultValue,
					OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
					{
					 // This yields false on every evaluation.
					 return false;
					})
				}
				;
				// Adding Translation Attributes to the [lnkInabilityLink2] Element
				if(_lnkInabilityLink2.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatValues = _lnkInabilityLink2.Text as StringFormatValueWrapper;
					foreach (var value in stringFormatValues.Values)
					{
						sentenceValues.Add(new 
						{
							TranslationContext = string.Empty, TranslationText = value.HasValue ? value.Value : string.Empty
						});
					}
					_lnkInabilityLink2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The click trigger opens the Directory area's CompanyFeedbackReview View action
				// in an 800 by 600 modal dialog with id CompanyFeedbackReview. EscClose is off
				// while ModalClose and ShowTitle are on, and only the inner frame gets a scroll
				// bar.
				_lnkInabilityLink2.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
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
					Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument
						{
							// id carries the card's InabilityId as read when the trigger is built;
							// isSupportView is fixed to true.
							Name = "id", 
							Value = Model.Card.Value.InabilityId
						}
						, 
						new MVCViewArgument
						{
							Name = "isSupportView", 
							Value = new BooleanValueWrapper(true)
						}
					}
					)
					
				});
				// The "Controller.Action" key matches the trigger's ControllerName and ActionName,
				// and the link element is handed to the base class together with it.
				base.GetServiceActionConfiguration(new[] { "CompanyFeedbackReview.View" }, _lnkInabilityLink2);
			}
		}
		#endregion
	}
}
