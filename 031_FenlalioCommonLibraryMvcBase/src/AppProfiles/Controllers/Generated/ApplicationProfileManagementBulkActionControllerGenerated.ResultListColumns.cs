/*
 * Builds the view elements that fill each row of the result-list grid: three spans that show a
 * row's description, default-profile text and main application profile name, and a link that opens
 * that row's detail page. Every method takes the parent column element, the row's value node and
 * the row index, and returns a fresh element owned by this controller. The row index is appended
 * to every element id so that repeated rows get distinct ids. The span methods share one pattern:
 * read the text only when both the row and the field have values, turn formatted text arguments
 * into a JSON attribute, and stamp enabled model nodes with a NodeId named after the element. The
 * link method instead builds its URL from the row's Id and from values on the controller's Model.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Dynamic;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.Services.Contracts;
	
	
	public abstract partial class ApplicationProfileManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileManagementBulkActionModel>
	{
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan"/> class for viewelement
		/// tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement descriptionColColumn, Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationUserProfileSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// A new span is created on every call, so the grid builder must call this once per row
			// rather than reuse the result.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan returnElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
			returnElement.Controller = this;
			// The row index becomes a suffix on the id, so row 3 yields an id ending in "_3". The
			// same string is built again when the NodeId is named below, which keeps element id
			// and node name equal.
			returnElement.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList);
			// The lambda holds a reference to the row item and reads Description only when it is
			// invoked, so it sees whatever value the field has at that time rather than at
			// construction.
			returnElement.ValueNode = () => item.Value.Description;
			returnElement.ParentElement = descriptionColColumn;
			// Text stays null when the row has no value or Description has no value. The row check
			// is tested first, so item.Value is not read for an empty row.
			returnElement.Text = (item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null);
			// Only a StringFormatValueWrapper carries separate format arguments; any other text
			// wrapper skips this block and gets no data-sentencevalues attribute.
			if (returnElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
				var sentenceValues = new List<object>();
				var formattedText = returnElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var formatValue in formattedText.Values) {
					// Each argument becomes an entry with an empty Name, and a missing value
					// becomes an empty string, so the list keeps one entry per argument in the
					// original order. For example, two arguments with the second unset give
					// [{Name:"",Value:v1},{Name:"",Value:""}].
					sentenceValues.Add( new { Name = string.Empty, Value = (formatValue.HasValue == true ? formatValue.Value : string.Empty)});
				}
				// The argument list is serialized through the helper meant for HTML attribute
				// values, then stored under data-sentencevalues on the span.
				returnElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// This test uses a null check on the field rather than HasValue, so an enabled field
			// gets a NodeId even when it holds no value, while a disabled field is left without
			// one.
			if( item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled ) {
				var descriptionNodeId = new MVCViewElementNodeIdentifier(item.Value.Description);
				// Naming the node identifier with the element id ties this model node to this
				// row's span, so the two can be matched by that name.
				descriptionNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList);
				item.Value.Description.NodeId = descriptionNodeId;
			}
			return returnElement;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan"/> class for viewelement
		/// tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIsDefaultCol_spnMatchingResultIsDefaultProfileText
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIsDefaultColMatchingResultIsDefaultProfileTextElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement isDefaultColColumn, Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationUserProfileSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// Same steps as the description span, applied to IsDefaultProfileText and parented to
			// the is-default column.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan returnElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
			returnElement.Controller = this;
			returnElement.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIsDefaultCol_spnMatchingResultIsDefaultProfileText_{0}", rowIdxResultList);
			returnElement.ValueNode = () => item.Value.IsDefaultProfileText;
			returnElement.ParentElement = isDefaultColColumn;
			// As with Description, Text is null unless both the row and IsDefaultProfileText have
			// values.
			returnElement.Text = (item.HasValue && item.Value.IsDefaultProfileText.HasValue ? item.Value.IsDefaultProfileText : null);
			if (returnElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
				var sentenceValues = new List<object>();
				var formattedText = returnElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var formatValue in formattedText.Values) {
					sentenceValues.Add( new { Name = string.Empty, Value = (formatValue.HasValue == true ? formatValue.Value : string.Empty)});
				}
				returnElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Only an enabled IsDefaultProfileText node receives a NodeId named after this span's
			// row-specific id.
			if( item.HasValue && item.Value.IsDefaultProfileText != null && item.Value.IsDefaultProfileText.IsEnabled ) {
				var isDefaultProfileTextNodeId = new MVCViewElementNodeIdentifier(item.Value.IsDefaultProfileText);
				isDefaultProfileTextNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIsDefaultCol_spnMatchingResultIsDefaultProfileText_{0}", rowIdxResultList);
				item.Value.IsDefaultProfileText.NodeId = isDefaultProfileTextNodeId;
			}
			return returnElement;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan"/> class for viewelement
		/// tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdMainTemplateName_spnMatchingResultMainApplicationProfileName
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListMainTemplateNameMatchingResultMainApplicationProfileNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement mainTemplateNameColumn, Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationUserProfileSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// Same steps as the description span, applied to MainApplicationProfileName and
			// parented to the main template name column.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan returnElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
			returnElement.Controller = this;
			returnElement.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdMainTemplateName_spnMatchingResultMainApplicationProfileName_{0}", rowIdxResultList);
			returnElement.ValueNode = () => item.Value.MainApplicationProfileName;
			returnElement.ParentElement = mainTemplateNameColumn;
			returnElement.Text = (item.HasValue && item.Value.MainApplicationProfileName.HasValue ? item.Value.MainApplicationProfileName : null);
			if (returnElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
				var sentenceValues = new List<object>();
				var formattedText = returnElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var formatValue in formattedText.Values) {
					sentenceValues.Add( new { Name = string.Empty, Value = (formatValue.HasValue == true ? formatValue.Value : string.Empty)});
				}
				returnElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Only an enabled MainApplicationProfileName node receives a NodeId named after this
			// span's row-specific id.
			if( item.HasValue && item.Value.MainApplicationProfileName != null && item.Value.MainApplicationProfileName.IsEnabled ) {
				var mainApplicationProfileNameNodeId = new MVCViewElementNodeIdentifier(item.Value.MainApplicationProfileName);
				mainApplicationProfileNameNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdMainTemplateName_spnMatchingResultMainApplicationProfileName_{0}", rowIdxResultList);
				item.Value.MainApplicationProfileName.NodeId = mainApplicationProfileNameNodeId;
			}
			return returnElement;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink"/> class for viewelement
		/// tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailColColumn, Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationUserProfileSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// One "Detail" wrapper instance is shared as help text, title and visible text, so all
			// three show the same label.
			var sharedExpression0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Detail");
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink returnElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@");
			returnElement.Controller = this;
			// As in the spans, the row index suffix keeps each row's link id distinct.
			returnElement.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList);
			returnElement.ParentElement = detailColColumn;
			returnElement.HelpText = sharedExpression0;
			returnElement.Title = sharedExpression0;
			returnElement.Text = sharedExpression0;
			// The delegate always returns false, so the detail page opens in the same window.
			returnElement.OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
				return false;
			});
			// The same formatted-text check as in the spans. It only adds the attribute if the
			// shared wrapper is a StringFormatValueWrapper.
			if (returnElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
				var sentenceValues = new List<object>();
				var formattedText = returnElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var formatValue in formattedText.Values) {
					sentenceValues.Add( new { Name = string.Empty, Value = (formatValue.HasValue == true ? formatValue.Value : string.Empty)});
				}
				returnElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// The query string carries four arguments: the row's Id and three values read from the
			// controller's Model, namely the current page name, the current URL and the
			// administrative-mode selected company code. Unlike Text in the spans, item.Value is
			// read here without a HasValue test.
			var detailColLinkQueryString = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
						Name = "id", 
						Value = item.Value.Id
					}, 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
						Name = "prevCtxLbl", 
						Value = Model.CurrentPageName
					}, 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
						Name = "prevCtxUrl", 
						Value = Model.CurrentUrl
					}, 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
						Name = "administrativeModeSelectedCompanyCode", 
						Value = Model.AdministrativeModeSelectedCompanyCode
					}
				});
			// The URL is built once, at construction time, for the ApplicationUserProfileEdit
			// controller's Detail action in this controller's area, with the arguments above as
			// query string. It is stored as a fixed string, unlike the span ValueNode lambdas that
			// read their values later.
			returnElement.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "ApplicationUserProfileEdit", "Detail", detailColLinkQueryString));
			// The link is handed on together with the "ApplicationUserProfileEdit.Detail" key,
			// which names the same controller and action as the Href above.
			GetServiceActionConfiguration(new string[] {
						"ApplicationUserProfileEdit.Detail"
					}, returnElement);
			// The caller receives the configured link and is responsible for placing it in the
			// row.
			return returnElement;
		}
	}
}
