/*
 * Builds the per-row view elements of the result list grid: text spans for the ObjectName,
 * KeyOwner and IsPublic columns, and a detail link. Each method takes the column element, the
 * row's value node and the row index, and creates an element whose Id ends with that index so each
 * row gets its own Id. When the element text is a StringFormatValueWrapper, its format values are
 * serialized into a data-sentencevalues attribute. The span methods also tag enabled model nodes
 * with an identifier named like the span. The link method reads Model.CurrentPageName and
 * Model.CurrentUrl, so the model must be set before it runs.
 */
using Newtonsoft.Json;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated {
	public abstract partial class ImpExpConfigManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementBulkActionModel> {



		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListObjectNameColMatchingResultObjectNameElement(MVCViewElement objectNameColColumn, ImpExpConfigSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
			// Text is set only when the row has a value and ObjectName has a value, otherwise it
			// is null; ValueNode is a lambda, so item.Value is read when the node is requested,
			// not here.
			MVCViewSpan MVCViewSpanInstance = new MVCViewSpan(null) {
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdObjectNameCol_spnMatchingResultObjectName_{0}", rowIdxResultList),
				ValueNode = (() => { return item.Value.ObjectName; }),
				ParentElement = objectNameColColumn,
				Text = (item.HasValue && item.Value.ObjectName.HasValue ? item.Value.ObjectName : null)				
			};

			// Each format value becomes a pair with an empty key, and a value without content
			// becomes an empty string, so values "abc" and an empty wrapper serialize as two pairs
			// with values "abc" and "".
			if (MVCViewSpanInstance.Text is StringFormatValueWrapper) {

				var values = new List<object>();
				var strWrapper = MVCViewSpanInstance.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> val in strWrapper.Values) {
					values.Add(new KeyValuePair<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
				}
				MVCViewSpanInstance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}

			// The identifier name equals the span Id, so row 3 gives a name ending in "_3"; this
			// links the model node to the rendered span, and disabled or absent nodes keep their
			// current NodeId.
			if (item.HasValue && item.Value.ObjectName != null && item.Value.ObjectName.IsEnabled) {
				var sn = new MVCViewElementNodeIdentifier(item.Value.ObjectName);
				sn.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdObjectNameCol_spnMatchingResultObjectName_{0}", rowIdxResultList);
				item.Value.ObjectName.NodeId = sn;
			}

			return MVCViewSpanInstance;
		}
		/// <summary>
		/// Same pattern as the ObjectName span, bound to the KeyOwner field and its own column Id
		/// prefix.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListKeyOwnerColMatchingResultKeyOwnerElement(MVCViewElement keyOwnerColColumn, ImpExpConfigSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
			MVCViewSpan MVCViewSpanInstance = new MVCViewSpan(null) {
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdKeyOwnerCol_spnMatchingResultKeyOwner_{0}", rowIdxResultList),
				ValueNode = (() => { return item.Value.KeyOwner; }),
				ParentElement = keyOwnerColColumn,
				Text = (item.HasValue && item.Value.KeyOwner.HasValue ? item.Value.KeyOwner : null)				
			};

			if (MVCViewSpanInstance.Text is StringFormatValueWrapper) {

				var values = new List<object>();
				var strWrapper = MVCViewSpanInstance.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> val in strWrapper.Values) {
					values.Add(new KeyValuePair<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
				}
				MVCViewSpanInstance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}

			// The KeyOwner node is tagged only when the row has a value and the node exists and is
			// enabled, with the same name as the span Id.
			if (item.HasValue && item.Value.KeyOwner != null && item.Value.KeyOwner.IsEnabled) {
				var sn = new MVCViewElementNodeIdentifier(item.Value.KeyOwner);
				sn.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdKeyOwnerCol_spnMatchingResultKeyOwner_{0}", rowIdxResultList);
				item.Value.KeyOwner.NodeId = sn;
			}

			return MVCViewSpanInstance;
		}
		/// <summary>
		/// Same pattern as the other spans, but the text is a translated Yes or No rather than the
		/// raw field.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIsPublicColMatchingResultIsPublicElement(MVCViewElement isPublicColColumn, ImpExpConfigSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
			// A value equal to true shows the "Global.Actions.Yes" sentence with default "Yes";
			// any other stored value shows "Global.Actions.No" with default "No"; no stored value
			// leaves the text null.
			MVCViewSpan MVCViewSpanInstance = new MVCViewSpan(null) {
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIsPublicCol_spnMatchingResultIsPublic_{0}", rowIdxResultList),
				ValueNode = (() => { return item.Value.IsPublic; }),
				ParentElement = isPublicColColumn,
				Text = (item.HasValue && item.Value.IsPublic.HasValue ? (item.Value.IsPublic.Value.Value == true ? new ValueWrappers.TranslatorValueWrapper { ScreenCode = "Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.Collective, DefaultValue = new StringValueWrapper("Yes") } : new ValueWrappers.TranslatorValueWrapper { ScreenCode = "Global.Actions.No", ScopeCode = SentenceTypeDataContract.Collective, DefaultValue = new StringValueWrapper("No") }) : null)				
			};

			// The Text here is a TranslatorValueWrapper or null, so this branch runs only if that
			// wrapper is a StringFormatValueWrapper.
			if (MVCViewSpanInstance.Text is StringFormatValueWrapper) {

				var values = new List<object>();
				var strWrapper = MVCViewSpanInstance.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> val in strWrapper.Values) {
					values.Add(new KeyValuePair<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
				}
				MVCViewSpanInstance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}

			if (item.HasValue && item.Value.IsPublic != null && item.Value.IsPublic.IsEnabled) {
				var sn = new MVCViewElementNodeIdentifier(item.Value.IsPublic);
				sn.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIsPublicCol_spnMatchingResultIsPublic_{0}", rowIdxResultList);
				item.Value.IsPublic.NodeId = sn;
			}

			return MVCViewSpanInstance;
		}
		/// <summary>
		/// One wrapper holding "Detail" serves as help text, title and visible text, and
		/// OpenInNewWindow always yields false.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayImpExpCondigDisplayImpExpCondigLinkElement(MVCViewElement displayImpExpCondigColumn, ImpExpConfigSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
			var variHelpWrapper1 = new StringValueWrapper("Detail");
			var MVCViewLinkInstance = new MVCViewLink("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayImpExpCondig_lnkDisplayImpExpCondigLink@") {
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayImpExpCondig_lnkDisplayImpExpCondigLink_{0}", rowIdxResultList),
				ParentElement = displayImpExpCondigColumn,
				HelpText = variHelpWrapper1,
				Title = variHelpWrapper1,
				Text = variHelpWrapper1,
				 OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
			};

			// Text is the plain StringValueWrapper set above, so this branch runs only if that
			// wrapper is a StringFormatValueWrapper.
			if (MVCViewLinkInstance.Text is StringFormatValueWrapper) {

				var values = new List<object>();
				var strWrapper = MVCViewLinkInstance.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> val in strWrapper.Values) {
					values.Add(new KeyValuePair<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
				}
				MVCViewLinkInstance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
            
			{
				// The query carries the row's Id plus the current page name and URL as prevCtxLbl
				// and prevCtxUrl.
				var args = new MVCViewArgumentCollection(new MVCViewArgument[] {
					new MVCViewArgument {
						Name = "id",
						Value = item.Value.Id
					},
					new MVCViewArgument {
						Name = "prevCtxLbl",
						Value = Model.CurrentPageName
					},
					new MVCViewArgument {
						Name = "prevCtxUrl",
						Value = Model.CurrentUrl
					}
				});
				// The URL points to the Index action of ImpExpConfigDisplay in this controller's
				// AREA_NAME, with the arguments above.
				MVCViewLinkInstance.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "ImpExpConfigDisplay", "Index", args, false));
				// The link is passed with the action key "ImpExpConfigDisplay.Index" after its
				// Href is set, so this call sees the final URL.
				this.GetServiceActionConfiguration(new[] { "ImpExpConfigDisplay.Index" }, MVCViewLinkInstance);
			}
            
			return MVCViewLinkInstance;

		}
		
	}
}
