/*
 * Builds the view elements for a document-upload screen: buttons to browse for and add signatures
 * and to add a file, hidden inputs for a file size and two hashes, and a grid of external
 * signatures. Each initializer creates its element only while the backing field is null, so later
 * calls reuse the first instance, and stores it in ViewData under its Id for the view. The hidden
 * fields and the grid read the model through a ValueNode delegate. When the matching model node is
 * present and enabled, they also give it a node identifier named after the element.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Receiver.Mvc.Documents.Models;

namespace Fenlalio.Receiver.Mvc.Documents.Controllers.Generated
{
    /// <summary>
    /// This is a generated class, do not modify directly!<br />
    /// Use the methods of the class derived from this one to customize the code<br />
    /// </summary>
    public abstract partial class DocumentUploaderControllerGenerated : FenlalioReceiverControllerBase<DocumentUploaderModel>
    {
		#region Public Initializers

		/// <summary>
		/// Creates the browse button once. Clicking it runs only client-side script and posts
		/// nothing to the server.
		/// </summary>
		public virtual void InitializeBrowseSignatureElement()
        {
			if (_btnBrowseSignature == null)
			{
				_btnBrowseSignature = new MVCViewButton();
				_btnBrowseSignature.Controller = this;
				_btnBrowseSignature.Id = "btnBrowseSignature";
				_btnBrowseSignature.CssClass = "btn btn-sm btn-main";
				_btnBrowseSignature.Text = new StringValueWrapper("Browse");
				// This branch runs only when the text is a format wrapper. The plain
				// StringValueWrapper assigned above enters it only if that type is a
				// StringFormatValueWrapper.
				if (_btnBrowseSignature.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var stringFormatValuesWrapper = (_btnBrowseSignature.Text as StringFormatValueWrapper);
					foreach (var value in stringFormatValuesWrapper.Values)
					{
						// Each format value becomes a name/value pair with an empty name. A value
						// with no HasValue is written as an empty string, so the list keeps one
						// entry per format slot.
						values.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_btnBrowseSignature.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				// InsertThisLiteralAsFirstArgument = false means SelectSignature is called without
				// the element itself as its first argument.
				_btnBrowseSignature.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger	{ MethodName = "SelectSignature", InsertThisLiteralAsFirstArgument = false});
				ViewData["btnBrowseSignature"] = _btnBrowseSignature;
			}
			
        }

		/// <summary>
		/// Creates the Add button that sends the signature to the AddSignature action.
		/// </summary>
		public virtual void InitializeAddSignatureElement()
        {
			if (_btnAddSignature == null)
			{
				_btnAddSignature = new MVCViewButton();
				_btnAddSignature.Controller = this;
				_btnAddSignature.Id = "btnAddSignature";
				_btnAddSignature.CssClass = "btn btn-sm btn-main";
				_btnAddSignature.Text = new StringValueWrapper("Add");
				if (_btnAddSignature.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var stringFormatValuesWrapper = (_btnAddSignature.Text as StringFormatValueWrapper);
					foreach (var value in stringFormatValuesWrapper.Values)
					{
						values.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_btnAddSignature.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				// The click posts back over Ajax with the form submitted (BypassFormSubmit =
				// false) and the form blocked while the request runs. Area and controller come
				// from this controller's own AreaName and ControllerName.
				_btnAddSignature.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "AddSignature",
					UseAjax = true,
					BlockForm = true					
				});
				ViewData["btnAddSignature"] = _btnAddSignature;
				// Passes the button to the base class together with the service action key. That
				// key matches the AddSignature postback target above.
				base.GetServiceActionConfiguration(new [] { "DocumentUploader.AddSignature" }, _btnAddSignature);
			}
        }

		/// <summary>
		/// Same pattern as the signature button, but it has no CssClass and posts to AddDocument
		/// instead.
		/// </summary>
		public virtual void InitializeAddFileElement()
        {
			if (_btnAddFile == null)
			{
				_btnAddFile = new MVCViewButton();
				_btnAddFile.Controller = this;
				_btnAddFile.Id = "btnAddFile";
				_btnAddFile.Text = new StringValueWrapper("Add File");
				if (_btnAddFile.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var stringFormatValuesWrapper = (_btnAddFile.Text as StringFormatValueWrapper);
					foreach (var value in stringFormatValuesWrapper.Values)
					{
						values.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_btnAddFile.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				_btnAddFile.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "AddDocument",
					UseAjax = true,
					BlockForm = true					
				});
				ViewData["btnAddFile"] = _btnAddFile;
				// The service action key pairs with the AddDocument postback set above.
				base.GetServiceActionConfiguration(new [] { "DocumentUploader.AddDocument" }, _btnAddFile);
			}
        }

		/// <summary>
		/// Exposes the size of the document being added as a hidden form field named hdnFileSize.
		/// </summary>
		public virtual void InitializeFileSizeElement()
        {
			
			if (_hdnFileSize == null)
			{
				_hdnFileSize = new MVCViewHidden(){Controller = this};				
				_hdnFileSize.Id = "hdnFileSize";
				_hdnFileSize.Name = "hdnFileSize";
				// ValueNode is a delegate, so the view can read the size again later and get the
				// model's current value. Value is a copy taken once, at initialization time.
				_hdnFileSize.ValueNode = () => { return base.Model.DocumentToAddBatch.Value.Size; };
				_hdnFileSize.Value = base.Model.DocumentToAddBatch.Value.Size;

				// The node identifier is attached only if the batch has a value, its Size node is
				// not null and that node is enabled. Otherwise the model node keeps whatever
				// NodeId it had.
				if (base.Model.DocumentToAddBatch.HasValue && !object.ReferenceEquals(base.Model.DocumentToAddBatch.Value.Size, null) && base.Model.DocumentToAddBatch.Value.Size.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(base.Model.DocumentToAddBatch.Value.Size);
					// The identifier's Name equals the hidden field's Name, linking the model node
					// to the posted field hdnFileSize.
					nodeId.Name = "hdnFileSize";
					base.Model.DocumentToAddBatch.Value.Size.NodeId = nodeId;
				}
				ViewData["hdnFileSize"] = _hdnFileSize; 
			}
        }

		/// <summary>
		/// Same construction as the file-size field, reading the hash of CurrentMasterFile into
		/// hdnFileHash.
		/// </summary>
		public virtual void InitializeFileHashElement()
        {
			
			if (_hdnFileHash == null)
			{
				_hdnFileHash = new MVCViewHidden(){Controller = this};				
				_hdnFileHash.Id = "hdnFileHash";
				_hdnFileHash.Name = "hdnFileHash";
				_hdnFileHash.ValueNode = () => { return base.Model.CurrentMasterFile.Value.Hash; };
				_hdnFileHash.Value = base.Model.CurrentMasterFile.Value.Hash;

				if (base.Model.CurrentMasterFile.HasValue && !object.ReferenceEquals(base.Model.CurrentMasterFile.Value.Hash, null) && base.Model.CurrentMasterFile.Value.Hash.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(base.Model.CurrentMasterFile.Value.Hash);
					nodeId.Name = "hdnFileHash";
					base.Model.CurrentMasterFile.Value.Hash.NodeId = nodeId;
				}
				ViewData["hdnFileHash"] = _hdnFileHash; 
			}
        }

		/// <summary>
		/// Same construction again, reading the hash of CurrentSignatureFile into hdnSignatureHash.
		/// </summary>
		public virtual void InitializeSignatureHashElement()
        {
			
			if (_hdnSignatureHash == null)
			{
				_hdnSignatureHash = new MVCViewHidden(){Controller = this};				
				_hdnSignatureHash.Id = "hdnSignatureHash";
				_hdnSignatureHash.Name = "hdnSignatureHash";
				_hdnSignatureHash.ValueNode = () => { return base.Model.CurrentSignatureFile.Value.Hash; };
				_hdnSignatureHash.Value = base.Model.CurrentSignatureFile.Value.Hash;

				if (base.Model.CurrentSignatureFile.HasValue && !object.ReferenceEquals(base.Model.CurrentSignatureFile.Value.Hash, null) && base.Model.CurrentSignatureFile.Value.Hash.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(base.Model.CurrentSignatureFile.Value.Hash);
					nodeId.Name = "hdnSignatureHash";
					base.Model.CurrentSignatureFile.Value.Hash.NodeId = nodeId;
				}
				ViewData["hdnSignatureHash"] = _hdnSignatureHash; 
			}
        }

		/// <summary>
		/// Builds the grid over Model.ExternalSignatures. It has one header row with two columns,
		/// and a row creator that produces one row per signature entry.
		/// </summary>
		public virtual void InitializeSignatureListElement()
        {
            #region Variable assignment

			if (_grdSignatureList == null)
			{
				_grdSignatureList = new MVCViewGrid{Controller = this};				

				_grdSignatureList.Id = "grdSignatureList";
				_grdSignatureList.ValueNode = () => { return base.Model.ExternalSignatures; };
				_grdSignatureList.TableCssClass = "FenlalioGrid";
				// Rows cannot be selected, so the grid carries no selection state.
				_grdSignatureList.IsSelectable = false;
				
				var thFileName = new MVCViewGridHeaderColumn();
				thFileName.Id = "grdSignatureList_thFileName";
				thFileName.Text = new StringValueWrapper("File Name");
				thFileName.DisplayOrderBy = false;
				_grdSignatureList.HeaderColumns.Add(thFileName);
				var thRemoveSignature = new MVCViewGridHeaderColumn();
				thRemoveSignature.Id = "grdSignatureList_thRemoveSignature";
				// The remove column's header is empty; only its cells hold content.
				thRemoveSignature.Text = new StringValueWrapper("");
				thRemoveSignature.DisplayOrderBy = false;
				_grdSignatureList.HeaderColumns.Add(thRemoveSignature);
				
				// The creator receives the zero-based row index and the FileReceiverModelValueNode
				// for that entry. Both are passed on to the cell initializers so each cell's
				// element can be built for that row.
				var rowCreator = new MVCViewGridRowCreator<FileReceiverModelValueNode>((rowIdxSignatureList, item) =>
				{
					var row = new MVCViewGridRow(_grdSignatureList, rowIdxSignatureList){Controller = this};
					// Row visibility is copied from the grid when the row is created. Later
					// changes to the grid's IsVisible do not reach rows that already exist.
					row.IsVisible = _grdSignatureList.IsVisible;					
					var tdFileName = new MVCViewGridColumn(row);
					
					tdFileName.Id = "grdSignatureListtd_thFileName";
					// HeaderId ties the cell to its header column by that column's Id. Every row
					// repeats the same cell Id.
					tdFileName.HeaderId = "grdSignatureList_thFileName";
					row.Columns.Add(tdFileName);
					// The element returned by InitializeFileNameElement becomes the cell's
					// content. A null return would be added to Elements unchanged.
					var tdFileNameElement = InitializeFileNameElement(tdFileName, item, rowIdxSignatureList);
					tdFileName.Elements.Add(tdFileNameElement);
					var tdRemoveSignature = new MVCViewGridColumn(row);
					
					tdRemoveSignature.Id = "grdSignatureListtd_thRemoveSignature";
					tdRemoveSignature.HeaderId = "grdSignatureList_thRemoveSignature";
					row.Columns.Add(tdRemoveSignature);
					var tdRemoveSignatureElement = InitializeRemoveSignatureElement(tdRemoveSignature, item, rowIdxSignatureList);
					tdRemoveSignature.Elements.Add(tdRemoveSignatureElement);
					return row;
				});
				// Wraps the ExternalSignatures collection so that rows are produced from its items
				// through rowCreator.
				_grdSignatureList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<FileReceiverModelValueNode, FileReceiverModel>(base.Model.ExternalSignatures, rowCreator);

				// As with the hidden fields, the collection gets a node identifier named after the
				// grid only when it exists and is enabled.
				if (!object.ReferenceEquals(base.Model.ExternalSignatures, null) && base.Model.ExternalSignatures.IsEnabled)
                {
                    var externalSignaturesNodeId = new MVCViewElementNodeIdentifier(base.Model.ExternalSignatures);
                    externalSignaturesNodeId.Name = "grdSignatureList";
                    base.Model.ExternalSignatures.NodeId = externalSignaturesNodeId;
                }
				
                // The grid is published only after its columns, row creator and node identifier
                // are all set, so the view always receives a fully configured grid.
                ViewData["grdSignatureList"] = _grdSignatureList;
			}
			#endregion Variable assignment
		}

		#endregion Public Initializers
	}
}
