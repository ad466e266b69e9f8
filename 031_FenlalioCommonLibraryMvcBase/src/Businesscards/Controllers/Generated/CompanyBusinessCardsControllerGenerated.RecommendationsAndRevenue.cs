/*
 * Builds four view elements for the extra cell of a business card row: a recommendations span, its
 * label span, a fiscal-year revenue span and an icon image. Each Initialize method creates its
 * element only when its field is still null, and parents it to _tblCardsTableTrCardTdExtra, so
 * that field must be set first or the element gets a null parent. Visibility is a delegate checked
 * against Model.Card and Model.CardType whenever it is read. Text, source and sentence values are
 * read from the model once, at creation.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers.Generated
{
	public abstract partial class CompanyBusinessCardsControllerGenerated : AlneDexMVCControllerBase<CompanyBusinessCardsModel>
	{
		/// <summary>
		/// Shared parent cell for all four elements; it is read when each element is created, so
		/// assigning it later does not re-parent existing elements.
		/// </summary>
		protected MVCViewTableCell _tblCardsTableTrCardTdExtra;
		protected MVCViewSpan _tblCardsTableTrCardTdExtraSpnRecommentations;
		protected MVCViewSpan _spnRecommendationsAuxText;
		protected MVCViewSpan _spnFiscalYearRevenue;
		protected MVCViewImage _imgexUniversalCompanyIcon;
		
		public virtual void InitializeCardsTableCardExtraRecommentationsElement()
		{
			// The null guard makes repeated calls no-ops; clear the field to force a rebuild.
			if (_tblCardsTableTrCardTdExtraSpnRecommentations == null)
			{				
				
				
				_tblCardsTableTrCardTdExtraSpnRecommentations = new MVCViewSpan(null) { Controller = this, Id = "tblCardsTable_trCard_tdExtra_spnRecommentations", ValueNode = () => Model.Card.Value.Recommendations, CssClass = "BusinessRecommendations", IsVisible = new DelegateValueWrapper<bool?>(() => Model.Card.Value.Recommendations.HasValue && Model.CardType.Value == CardTypeDataContract.Standard), ParentElement = _tblCardsTableTrCardTdExtra };
				// Text is only the Recommendations wrapper when the card exists and the value is
				// set; otherwise it is null and the attribute step below is skipped.
				_tblCardsTableTrCardTdExtraSpnRecommentations.Text = (Model.Card.HasValue && Model.Card.Value.Recommendations.HasValue ? Model.Card.Value.Recommendations : null);
				
				// Whether this runs depends on the runtime type of the Recommendations wrapper.
				if (_tblCardsTableTrCardTdExtraSpnRecommentations.Text is StringFormatValueWrapper)
				{
					var senValuesList = new List<object>();
					StringFormatValueWrapper sfvw = _tblCardsTableTrCardTdExtraSpnRecommentations.Text as StringFormatValueWrapper;
					foreach ( var value in sfvw.Values)
					{
						// Every value gets an empty alias, and unset values become empty strings,
						// so the list keeps one entry per value: values "5" and unset give [{"",
						// "5"}, {"", ""}].
						senValuesList.Add(new
						{ 
							ValueAlias = string.Empty,
							Value = value.HasValue ? value.Value : string.Empty
						});
					}
					_tblCardsTableTrCardTdExtraSpnRecommentations.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(senValuesList);
				}
				// Only an enabled Recommendations value gets a node identifier, named after this
				// element's Id, which links the model node back to this span.
				if (Model.Card.HasValue && Model.Card.Value.Recommendations != null && Model.Card.Value.Recommendations.IsEnabled)
				{
					var tblCardsTable_trCard_tdExtra_spnRecommentations_identifier = new MVCViewElementNodeIdentifier(Model.Card.Value.Recommendations);
					tblCardsTable_trCard_tdExtra_spnRecommentations_identifier.Name = "tblCardsTable_trCard_tdExtra_spnRecommentations";
					Model.Card.Value.Recommendations.NodeId = tblCardsTable_trCard_tdExtra_spnRecommentations_identifier;
				}
			}
		}
		
		public virtual void InitializeRecommendationsAuxTextElement()
		{
			if (_spnRecommendationsAuxText == null)
			{				
				// One wrapper instance is shared by HelpText, Title and Text, so changing it
				// changes all three.
				var cachedDefaultValue = new StringValueWrapper("Recommendations"); 
				
				
				
				_spnRecommendationsAuxText = new MVCViewSpan("CommonLibrary.Businesscards.CompanyBusinessCards.spnRecommendationsAuxText") { Controller = this, Id = "spnRecommendationsAuxText", CssClass = "BusinessCardText", IsVisible = new DelegateValueWrapper<bool?>(() => Model.Card.Value.Recommendations.HasValue && Model.CardType.Value == CardTypeDataContract.Standard), ParentElement = _tblCardsTableTrCardTdExtra, HelpText = cachedDefaultValue, Title = cachedDefaultValue, Text = cachedDefaultValue };
				if (_spnRecommendationsAuxText.Text is StringFormatValueWrapper)
				{
					var senValuesList = new List<object>();
					StringFormatValueWrapper sfvw = _spnRecommendationsAuxText.Text as StringFormatValueWrapper;
					foreach ( var value in sfvw.Values)
					{
						senValuesList.Add(new
						{ 
							ValueAlias = string.Empty,
							Value = value.HasValue ? value.Value : string.Empty
						});
					}
					_spnRecommendationsAuxText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(senValuesList);
				}
			}
		}
		
		public virtual void InitializeFiscalYearRevenueElement()
		{
			if (_spnFiscalYearRevenue == null)
			{				
				// Reads Model.Card.Value without a HasValue check, so the card must be present
				// when this runs; revenue fills {0} and the currency code fills {1}.
				var cachedDefaultValue = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("{0} {1}"),
					Values = new CustomList<IValueWrapper<string>>
					(
						new IValueWrapper<string>[] { Model.Card.Value.FiscalYearRevenue, Model.Card.Value.FinancialCurrencyCode }
					)
				};
				
				
				
				// Visible for Standard, Gov and Simple cards when revenue is set; Text gets its
				// own wrapper with the same format and values as HelpText and Title.
				_spnFiscalYearRevenue = new MVCViewSpan("CommonLibrary.Businesscards.CompanyBusinessCards.spnFiscalYearRevenue") { Controller = this, Id = "spnFiscalYearRevenue", CssClass = "BusinessCardRevenueText", IsVisible = new DelegateValueWrapper<bool?>(() => Model.Card.Value.FiscalYearRevenue.HasValue && (Model.CardType.Value == CardTypeDataContract.Standard || Model.CardType.Value == CardTypeDataContract.Gov || Model.CardType.Value == CardTypeDataContract.Simple)), ParentElement = _tblCardsTableTrCardTdExtra, HelpText = cachedDefaultValue, Title = cachedDefaultValue, Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("{0} {1}"),
					Values = new CustomList<IValueWrapper<string>>
					(
						new IValueWrapper<string>[] { Model.Card.Value.FiscalYearRevenue, Model.Card.Value.FinancialCurrencyCode }
					)
				} };
				if (_spnFiscalYearRevenue.Text is StringFormatValueWrapper)
				{
					// Built straight from the two model values rather than from sfvw.Values,
					// giving exactly two entries in format order: revenue, then currency code.
					var senValuesList = new List<object>
					{
						new
						{ 
							ValueAlias = string.Empty,
							Value = Model.Card.Value.FiscalYearRevenue.HasValue ? Model.Card.Value.FiscalYearRevenue.Value.ToString() : string.Empty
						}, 
						new
						{ 
							ValueAlias = string.Empty,
							Value = Model.Card.Value.FinancialCurrencyCode.HasValue ? Model.Card.Value.FinancialCurrencyCode.Value.ToString() : string.Empty
						}
					};
					_spnFiscalYearRevenue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(senValuesList);
				}
			}
		}
		
		public virtual void InitializeexUniversalCompanyIconElement()
		{
			if (_imgexUniversalCompanyIcon == null)
			{				
				
				
				// Shown only for the Universal service on Standard cards; the image path embeds
				// Service.Value.GetHashCode(), read once here with no HasValue check, so Service
				// must be set when this runs.
				_imgexUniversalCompanyIcon = new MVCViewImage(null) { Controller = this, Id = "imgexUniversalCompanyIcon", CssClass = "BusinessCardIcon", IsVisible = new DelegateValueWrapper<bool?>(() => Model.Card.Value.Service.HasValue && Model.Card.Value.Service.Value == ServiceEnumDataContract.Universal && Model.CardType.Value == CardTypeDataContract.Standard), Alt = CommonLibrarySentences.BusinessCardsMessages.CompanyBusinessCardUniversalSubscriptionSupplier.DefaultValue, ParentElement = _tblCardsTableTrCardTdExtra, Source = new StringValueWrapper(GenerateContentUrl("Images\\business_card_service" + Model.Card.Value.Service.Value.GetHashCode() + ".png")), Title = CommonLibrarySentences.BusinessCardsMessages.CompanyBusinessCardUniversalSubscriptionSupplier.DefaultValue };
			}
		}
	}
}
