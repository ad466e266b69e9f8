/*
 * Builds the per-row cell elements of the import/export configuration result grid: three read-only
 * spans showing a row's object name, key owner and public flag, and two links to the edit and
 * detail pages for that row. Every method takes the column element, one result row node and the
 * row index, and returns a new element parented to that column. Each element's Id ends in the row
 * index, which keeps ids distinct across rows. The span builders also stamp the row's field node
 * with an identifier of the same name, tying model value to rendered element. The link builders
 * put the row id and the current page context into the URL, then pass the link to
 * GetServiceActionConfiguration.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated 
{
	public abstract partial class ImpExpConfigManagementControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementModel>
	{
		/// <summary>
		/// Builds the span for the object name cell of one result row.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListObjectNameColMatchingResultObjectNameElement( MVCViewElement objectNameColColumn, ImpExpConfigSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
			// For row index 3 the Id ends in "_3". The ValueNode lambda reads item.Value only when
			// it is invoked, not while this span is built.
			MVCViewSpan spanObjectName = new MVCViewSpan(null){
				Controller = this, 
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdObjectNameCol_spnMatchingResultObjectName_{0}", rowIdxResultList), 
				ValueNode = () => item.Value.ObjectName,
				ParentElement = objectNameColColumn,
			};
			// The text is null when the row holds no value or its ObjectName has no value, so the
			// span renders empty.
			spanObjectName.Text = 
				  item.HasValue &&  item.Value.ObjectName.HasValue 
				? item.Value.ObjectName 
				: null
			;
			// Only a format-string text gets a data-sentencevalues attribute. Each format value
			// becomes a pair with an empty key, and a value whose HasValue is false becomes an
			// empty string.
			if(spanObjectName.Text is StringFormatValueWrapper) {
				List<object> sentenceValues = new List<object>();
				var sentenceFormatText = spanObjectName.Text as StringFormatValueWrapper;
				foreach(var valueElement in sentenceFormatText.Values) {
					sentenceValues.Add(new { Key = string.Empty, Value = valueElement.HasValue ? valueElement.Value : string.Empty });
				}
				spanObjectName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Only an enabled, non-null field node gets a NodeId. Its name is the same string as
			// the span Id, so the node and the element carry one name for this row.
			if(item.HasValue && item.Value.ObjectName != null && item.Value.ObjectName.IsEnabled) {
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.ObjectName);
				nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdObjectNameCol_spnMatchingResultObjectName_{0}", rowIdxResultList);
				item.Value.ObjectName.NodeId = nodeId;
			}
			
			return spanObjectName;
		}
		
		/// <summary>
		/// Builds the key owner span the same way as the object name span, reading KeyOwner instead
		/// of ObjectName.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListKeyOwnerColMatchingResultKeyOwnerElement( MVCViewElement keyOwnerColColumn, ImpExpConfigSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
			MVCViewSpan spanKeyOwner = new MVCViewSpan(null){
				Controller = this, 
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdKeyOwnerCol_spnMatchingResultKeyOwner_{0}", rowIdxResultList), 
				ValueNode = () => item.Value.KeyOwner,
				ParentElement = keyOwnerColColumn,
			};
			// A missing row or a KeyOwner without a value gives null text.
			spanKeyOwner.Text = 
				  item.HasValue &&  item.Value.KeyOwner.HasValue 
				? item.Value.KeyOwner 
				: null
			;
			if(spanKeyOwner.Text is StringFormatValueWrapper) {
				List<object> sentenceValues = new List<object>();
				var sentenceFormatText = spanKeyOwner.Text as StringFormatValueWrapper;
				foreach(var valueElement in sentenceFormatText.Values) {
					sentenceValues.Add(new { Key = string.Empty, Value = valueElement.HasValue ? valueElement.Value : string.Empty });
				}
				spanKeyOwner.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// The node name repeats the span Id pattern, so row 0 and row 1 stay distinguishable.
			if(item.HasValue && item.Value.KeyOwner != null && item.Value.KeyOwner.IsEnabled) {
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.KeyOwner);
				nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdKeyOwnerCol_spnMatchingResultKeyOwner_{0}", rowIdxResultList);
				item.Value.KeyOwner.NodeId = nodeId;
			}
			
			return spanKeyOwner;
		}
		
		/// <summary>
		/// Builds the public flag span, showing the flag as translated Yes/No text instead of the
		/// raw boolean.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIsPublicColMatchingResultIsPublicElement( MVCViewElement isPublicColColumn, ImpExpConfigSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
			MVCViewSpan spanIsPublic = new MVCViewSpan(null){
				Controller = this, 
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIsPublicCol_spnMatchingResultIsPublic_{0}", rowIdxResultList), 
				ValueNode = () => item.Value.IsPublic,
				ParentElement = isPublicColColumn,
			};
			// A true flag maps to the translator sentence "Global.Actions.Yes", with "Yes" as the
			// fallback, and false maps to "Global.Actions.No" with "No". When there is no row
			// value or no flag value the text is null and the cell is left blank.
			spanIsPublic.Text = 
				  item.HasValue &&  item.Value.IsPublic.HasValue 
				? (  item.Value.IsPublic.Value.Value 
				? new TranslatorValueWrapper(){ScreenCode = "Global.Actions.Yes", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper("Yes")}
				: new TranslatorValueWrapper(){ScreenCode = "Global.Actions.No", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper("No")})
				: null
			;
			// The text assigned above is a TranslatorValueWrapper or null, and this block runs
			// only when the text is a StringFormatValueWrapper.
			if(spanIsPublic.Text is StringFormatValueWrapper) {
				List<object> sentenceValues = new List<object>();
				var sentenceFormatText = spanIsPublic.Text as StringFormatValueWrapper;
				foreach(var valueElement in sentenceFormatText.Values) {
					sentenceValues.Add(new { Key = string.Empty, Value = valueElement.HasValue ? valueElement.Value : string.Empty });
				}
				spanIsPublic.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// The flag node is identified by the same per-row name as the span.
			if(item.HasValue && item.Value.IsPublic != null && item.Value.IsPublic.IsEnabled) {
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.IsPublic);
				nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIsPublicCol_spnMatchingResultIsPublic_{0}", rowIdxResultList);
				item.Value.IsPublic.NodeId = nodeId;
			}
			
			return spanIsPublic;
		}
		
		/// <summary>
		/// Builds the "Edit" link for a result row, pointing at the Update action of
		/// ImpExpConfigEdit.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditImpExpConfigEditImpExpConfigLinkElement( MVCViewElement editImpExpConfigColumn, ImpExpConfigSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
			// A single wrapper instance supplies the link's text, title and help text.
			StringValueWrapper editImpExpConfigEditImpExpConfigLinkText = new StringValueWrapper("Edit");
			MVCViewLink linkEditImpExpConfigLink = new MVCViewLink("CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditImpExpConfig_lnkEditImpExpConfigLink@"){
				Controller = this, 
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditImpExpConfig_lnkEditImpExpConfigLink_{0}", rowIdxResultList), 
				ParentElement = editImpExpConfigColumn,
				HelpText = editImpExpConfigEditImpExpConfigLinkText,
				Title = editImpExpConfigEditImpExpConfigLinkText,
				Text = editImpExpConfigEditImpExpConfigLinkText,
				OpenInNewWindow = new DelegateValueWrapper<bool>(
					()=> false
				),
			};
			// The text is a plain StringValueWrapper, and this block runs only when the text is a
			// StringFormatValueWrapper.
			if(linkEditImpExpConfigLink.Text is StringFormatValueWrapper) {
				List<object> sentenceValues = new List<object>();
				var sentenceFormatText = linkEditImpExpConfigLink.Text as StringFormatValueWrapper;
				foreach(var valueElement in sentenceFormatText.Values) {
					sentenceValues.Add(new { Key = string.Empty, Value = valueElement.HasValue ? valueElement.Value : string.Empty });
				}
				linkEditImpExpConfigLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// The id comes from item.Value.Id without a HasValue check, so the caller must pass a
			// row that holds a value. The current page name and URL are passed along as prevCtxLbl
			// and prevCtxUrl.
			var urlMvcViewArgumentCollectionLinkEditImpExpConfigLink = new MVCViewArgumentCollection(
				new MVCViewArgument(){ Name="id", Value= item.Value.Id},
				
				new MVCViewArgument(){ Name="prevCtxLbl", Value= this.Model.CurrentPageName},
				
				new MVCViewArgument(){ Name="prevCtxUrl", Value= this.Model.CurrentUrl}				
			);
			// Produces a URL under this controller's area, for controller ImpExpConfigEdit and
			// action Update, carrying the three arguments above.
			linkEditImpExpConfigLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "ImpExpConfigEdit", "Update", urlMvcViewArgumentCollectionLinkEditImpExpConfigLink));
			// Called after Href is set, with the same "controller.action" pair the URL targets.
			GetServiceActionConfiguration(new string[]{"ImpExpConfigEdit.Update"}, linkEditImpExpConfigLink);
			return linkEditImpExpConfigLink;
		}
		
		/// <summary>
		/// Builds the "Detail" link for a result row, pointing at the Index action of
		/// ImpExpConfigDisplay. It differs from the edit link only in its text and target.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayImpExpCondigDisplayImpExpCondigLinkElement( MVCViewElement displayImpExpCondigColumn, ImpExpConfigSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
			// This wrapper serves as the link's text, title and help text.
			StringValueWrapper displayImpExpCondigDisplayImpExpCondigLinkText = new StringValueWrapper("Detail");
			// OpenInNewWindow is fixed to false through a delegate, so the detail page opens in
			// the same window.
			MVCViewLink linkDisplayImpExpCondigLink = new MVCViewLink("CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayImpExpCondig_lnkDisplayImpExpCondigLink@"){
				Controller = this, 
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayImpExpCondig_lnkDisplayImpExpCondigLink_{0}", rowIdxResultList), 
				ParentElement = displayImpExpCondigColumn,
				HelpText = displayImpExpCondigDisplayImpExpCondigLinkText,
				Title = displayImpExpCondigDisplayImpExpCondigLinkText,
				Text = displayImpExpCondigDisplayImpExpCondigLinkText,
				OpenInNewWindow = new DelegateValueWrapper<bool>(
					()=> false
				),
			};
			if(linkDisplayImpExpCondigLink.Text is StringFormatValueWrapper) {
				List<object> sentenceValues = new List<object>();
				var sentenceFormatText = linkDisplayImpExpCondigLink.Text as StringFormatValueWrapper;
				foreach(var valueElement in sentenceFormatText.Values) {
					sentenceValues.Add(new { Key = string.Empty, Value = valueElement.HasValue ? valueElement.Value : string.Empty });
				}
				linkDisplayImpExpCondigLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// As with the edit link, this reads item.Value.Id directly and carries the current
			// page name and URL.
			var urlMvcViewArgumentCollectionLinkDisplayImpExpCondigLink = new MVCViewArgumentCollection(
				new MVCViewArgument(){ Name="id", Value= item.Value.Id},
				
				new MVCViewArgument(){ Name="prevCtxLbl", Value= this.Model.CurrentPageName},
				
				new MVCViewArgument(){ Name="prevCtxUrl", Value= this.Model.CurrentUrl}				
			);
			// The URL targets controller ImpExpConfigDisplay and action Index in this controller's
			// area.
			linkDisplayImpExpCondigLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "ImpExpConfigDisplay", "Index", urlMvcViewArgumentCollectionLinkDisplayImpExpCondigLink));
			// The action key passed here matches the Href target, "ImpExpConfigDisplay.Index".
			GetServiceActionConfiguration(new string[]{"ImpExpConfigDisplay.Index"}, linkDisplayImpExpCondigLink);
			// The link is returned fully configured and parented to the detail column.
			return linkDisplayImpExpCondigLink;
		}
	}
}
