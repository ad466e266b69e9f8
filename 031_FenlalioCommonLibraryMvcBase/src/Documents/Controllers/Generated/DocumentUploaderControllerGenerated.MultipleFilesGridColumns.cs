/*
 * Builds the per-row controls of the multiple-files upload grid and one row of the surrounding
 * upload table, all owned by this controller. Each row builder takes a parent element, the row's
 * document node and the zero-based row index, and folds that index into element ids so that rows
 * stay distinct. Builders bound to an enabled model node also give that node a NodeId named after
 * the element id, which links the node to its element. Elements whose text is a format wrapper
 * copy that wrapper's values into a data-sentencevalues attribute. The classification lookup
 * button opens a picker page in a modal dialog and names a refresh action to call back with the
 * row's position.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using AlneDex.Archive;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.Services.Contracts;
using AdminService = AlneDex.Services.Community.Contracts;
using UserInterface = AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using System.Net.Mail;
using Fenlalio.CommonLibrary.MvcLib;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase<DocumentUploaderModel> {

		// ViewElement class is defined inline for MVCViewButton
		public virtual MVCViewButton InitializeItemDocClassifLookupButtonElement(MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxMultipleFilesGrid) {
			// Create view element
			MVCViewButton itemDocClassifLookupButtonElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton() {
				// Ids carry the row index, so row 2 gives btnItemDocClassifLookupButton_2. Two
				// rows with the same index would produce duplicate ids.
				Controller = this,
				Id = string.Format("btnItemDocClassifLookupButton_{0}", null != rowIdxMultipleFilesGrid ? rowIdxMultipleFilesGrid : -1),
				ParentElement = parent,
			};
			{
				// When the text is a format wrapper, each of its values becomes a pair with an
				// empty key. A value with no content is sent as an empty string. The list is then
				// serialized into the data-sentencevalues HTML attribute.
				if (itemDocClassifLookupButtonElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					List<object> values = new List<object>();
					var format =
						itemDocClassifLookupButtonElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var itemValue in format.Values) {
						values.Add(
							new {key = string.Empty, value = itemValue.HasValue ? itemValue.Value : string.Empty}
						);
					}
					itemDocClassifLookupButtonElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
			// Register events
			{
				// Clicking opens the Index action of SelectDocClassification, in this area, inside
				// the modal with id ItemDocClassifModal, 450 high. The dialog shows a title and
				// lets its iframe scroll, while the EscClose and ModalClose flags stay false. The
				// callback URL is built from the current model key and points at
				// RefreshItemDocClassifLookupModal on DocumentUploader.
				var onClickTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger() {
					ModalDialogId = "ItemDocClassifModal",
					DialogHeight = 450,
					ScrollBar = false,
					EscClose = false,
					ModalClose = false,
										
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = AREA_NAME,
					ControllerName = "SelectDocClassification",
					ActionName = "Index",
					Arguments = new MVCViewArgumentCollection() {
					new MVCViewArgument() {
						// The picker receives onlyActive set to true as its only argument.
						Name = "onlyActive",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true) 
					},
					},
					CallBackUrl = MVCHelper.CreateUrl(base.Model.ModelKey.Value, AREA_NAME, "DocumentUploader", "RefreshItemDocClassifLookupModal"),
					CallBackArguments = new MVCViewArgumentCollection() {
					new MVCViewArgument() {
						// itemIndex is one-based: row 0 sends 1 and row 3 sends 4. The refresh
						// action therefore gets a value one higher than the index used in this
						// row's element ids.
						Name = "itemIndex",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(rowIdxMultipleFilesGrid + 1)
					},
					},

				};				
				// The trigger is appended to the button's click list, so it runs alongside any
				// triggers already registered there.
				itemDocClassifLookupButtonElement.OnClick.Add(onClickTrigger);
			}
			// Set service action for view element
			{
				// The button's service action configuration is resolved from the key of the page
				// it opens, SelectDocClassification.Index.
				base.GetServiceActionConfiguration(
					new List<string>() { "SelectDocClassification.Index"},					
					itemDocClassifLookupButtonElement
				);				
			}
			return itemDocClassifLookupButtonElement;
		}

		// ViewElement class is defined inline for MVCViewSpan
		public virtual MVCViewSpan InitializeItemDocClassifSpanElement(MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode itemDocClassifLookupACItem, int rowIdxItemDocClassifLookupAC, global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxMultipleFilesGrid) {
			// Create view element
			MVCViewSpan itemDocClassifSpanElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() {
				// The id combines the grid row and the classification entry's row. For example,
				// grid row 1 and entry 0 give spnItemDocClassifSpan_1_0.
				Controller = this,
				Id = string.Format("spnItemDocClassifSpan_{0}_{1}", null != rowIdxMultipleFilesGrid ? rowIdxMultipleFilesGrid : -1, null != rowIdxItemDocClassifLookupAC ? rowIdxItemDocClassifLookupAC : -1),
				ValueNode = () => @itemDocClassifLookupACItem.Value.Desc,
				ParentElement = parent,
			};
			// The span shows the entry's Desc node only when both the entry and its Desc hold a
			// value. Otherwise Text is set to null.
			itemDocClassifSpanElement.Text = @itemDocClassifLookupACItem.HasValue && @itemDocClassifLookupACItem.Value.Desc.HasValue ? @itemDocClassifLookupACItem.Value.Desc : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)null;
			{
				if (itemDocClassifSpanElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					List<object> values = new List<object>();
					var format =
						itemDocClassifSpanElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var itemValue in format.Values) {
						values.Add(
							new {key = string.Empty, value = itemValue.HasValue ? itemValue.Value : string.Empty}
						);
					}
					itemDocClassifSpanElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
			// Set node identifier for view element
			{
				// A NodeId is assigned only when the entry has a value and its Desc node exists
				// and is enabled. The NodeId's Name uses the same format as the span's Id, so the
				// two match.
				if (@itemDocClassifLookupACItem.HasValue && @itemDocClassifLookupACItem.Value.Desc != null && @itemDocClassifLookupACItem.Value.Desc.IsEnabled) {
					var nodeId = new MVCViewElementNodeIdentifier(@itemDocClassifLookupACItem.Value.Desc) {
						Name = string.Format("spnItemDocClassifSpan_{0}_{1}", null != rowIdxMultipleFilesGrid ? rowIdxMultipleFilesGrid : -1, null != rowIdxItemDocClassifLookupAC ? rowIdxItemDocClassifLookupAC : -1),
					};
					@itemDocClassifLookupACItem.Value.Desc.NodeId = nodeId;
				}
			}
			return itemDocClassifSpanElement;
		}

		// ViewElement class is defined inline for MVCViewTextBox
		public virtual MVCViewTextBox InitializeFileDescriptionGenElement(MVCViewElement fileDescriptionColumn, global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxMultipleFilesGrid) {
			// Create view element
			MVCViewTextBox fileDescriptionGenElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(@"CommonLibrary.Documents.DocumentUploader.txtFileDescriptionGen@") {
				// Id and Name share one format, so row 0 posts under txtFileDescriptionGen_0. The
				// box is bound to the row's Description node, starts with that node as its value
				// and accepts at most 300 characters.
				Controller = this,
				Id = string.Format("txtFileDescriptionGen_{0}", null != rowIdxMultipleFilesGrid ? rowIdxMultipleFilesGrid : -1),
				Name = string.Format("txtFileDescriptionGen_{0}", null != rowIdxMultipleFilesGrid ? rowIdxMultipleFilesGrid : -1),
				ValueNode = () => @item.Value.Description,
				ParentElement = fileDescriptionColumn,
				HelpText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@""),
				Title = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@""),
				Value = @item.Value.Description,
				MaxLength = 300,
			};
			// Set node identifier for view element
			{
				// A NodeId is set only for an enabled, non-null Description on a row that has a
				// value. Its Name equals the text box's Id, which ties the node to this input.
				if (@item.HasValue && @item.Value.Description != null && @item.Value.Description.IsEnabled) {
					var nodeId = new MVCViewElementNodeIdentifier(@item.Value.Description) {
						Name = string.Format("txtFileDescriptionGen_{0}", null != rowIdxMultipleFilesGrid ? rowIdxMultipleFilesGrid : -1),
					};
					@item.Value.Description.NodeId = nodeId;
				}
			}
			return fileDescriptionGenElement;
		}

		// ViewElement class is defined inline for MVCViewSpan
		public virtual MVCViewSpan InitializeFileNameP2GenFileNameElement(MVCViewElement fileNameColumn, global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxMultipleFilesGrid) {
			// Create view element
			MVCViewSpan fileNameP2GenFileNameElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() {
				// The file name span gets no ValueNode and no NodeId. It only displays the name.
				Controller = this,
				Id = string.Format("tdFileNameP2Gen_spnFileName_{0}", null != rowIdxMultipleFilesGrid ? rowIdxMultipleFilesGrid : -1),
				ParentElement = fileNameColumn,
			};
			// Text is the row's Name node when the row and its Name both hold a value. Otherwise
			// Text is null.
			fileNameP2GenFileNameElement.Text = @item.HasValue && @item.Value.Name.HasValue ? @item.Value.Name : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)null;
			{
				if (fileNameP2GenFileNameElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					List<object> values = new List<object>();
					var format =
						fileNameP2GenFileNameElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var itemValue in format.Values) {
						values.Add(
							new {key = string.Empty, value = itemValue.HasValue ? itemValue.Value : string.Empty}
						);
					}
					fileNameP2GenFileNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			}

			return fileNameP2GenFileNameElement;
		}

		// ViewElement class is defined inline for MVCViewCheckBox
		public virtual MVCViewCheckBox InitializeSaveToCompanyDocsElement(MVCViewElement saveAlsoOnCompanyDocsColumn, global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxMultipleFilesGrid) {
			// Create view element
			MVCViewCheckBox saveToCompanyDocsElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox(@"CommonLibrary.Documents.DocumentUploader.chkSaveToCompanyDocs@") {
				// The checkbox's Id and Name are row-indexed, for example chkSaveToCompanyDocs_4
				// for row 4. It is bound to the row's SaveToCompanyDocs node.
				Controller = this,
				Id = string.Format("chkSaveToCompanyDocs_{0}", null != rowIdxMultipleFilesGrid ? rowIdxMultipleFilesGrid : -1),
				Name = string.Format("chkSaveToCompanyDocs_{0}", null != rowIdxMultipleFilesGrid ? rowIdxMultipleFilesGrid : -1),
				ValueNode = () => @item.Value.SaveToCompanyDocs,
				ParentElement = saveAlsoOnCompanyDocsColumn,
				HelpText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@""),
				Title = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@""),
			};
			// Set node identifier for view element
			{
				// The node identifier is set under the same conditions as for the description box:
				// the row has a value and the node exists and is enabled.
				if (@item.HasValue && @item.Value.SaveToCompanyDocs != null && @item.Value.SaveToCompanyDocs.IsEnabled) {
					var nodeId = new MVCViewElementNodeIdentifier(@item.Value.SaveToCompanyDocs) {
						Name = string.Format("chkSaveToCompanyDocs_{0}", null != rowIdxMultipleFilesGrid ? rowIdxMultipleFilesGrid : -1),
					};
					@item.Value.SaveToCompanyDocs.NodeId = nodeId;
				}
			}
			return saveToCompanyDocsElement;
		}

		// ViewElement class is defined inline for MVCViewLabel
		public virtual MVCViewLabel InitializeSizeP2GenSizeElement(MVCViewElement sizeColumn, global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxMultipleFilesGrid) {
			// Create view element
			MVCViewLabel sizeP2GenSizeElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel() {
				// The size label has no ValueNode, so it displays text only and posts nothing
				// back.
				Controller = this,
				Id = string.Format("tdSizeP2Gen_lblSize_{0}", null != rowIdxMultipleFilesGrid ? rowIdxMultipleFilesGrid : -1),
				ParentElement = sizeColumn,
			};
			// The delegate defers the call to GetFileSize until the text is read. The label
			// therefore reflects the row's Size at that moment rather than when the label was
			// built.
			sizeP2GenSizeElement.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<string>( () => GetFileSize(@item.Value.Size));
			{
				if (sizeP2GenSizeElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					List<object> values = new List<object>();
					var format =
						sizeP2GenSizeElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var itemValue in format.Values) {
						values.Add(
							new {key = string.Empty, value = itemValue.HasValue ? itemValue.Value : string.Empty}
						);
					}
					sizeP2GenSizeElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			}

			return sizeP2GenSizeElement;
		}

		/// <summary>
		/// Being virtual, a derived controller can override this to turn the raw size passed in by
		/// the size label into display text.
		/// </summary>
		protected virtual string GetFileSize(object  parameter0){
			return null ;
		}
		// Main inline tag for view element
		public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadMultiMUR3Element() {
			// The row is created only once. Later calls find the field already set and leave the
			// existing row and its cells untouched.
			if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3 == null) {
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
					Controller = this,
					Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblMulti_trMUR3",
					ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMulti,
				};
			
				// Control collection of view elements inside MVCViewTableRow
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3.Cells = new MVCViewTableCellCollection();
			

				// View element 'MVCViewTableCell' subordinated to 'MVCViewTableRow'
				InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadMultiMUR3MUC4Element();
				// Each cell initializer must run before its Add, because the initializer assigns
				// the field that Add reads. The cells are added in order MUC4, then MUC5, which
				// sets their column order in the row.
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3.Cells.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3TdMUC4);
				// View element 'MVCViewTableCell' subordinated to 'MVCViewTableRow'
				InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadMultiMUR3MUC5Element();
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3.Cells.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3TdMUC5);
			}
		}
	}
}
