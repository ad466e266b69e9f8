/*
 * Lazily builds, once per controller instance, the view elements for the bulk-action screen's
 * document classification lookup (hidden value, text box, picker button and per-row spans) and for
 * the description and name search fields. Each Initialize method creates its element only while
 * the backing field is null, binds it to a model node through ValueNode, and links an
 * MVCViewElementNodeIdentifier to the node. The lookup elements read _lkpDocClassificationUI as
 * their parent when they are created, so if that field is still null then, their parent stays
 * null. The description and name boxes also get labels and are put into ViewData under their ids.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;


using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Helpers;


using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using System.Web.Mvc;


using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Services.Marketplace.Contracts;




using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Archive.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementBulkActionModel>
	{
		public virtual void InitializeDocClassificationUIHiddenElement()
		{
			if (_hdnDocClassificationUIHidden == null)
			{
				_hdnDocClassificationUIHidden = new MVCViewHidden
				{
					Controller = this,
					Id = "hdnDocClassificationUIHidden",
					Name = "hdnDocClassificationUIHidden",
					ValueNode = () => Model.SearchCriteria.Value.DocClassificationUI,
					ParentElement = _lkpDocClassificationUI,
					Value = Model.SearchCriteria.Value.DocClassificationUI
				};
				// A node id is attached only when search criteria exist and the classification
				// node is enabled. It is named after the text box rather than the hidden field, so
				// this node and the text node both report under txtDocClassificationUIText.
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DocClassificationUI != null && Model.SearchCriteria.Value.DocClassificationUI.IsEnabled)
				{
					MVCViewElementNodeIdentifier txtDocClassificationUITextNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.DocClassificationUI);
		
					txtDocClassificationUITextNodeId.Name = "txtDocClassificationUIText";
					
					Model.SearchCriteria.Value.DocClassificationUI.NodeId = txtDocClassificationUITextNodeId;
		
				}
			}
		}
		public virtual void InitializeDocClassificationUITextElement()
		{ 			
			if (_txtDocClassificationUIText == null)
			{
				// One empty wrapper instance is shared by HelpText and Title.
				StringValueWrapper lkpTitleStr = new StringValueWrapper("");
				_txtDocClassificationUIText = new MVCViewTextBox("CommonLibrary.Documents.DocumentManagementBulkAction.txtDocClassificationUIText")
				{
					Controller = this,
					Id = "txtDocClassificationUIText",
					Name = "txtDocClassificationUIText",
					ValueNode = () => Model.DocClassificationUIText,
					ParentElement = _lkpDocClassificationUI,
					HelpText = lkpTitleStr,
					Title = lkpTitleStr,
					Value = Model.DocClassificationUIText
				};
				// The node is tagged only when it exists and is enabled. A null or disabled text
				// node keeps whatever NodeId it already had.
				if (Model.DocClassificationUIText != null && Model.DocClassificationUIText.IsEnabled)
				{
					MVCViewElementNodeIdentifier txtDocClassificationUITextNodeId = new MVCViewElementNodeIdentifier(Model.DocClassificationUIText);
		
					txtDocClassificationUITextNodeId.Name = "txtDocClassificationUIText";
					
					Model.DocClassificationUIText.NodeId = txtDocClassificationUITextNodeId;
				}
			}
		}

		public virtual void InitializeDocClassificationUIButtonElement()
		{
			if (_btnDocClassificationUIButton == null)
			{
				_btnDocClassificationUIButton = new MVCViewButton
				{
					Controller = this,
					Id = "btnDocClassificationUIButton",
					ParentElement = _lkpDocClassificationUI
				};
				// The initializer never sets Text, so this branch runs only if the button arrives
				// with a format-style text. Each format value becomes an object with an empty
				// name, and missing values become empty strings. For example, "A" plus an empty
				// wrapper serializes to [{name:"",value:"A"},{name:"",value:""}] in
				// data-sentencevalues.
				if (_btnDocClassificationUIButton.Text is StringFormatValueWrapper)
				{
					List<object> btnDocClassificationUIButtonArgsList = new List<object>();
					var btnDocClassificationUIButtonStringFormatValue = _btnDocClassificationUIButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in btnDocClassificationUIButtonStringFormatValue.Values)
					{
						btnDocClassificationUIButtonArgsList.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}					
					_btnDocClassificationUIButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnDocClassificationUIButtonArgsList);
				} 
				// A click opens SelectDocClassification/Index in the "DocClassifModal" dialog, 450
				// high, with EscClose and ModalClose off, and passes onlyActive as false. The
				// callback URL points at this controller's RefreshDocClassifLookupModal action,
				// keyed by the model key.
				_btnDocClassificationUIButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
					{
						ModalDialogId = "DocClassifModal",
												DialogHeight = 450,
						ScrollBar = false,
						EscClose = false,
						ModalClose = false,
						ShowTitle = true,
						IframeScrollBar = true,
						AreaName = AREA_NAME,
						ControllerName = "SelectDocClassification",
						ActionName = "Index",
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
							new MVCViewArgument() { Name = "onlyActive", Value = new BooleanValueWrapper(false) }
						}),
						CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Documents", "DocumentManagementBulkAction", "RefreshDocClassifLookupModal")
					});
				// Applies the configuration of the same service action the click opens to the
				// button.
				GetServiceActionConfiguration(new[] { "SelectDocClassification.Index" }, _btnDocClassificationUIButton);
			}
		}
		/// <summary>
		/// Unlike the other methods, this caches nothing and returns a new span on each call. The
		/// caller's row index keeps ids unique: row 3 gives spnDocClassifSpan_3.
		/// </summary>
		public virtual MVCViewSpan InitializeDocClassifSpanElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxDocClassificationUIAutoComplete)
		{
			MVCViewSpan span = new MVCViewSpan
			{
				Controller = this,
				Id = string.Format("spnDocClassifSpan_{0}", rowIdxDocClassificationUIAutoComplete),
				ParentElement = parent
			};
			// The pair's value wrapper is shown only when both the item and its inner value have
			// values. Otherwise the text is null and the format branch below is skipped.
			span.Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null;
			// Same serialization as on the picker button: every format value goes into
			// data-sentencevalues, with an empty string standing in for a missing value.
			if (span.Text is StringFormatValueWrapper)
			{
				List<object> spanArgsList = new List<object>();
				var spanStringFormatValue = span.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in spanStringFormatValue.Values)
				{
					spanArgsList.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}
				span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spanArgsList);
			}
			return span;

		}

		public virtual void InitializeDescriptionElement()
		{
			if (_txtDescription == null)
			{
				StringValueWrapper txtDescriptionTitle = new StringValueWrapper("");
				_txtDescription = new MVCViewTextBox("CommonLibrary.Documents.DocumentManagementBulkAction.txtDescription")
				{
					Controller = this,
					Id = "txtDescription",
					Name = "txtDescription",
					ValueNode = () => Model.SearchCriteria.Value.Description,
					HelpText = txtDescriptionTitle,
					Title = txtDescriptionTitle,
					Value = Model.SearchCriteria.Value.Description,
					MaxLength = 100
					};
				// Unlike the classification elements, the description node gets its identifier
				// with no enabled or HasValue check.
				MVCViewElementNodeIdentifier txtDescriptionNodeId = null;
		
				txtDescriptionNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description);
		
				txtDescriptionNodeId.Name = "txtDescription";
				
				Model.SearchCriteria.Value.Description.NodeId = txtDescriptionNodeId;
		
				// The label wrapper is stored on the node identifier and reused as the label's
				// text, so both refer to the same instance.
				txtDescriptionNodeId.Label = new StringValueWrapper("File Description");
		
				var txtDescriptionLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentManagementBulkAction.txtDescription")
				{
					Id = "DescriptionLabel",
					Controller = this,
					Text = txtDescriptionNodeId.Label
				};
		
				_txtDescription.AssociatedLabel = txtDescriptionLabel;
		
				// Stored under the element id so the view can look the box up by name.
				ViewData["txtDescription"] = _txtDescription;
			}
		}
		/// <summary>
		/// Mirrors InitializeDescriptionElement for the name criterion: 100-character limit, an
		/// unconditional node identifier named txtName, and the label "File Name".
		/// </summary>
		public virtual void InitializeNameElement()
		{
			if (_txtName == null)
			{
				StringValueWrapper txtNameTitle = new StringValueWrapper("");
				_txtName = new MVCViewTextBox("CommonLibrary.Documents.DocumentManagementBulkAction.txtName")
				{
					Controller = this,
					Id = "txtName",
					Name = "txtName",
					ValueNode = () => Model.SearchCriteria.Value.Name,
					HelpText = txtNameTitle,
					Title = txtNameTitle,
					Value = Model.SearchCriteria.Value.Name,
					MaxLength = 100
					};
				MVCViewElementNodeIdentifier txtNameNodeId = null;
		
				txtNameNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
		
				txtNameNodeId.Name = "txtName";
				
				Model.SearchCriteria.Value.Name.NodeId = txtNameNodeId;
		
				// As with the description, the node identifier and the visible label share this
				// one wrapper.
				txtNameNodeId.Label = new StringValueWrapper("File Name");
		
				var txtNameLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentManagementBulkAction.txtName")
				{
					Id = "NameLabel",
					Controller = this,
					Text = txtNameNodeId.Label
				};
		
				_txtName.AssociatedLabel = txtNameLabel;
		
				// Published to ViewData under "txtName", in the same way as the description box.
				ViewData["txtName"] = _txtName;
			}
		}
	}
}
