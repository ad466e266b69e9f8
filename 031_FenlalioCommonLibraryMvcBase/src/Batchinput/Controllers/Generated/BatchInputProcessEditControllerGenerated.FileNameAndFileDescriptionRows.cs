/*
 * Lazily builds the view-element tree for two rows of the batch input process information table: a
 * file-name row whose field cell holds a link that starts a download, and a file-description row
 * that shows a label, the description text and an empty validation cell. Each Initialize method
 * creates its element only when the backing field is still null, so repeated calls return without
 * change and an element already set from elsewhere is kept. Container methods first assign their
 * own field, then create a child collection, call the child initializer and add the child field. A
 * child's ParentElement reads the parent field at construction, so a child initialized before its
 * parent keeps a null parent. Text values that are StringFormatValueWrapper also get their format
 * arguments written into a data-sentencevalues attribute.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
	public abstract partial class BatchInputProcessEditControllerGenerated : AlneDexMVCControllerBase<BatchInputProcessEditModel>
	{
		/// <summary>
		/// Creates the "File Name" label span, using one StringValueWrapper as help text, title and
		/// text. Its parent is read from the label cell field at this moment, so that cell must
		/// exist first or the span gets a null ParentElement.
		/// </summary>
		public virtual void InitializeFileNameGenElement()
		{
			if (_spnFileNameGen == null)
			{
				var title = new StringValueWrapper("File Name");
				_spnFileNameGen = new MVCViewSpan("CommonLibrary.Batchinput.BatchInputProcessEdit.spnFileNameGen")
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, 
					Id = "spnFileNameGen", 
					ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameLabelCell, 
					HelpText = title, Title = title, Text = title
				};
				// This block runs only when the text wrapper is a StringFormatValueWrapper. Each
				// format value becomes an anonymous pair with an empty key, and a value without
				// HasValue becomes an empty string. For example, a set value "a" and an unset
				// value give two pairs, the second with an empty value, serialized for the HTML
				// attribute.
				if (_spnFileNameGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentence = (StringFormatValueWrapper)_spnFileNameGen.Text;
					foreach (var stringValues in sentence.Values)
					{
						sentenceValues.Add(new { key = String.Empty, value = stringValues.HasValue ? stringValues.Value : String.Empty });
					}
					_spnFileNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
			}
		}
		/// <summary>
		/// Builds the file-name field cell (CSS class "Field") under the file-name row field, then
		/// fills it with the download link.
		/// </summary>
		public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileNameRowFileNameCellElement()
		{
			if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCell == null)
			{
				_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCell = new MVCViewTableCell()
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, 
					Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trFileNameRow_tdFileNameCell", 
					CssClass = "Field", 
					ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow
				};
				_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell field is already assigned at this point, so the link created here picks
				// up this cell as its ParentElement; the Add below relies on this call having set
				// the link field.
				InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileNameRowFileNameCellFileNameElement();
				_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCell.ChildElements.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName);
			}
		}
		/// <summary>
		/// Builds the link that shows the batch input file's name. Text is read from
		/// Model.BatchInputFile.Value.Name once, when the link is created, so later model changes
		/// do not update it.
		/// </summary>
		public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileNameRowFileNameCellFileNameElement()
		{
			if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName == null)
			{
				_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName = new MVCViewLink()
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, 
					Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trFileNameRow_tdFileNameCell_lnkFileName", 
					ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCell, 
					Text = Model.BatchInputFile.Value.Name, 
					OpenInNewWindow = 
					new DelegateValueWrapper<bool>(() =>
						{
							// A newly constructed wrapper is never null, so the conditional always
							// takes its second branch, another wrapper returning false;
							// OpenInNewWindow therefore always evaluates to false.
							return false;
						}
					) == null ? (IValueWrapper<bool>)null : (IValueWrapper<bool>)new DelegateValueWrapper<System.Boolean>(() =>
						{
							return false;
						}
					)
				};
				// Same sentence-values step as for the label span; it applies only if the name
				// text is a StringFormatValueWrapper.
				if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentence = (StringFormatValueWrapper)_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName.Text;
					foreach (var stringValues in sentence.Values)
					{
						sentenceValues.Add(new { key = String.Empty, value = stringValues.HasValue ? stringValues.Value : String.Empty });
					}
					_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				// Clicking the link calls the DownloadFile action of the BatchInputProcessEdit
				// controller in AREA_NAME as a plain GET, not via Ajax, with BlockForm set to
				// true.
				_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "BatchInputProcessEdit", ActionName = "DownloadFile", UseAjax = false, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get });
				// Passes the "BatchInputProcessEdit.DownloadFile" key and the link to
				// GetServiceActionConfiguration, after the click trigger is attached.
				GetServiceActionConfiguration(new string[] { "BatchInputProcessEdit.DownloadFile" }, _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCellLnkFileName);
			}
		}
		/// <summary>
		/// Creates the file-name row's validation cell (CSS class "Validation"). It gets no child
		/// collection here.
		/// </summary>
		public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileNameRowFileValidationElement()
		{
			if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileValidation == null)
			{
				_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileValidation = new MVCViewTableCell()
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, 
					Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trFileNameRow_tdFileValidation", 
					CssClass = "Validation", 
					ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow
				};
			}
		}
		/// <summary>
		/// Builds the description row and its three cells. Visibility comes from a delegate, so the
		/// lambda reads Model.BatchInputProcess when the wrapper is evaluated, not when the row is
		/// built. The row is visible only when BatchInputFileId has a value; for example, a process
		/// with no file id hides the whole row.
		/// </summary>
		public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileDescriptionRowElement()
		{
			if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow == null)
			{
				
_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow =
					new MVCViewTableRow()
					{
						Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, 
						Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trFileDescriptionRow", 
						IsVisible = 
						new DelegateValueWrapper<Boolean?>(() =>
							{
								// A freshly constructed wrapper is never null, so the conditional
								// below always yields the second wrapper with this same check.
								return Model.BatchInputProcess.Value.BatchInputFileId.HasValue;
							}
						) == null ? (IValueWrapper<Boolean?>)null : (IValueWrapper<Boolean?>)new DelegateValueWrapper<System.Nullable<System.Boolean>>(() =>
							{
								return Model.BatchInputProcess.Value.BatchInputFileId.HasValue;
							}
						), 
						ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation
					}
				;
				// Cells are added as label, field, then validation. Each initializer runs after
				// the row field is assigned, so each cell's ParentElement is this row. Each Add
				// follows its initializer, so the added field has been created.
				_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow.Cells = new MVCViewTableCellCollection();
				InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileDescriptionRowFileDescriptionLabelCellElement();
				_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow.Cells.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionLabelCell);
				InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileDescriptionRowFileDescriptionCellElement();
				_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow.Cells.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCell);
				InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileDescriptionRowFileValidationElement();
				_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow.Cells.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileValidation);

			}
		}
		/// <summary>
		/// Builds the label cell (CSS class "Label") and places the "File Description" span inside
		/// it. The cell field is assigned before InitializeFileDescriptionGenElement runs, so the
		/// span gets this cell as parent.
		/// </summary>
		public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileDescriptionRowFileDescriptionLabelCellElement()
		{
			if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionLabelCell == null)
			{
				_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionLabelCell = new MVCViewTableCell()
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, 
					Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trFileDescriptionRow_tdFileDescriptionLabelCell", 
					CssClass = "Label", 
					ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow
				};
				_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFileDescriptionGenElement();
				_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionLabelCell.ChildElements.Add(_spnFileDescriptionGen);
			}
		}
		/// <summary>
		/// Same pattern as the "File Name" span: one wrapper serves as help text, title and text,
		/// and the parent comes from the description label cell field.
		/// </summary>
		public virtual void InitializeFileDescriptionGenElement()
		{
			if (_spnFileDescriptionGen == null)
			{
				var title = new StringValueWrapper("File Description");
				_spnFileDescriptionGen = new MVCViewSpan("CommonLibrary.Batchinput.BatchInputProcessEdit.spnFileDescriptionGen")
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, 
					Id = "spnFileDescriptionGen", 
					ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionLabelCell, 
					HelpText = title, Title = title, Text = title
				};
				if (_spnFileDescriptionGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentence = (StringFormatValueWrapper)_spnFileDescriptionGen.Text;
					foreach (var stringValues in sentence.Values)
					{
						sentenceValues.Add(new { key = String.Empty, value = stringValues.HasValue ? stringValues.Value : String.Empty });
					}
					_spnFileDescriptionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
			}
		}
		/// <summary>
		/// Builds the description field cell (CSS class "Field") and adds the description span as
		/// its only child, initializing the span after the cell so that its ParentElement is set.
		/// </summary>
		public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileDescriptionRowFileDescriptionCellElement()
		{
			if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCell == null)
			{
				_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCell = new MVCViewTableCell()
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, 
					Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trFileDescriptionRow_tdFileDescriptionCell", 
					CssClass = "Field", 
					ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow
				};
				_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileDescriptionRowFileDescriptionCellDescriptionElement();
				_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCell.ChildElements.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCellSpnDescription);
			}
		}
		/// <summary>
		/// Builds the span that displays the file description. ValueNode is a lambda, so
		/// Model.BatchInputFile.Value.Description is cast to INode only when the node is requested,
		/// not here.
		/// </summary>
		public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileDescriptionRowFileDescriptionCellDescriptionElement()
		{
			if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCellSpnDescription == null)
			{
				_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCellSpnDescription = new MVCViewSpan()
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, 
					Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trFileDescriptionRow_tdFileDescriptionCell_spnDescription", 
					ValueNode = () => 
						
						((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)Model.BatchInputFile.Value.Description)
					, 
					ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCell
				};
				// Text is the Description wrapper only when both BatchInputFile and its
				// Description have values; otherwise it is null. For example, a file whose
				// description is unset leaves the span with null text.
				_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCellSpnDescription.Text = Model.BatchInputFile.HasValue && Model.BatchInputFile.Value.Description.HasValue ? Model.BatchInputFile.Value.Description : null;
				// Sentence-values step, reached only if the Description wrapper is itself a
				// StringFormatValueWrapper.
				if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCellSpnDescription.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentence = (StringFormatValueWrapper)_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCellSpnDescription.Text;
					foreach (var stringValues in sentence.Values)
					{
						sentenceValues.Add(new { key = String.Empty, value = stringValues.HasValue ? stringValues.Value : String.Empty });
					}
					_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileDescriptionCellSpnDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				// When the file exists and its Description is non-null and enabled, the model node
				// gets a NodeId named with this span's Id. This ties the model value to the
				// rendered element. The check uses a null test on Description, not HasValue as
				// above.
				if (Model.BatchInputFile.HasValue && Model.BatchInputFile.Value.Description != null && Model.BatchInputFile.Value.Description.IsEnabled)
				{
Model.BatchInputFile.Value.Description.NodeId = new MVCViewElementNodeIdentifier(Model.BatchInputFile.Value.Description) { Name = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trFileDescriptionRow_tdFileDescriptionCell_spnDescription" };
				}
			}
		}
		/// <summary>
		/// Creates the description row's validation cell (CSS class "Validation") under the
		/// description row field, with no children.
		/// </summary>
		public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileDescriptionRowFileValidationElement()
		{
			if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileValidation == null)
			{
				_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRowTdFileValidation = new MVCViewTableCell()
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, 
					Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trFileDescriptionRow_tdFileValidation", 
					CssClass = "Validation", 
					ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow
				};
			}
		}
	}
}
