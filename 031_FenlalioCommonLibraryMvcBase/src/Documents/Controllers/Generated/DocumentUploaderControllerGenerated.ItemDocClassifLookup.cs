/*
 * Builds the classification lookup control for one row of a multi-file upload grid. The control
 * has a hidden field holding the classification identifier, a text box holding its description, an
 * open-view button, and an autocomplete list drawn from the model's filtered classification
 * entries. InitializeItemDocClassifLookupElement creates the lookup first and then passes it as
 * parent to the hidden, text and button initializers. Typing and selecting both call actions on
 * the DocumentUploader controller in AREA_NAME. Each initializer also tags the item's enabled
 * model nodes with the text box's name.
 */
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase<DocumentUploaderModel>
	{

		
		/// <summary>
		/// The row index is appended to every id and name, so each grid row gets distinct elements.
		/// For row 0, ids end in "_0", while the actions receive itemIndex 1 because one is added
		/// before sending.
		/// </summary>
		public virtual MVCViewLookup InitializeItemDocClassifLookupElement(MVCViewElement docClassifColColumn, DocumentModelValueNode item, int rowIdxMultipleFilesGrid)
		{
			var lkpItemDocClassifLookup = new MVCViewLookup()
			{
				Controller = this,
				Id = string.Format("lkpItemDocClassifLookup_{0}", rowIdxMultipleFilesGrid),
				ValueNode = () =>  item.Value.DocClassificationDesc,
				IsEnabled = !Model.Working.Value.Value,
				ParentElement = docClassifColColumn,
				Value = item.Value.DocClassificationDesc,
				HiddenValue = item.Value.DocClassificationUI,
				RemoveInputText = true,
			};
			
			// The children are built after the lookup exists because each takes it as
			// ParentElement. Controller is assigned again after attaching, since the virtual
			// initializers may be overridden.
			var hdnItemDocClassifLookupHidden = InitializeItemDocClassifLookupHiddenElement(lkpItemDocClassifLookup, item, rowIdxMultipleFilesGrid);
			lkpItemDocClassifLookup.HiddenField = hdnItemDocClassifLookupHidden;
			lkpItemDocClassifLookup.HiddenField.Controller = this;
			var txtItemDocClassifLookupText = InitializeItemDocClassifLookupTextElement(lkpItemDocClassifLookup, item, rowIdxMultipleFilesGrid);
			lkpItemDocClassifLookup.TextField = txtItemDocClassifLookupText;
			lkpItemDocClassifLookup.TextField.Controller = this;
			var btnItemDocClassifLookupButton = InitializeItemDocClassifLookupButtonElement(lkpItemDocClassifLookup, item, rowIdxMultipleFilesGrid);
			lkpItemDocClassifLookup.OpenViewButton = btnItemDocClassifLookupButton;
			lkpItemDocClassifLookup.OpenViewButton.Controller = this;
			lkpItemDocClassifLookup.AutoComplete.Controller = this;
			// While the user types, an Ajax GET request is sent with the form blocked. It carries
			// the text box's current value as inputString, URI-encoded, along with the one-based
			// row number.
			lkpItemDocClassifLookup.BindTrigger = new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = "DocumentUploader",
				ActionName = "ItemDocClassificationAutoCompleteAction",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection {
					new MVCViewArgument {
						Name = "inputString",
						Value = new MVCViewFormElementArgumentValue {
							Element = () =>  txtItemDocClassifLookupText,
							AddEncodeUri = true,
						},
					},
					new MVCViewArgument {
						Name = "itemIndex",
						Value = new IntValueWrapper(rowIdxMultipleFilesGrid + 1),
					},
				},
			};
			// On selection, the refresh action receives both halves of the choice: the description
			// from the text box, the identifier from the hidden field, and the one-based row
			// number.
			lkpItemDocClassifLookup.OnSelectTriggers.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = "DocumentUploader",
				ActionName = "RefreshItemDocClassifLookup",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection {
					new MVCViewArgument {
						Name = "itemDocClassifDesc",
						Value = new MVCViewFormElementArgumentValue {
							Element = () =>  txtItemDocClassifLookupText,
							AddEncodeUri = true,
						},
					},
					new MVCViewArgument {
						Name = "itemDocClassifUI",
						Value = new MVCViewFormElementArgumentValue {
							Element = () =>  hdnItemDocClassifLookupHidden,
							AddEncodeUri = true,
						},
					},
					new MVCViewArgument {
						Name = "itemIndex",
						Value = new IntValueWrapper(rowIdxMultipleFilesGrid + 1),
					},
				},
			});

			lkpItemDocClassifLookup.DisplayButton = true;
			// The row creator builds one row per matching classification entry, with a single
			// column. HiddenValue holds the entry's UIdent and TextValue holds its Desc, so the
			// identifier and label travel together with the displayed span.
			var autocompleteItemDocClassifLookup = new MVCViewAutoCompleteRowCreator<DocClassificationEntryModelValueNode>((rowIdxItemDocClassifLookupAC, itemDocClassifLookupACItem) => {
					var autocompleteItemDocClassifLookupRow = new MVCViewAutoCompleteRow(lkpItemDocClassifLookup.AutoComplete, rowIdxItemDocClassifLookupAC);
					var autocompleteItemDocClassifLookupColumn = new MVCViewAutoCompleteColumn(autocompleteItemDocClassifLookupRow);
					autocompleteItemDocClassifLookupColumn.DataKeyValues.Add("HiddenValue", itemDocClassifLookupACItem.Value.UIdent);
					autocompleteItemDocClassifLookupColumn.DataKeyValues.Add("TextValue", itemDocClassifLookupACItem.Value.Desc);
					autocompleteItemDocClassifLookupRow.Columns.Add(autocompleteItemDocClassifLookupColumn);
					var spnItemDocClassifLookupSpan = InitializeItemDocClassifSpanElement(autocompleteItemDocClassifLookupRow, itemDocClassifLookupACItem, rowIdxItemDocClassifLookupAC, item, rowIdxMultipleFilesGrid);
					autocompleteItemDocClassifLookupColumn.Elements.Add(spnItemDocClassifLookupSpan);
					return autocompleteItemDocClassifLookupRow;
				});
			// Candidate rows come from Model.FilteredDocClassificationEntries, not from the full
			// classification list.
			lkpItemDocClassifLookup.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<DocClassificationEntryModelValueNode, DocClassificationEntryModel>(
						Model.FilteredDocClassificationEntries, autocompleteItemDocClassifLookup);
			// The text initializer above has already tagged this node. This step replaces its
			// NodeId with an identifier of the same name, for example
			// "txtItemDocClassifLookupText_3" for row 3. It is skipped when the item has no value
			// or the description node is missing or disabled.
			if(item.HasValue && item.Value.DocClassificationDesc != null && item.Value.DocClassificationDesc.IsEnabled)
			{
				
				// register the text field node as part of the current connected node, get the name of the text field ...
				var nodeIdent0 = new MVCViewElementNodeIdentifier(item.Value.DocClassificationDesc);
				nodeIdent0.Name = string.Format("txtItemDocClassifLookupText_{0}", rowIdxMultipleFilesGrid);
				item.Value.DocClassificationDesc.NodeId = nodeIdent0;
			}
			return lkpItemDocClassifLookup;
		}

		public virtual MVCViewHidden InitializeItemDocClassifLookupHiddenElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxMultipleFilesGrid)
		{
			var hdnItemDocClassifLookupHidden = new MVCViewHidden()
			{
				Controller = this,
				Id = string.Format("hdnItemDocClassifLookupHidden_{0}", rowIdxMultipleFilesGrid),
				Name = string.Format("hdnItemDocClassifLookupHidden_{0}", rowIdxMultipleFilesGrid),
				ValueNode = () =>  item.Value.DocClassificationUI,
				ParentElement = parent,
				Value = item.Value.DocClassificationUI,
			};
			if(item.HasValue && item.Value.DocClassificationUI != null && item.Value.DocClassificationUI.IsEnabled)
			{
				
				// register the text field node as part of the current connected node, get the name of the text field ...
				var nodeIdent1 = new MVCViewElementNodeIdentifier(item.Value.DocClassificationUI);
				// The identifier name is the text box's name, not this hidden field's own Name, so
				// the identifier node is tagged with "txtItemDocClassifLookupText_{row}".
				nodeIdent1.Name = string.Format("txtItemDocClassifLookupText_{0}", rowIdxMultipleFilesGrid);
				item.Value.DocClassificationUI.NodeId = nodeIdent1;
			}
			return hdnItemDocClassifLookupHidden;
		}

		public virtual MVCViewTextBox InitializeItemDocClassifLookupTextElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxMultipleFilesGrid)
		{
			// A single empty wrapper is shared as both HelpText and Title.
			var defaultValueNodeValueWrap = new StringValueWrapper("");
			var txtItemDocClassifLookupText = new MVCViewTextBox("CommonLibrary.Documents.DocumentUploader.txtItemDocClassifLookupText@")
			{
				Controller = this,
				Id = string.Format("txtItemDocClassifLookupText_{0}", rowIdxMultipleFilesGrid),
				Name = string.Format("txtItemDocClassifLookupText_{0}", rowIdxMultipleFilesGrid),
				ValueNode = () =>  item.Value.DocClassificationDesc,
				ParentElement = parent,
				HelpText = defaultValueNodeValueWrap,
				Title = defaultValueNodeValueWrap,
				Value = item.Value.DocClassificationDesc,
				MaxLength = 300,
			};
			if(item.HasValue && item.Value.DocClassificationDesc != null && item.Value.DocClassificationDesc.IsEnabled)
			{
				
				// register the text field node as part of the current connected node, get the name of the text field ...
				var nodeIdent2 = new MVCViewElementNodeIdentifier(item.Value.DocClassificationDesc);
				nodeIdent2.Name = string.Format("txtItemDocClassifLookupText_{0}", rowIdxMultipleFilesGrid);
				item.Value.DocClassificationDesc.NodeId = nodeIdent2;
			}
			return txtItemDocClassifLookupText;
		}

	}
}
