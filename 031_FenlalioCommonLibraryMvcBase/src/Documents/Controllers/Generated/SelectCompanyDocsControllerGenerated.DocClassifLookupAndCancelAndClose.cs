/*
 * Lazily builds part of the view-element tree for the company-documents selection page: a
 * document-classification lookup (hidden field, textbox and a button that opens a modal picker),
 * per-row description spans, and a search-table row whose wide cell holds a button strip. Each
 * Initialize method checks its backing field for null, so repeated calls keep the first element
 * built. Container methods assign their own field before calling child initializers, so each
 * child's ParentElement picks up the finished parent. The lookup elements read
 * _lkpDocClassifLookup as their parent when they are created, so that field's value at that moment
 * is what they keep.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	#region Class SelectCompanyDocsController
	public abstract partial class SelectCompanyDocsControllerGenerated : AlneDexMVCControllerBase<SelectCompanyDocsModel>
	{
		#region Constants
		/// <summary>
		/// Area name
		/// </summary>
		#endregion

		#region Controller


		#endregion

		#region Declarations
		/// <summary>
		/// Region table
		/// </summary>

		/// <summary>
		/// Search data table row
		/// </summary>

		/// <summary>
		/// Description of document classification
		/// </summary>

		/// <summary>
		/// Hidden document classification
		/// </summary>

		/// <summary>
		/// Text document classification
		/// </summary>

		/// <summary>
		/// Button document classification
		/// </summary>

		/// <summary>
		/// Table cell 3
		/// </summary>

		/// <summary>
		/// Search table row
		/// </summary>

		/// <summary>
		/// Table cell 2
		/// </summary>

		/// <summary>
		/// Div button
		/// </summary>

		/// <summary>
		/// Button cancel and close
		/// </summary>

		/// <summary>
		/// Search button
		/// </summary>
		#endregion

		#region GetControls

		/// <summary>
		/// Initialises DocClassif hidden element
		/// </summary>
		public virtual void InitializeDocClassifLookupHiddenElement()
		{
			// The null check makes this idempotent; a second call leaves the existing hidden
			// element and the model's NodeId untouched.
			if (_hdnDocClassifLookupHidden == null)
			{
				// ValueNode is a lambda, so it reads Model.SelectedDocClassificationUI whenever it
				// is evaluated, while Value holds the node present at construction; replacing the
				// model node later makes the two differ.
				_hdnDocClassifLookupHidden = new MVCViewHidden(null)
				{
					Controller = this,
					Id = "hdnDocClassifLookupHidden",
					Name = "hdnDocClassifLookupHidden",
					ValueNode = () => Model.SelectedDocClassificationUI,
					ParentElement = _lkpDocClassifLookup,
					Value = Model.SelectedDocClassificationUI
				};

				// Only an existing, enabled model node receives a NodeId; a null or disabled node
				// is left without one and the element is still created.
				if (!ReferenceEquals(Model.SelectedDocClassificationUI, null) && Model.SelectedDocClassificationUI.IsEnabled)
				{
					var identifier = new MVCViewElementNodeIdentifier(Model.SelectedDocClassificationUI)
					{
						Name = "txtDocClassifLookupText"
					};
					Model.SelectedDocClassificationUI.NodeId = identifier;
				}
			}
		}

		/// <summary>
		/// Initializes DocClassif textbox element
		/// </summary>
		public virtual void InitializeDocClassifLookupTextElement()
		{
			if (_txtDocClassifLookupText == null)
			{
				// One empty wrapper instance is shared by HelpText and Title, so changing its
				// content later would change both.
				var stringWrapper0 = new StringValueWrapper("");

				_txtDocClassifLookupText = new MVCViewTextBox("CommonLibrary.Documents.SelectCompanyDocs.txtDocClassifLookupText")
				{
					Controller = this,
					Id = "txtDocClassifLookupText",
					Name = "txtDocClassifLookupText",
					ValueNode = () => Model.SelectedDocClassificationDesc,
					ParentElement = _lkpDocClassifLookup,
					HelpText = stringWrapper0,
					Title = stringWrapper0,
					Value = Model.SelectedDocClassificationDesc
				};

				// Same rule as the hidden element: a NodeId is attached only when the description
				// node exists and is enabled.
				if (!ReferenceEquals(Model.SelectedDocClassificationDesc, null) && Model.SelectedDocClassificationDesc.IsEnabled)
				{
					var identifier = new MVCViewElementNodeIdentifier(Model.SelectedDocClassificationDesc)
					{
						Name = "txtDocClassifLookupText"
					};
					Model.SelectedDocClassificationDesc.NodeId = identifier;
				}
			}
		}

		/// <summary>
		/// Initialises DocClassif button element
		/// </summary>
		public virtual void InitializeDocClassifLookupButtonElement()
		{
			if (_btnDocClassifLookupButton == null)
			{
				// No Text is assigned in the initializer, so the format-sentence branch below runs
				// only if the constructor leaves a StringFormatValueWrapper in Text.
				_btnDocClassifLookupButton = new MVCViewButton(null)
				{
					Controller = this,
					Id = "btnDocClassifLookupButton",
					ParentElement = _lkpDocClassifLookup
				};
				// For a format sentence, each placeholder value becomes a {key, value} pair with
				// an empty key, serialized into the data-sentencevalues attribute; a value with no
				// content becomes an empty string, so values "A" and missing give
				// [{key:"",value:"A"},{key:"",value:""}].
				if (_btnDocClassifLookupButton.Text is StringFormatValueWrapper)
				{
					var tmpArray = new List<object>();
					var tmpSentence = _btnDocClassifLookupButton.Text as StringFormatValueWrapper;
					foreach (var tmpValue in tmpSentence.Values)
					{
						tmpArray.Add(new
						               {
							               key = string.Empty,
							               value = tmpValue.HasValue ? tmpValue.Value : string.Empty
						               });
					}
					_btnDocClassifLookupButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpArray);
				}
				// Clicking opens SelectDocClassification/Index in the "DocClassifModal" dialog,
				// 450 high, with EscClose and ModalClose off and the title shown. After the
				// dialog, the callback URL points to this controller's
				// RefreshDocClassifLookupModal action. Building that URL reads
				// Model.ModelKey.Value, so the model key must be set before this runs.
				_btnDocClassifLookupButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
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
									     		  Arguments = new MVCViewArgumentCollection(new[]
									     		                                            {
									     		                                            	new MVCViewArgument
									     		                                            	{
									     		                                            		// The single argument onlyActive is passed as false.
									     		                                            		Name = "onlyActive",
									     		                                            		Value = new BooleanValueWrapper(false)
									     		                                            	}
									     		                                            }),
									     		  CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "SelectCompanyDocs", "RefreshDocClassifLookupModal", false)
									     	});
				// The action key given here names the same controller and action the modal trigger
				// opens.
				GetServiceActionConfiguration(new List<string> { "SelectDocClassification.Index" }, _btnDocClassifLookupButton);
			}
		}

		/// <summary>
		/// Span identifier
		/// </summary>
		/// <param name="parent">Parent element</param>
		/// <param name="item">Item ValueNode</param>
		/// <param name="rowIdxDocClassifLookupAC">Row Index</param>
		/// <returns>a span element</returns>
		public virtual MVCViewSpan InitializeDocClassifSpanElement(MVCViewElement parent, DocClassificationEntryModelValueNode item, int rowIdxDocClassifLookupAC)
		{
			// Unlike the other initializers this has no cached field: each call returns a new
			// span. The Id carries the row index, so row 2 yields "spnDocClassifSpan_2", keeping
			// ids distinct per row.
			var span = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("spnDocClassifSpan_{0}", rowIdxDocClassifLookupAC),
				ValueNode = () => item.Value.Desc,
				ParentElement = parent,
				Text = item.HasValue && item.Value.Desc.HasValue ? item.Value.Desc : null
			};

			// Text is null when the item or its description has no value, so this branch is
			// skipped for empty rows.
			if (span.Text is StringFormatValueWrapper)
			{
				var tmpArray = new List<object>();
				var tmpSentence = span.Text as StringFormatValueWrapper;
				foreach (var tmpValue in tmpSentence.Values)
				{
					tmpArray.Add(new
					               {
					               	key = string.Empty,
					               	value = tmpValue.HasValue ? tmpValue.Value : string.Empty
					               });
				}
				span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpArray);
			}

			// The NodeId uses the same per-row name as the span Id, linking each row's description
			// node to its own span; empty items and disabled descriptions get none.
			if (item.HasValue && !ReferenceEquals(item.Value.Desc, null) && item.Value.Desc.IsEnabled)
			{
				var identifier = new MVCViewElementNodeIdentifier(item.Value.Desc)
				{
					Name = string.Format("spnDocClassifSpan_{0}", rowIdxDocClassifLookupAC)
				};
				item.Value.Desc.NodeId = identifier;
			}

			return span;
		}
		#endregion

		#region Table Row Cell
		/// <summary>
		/// Cell 3
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRowDCCell3Element()
		{
			if (_fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell3 == null)
			{
				// This cell belongs to the DC row and carries the "Validation" CSS class; it is
				// not added to that row's Cells here.
				_fdsSearchRegionP2GenTblSearchTableTrRowDCTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsSearchRegionP2Gen_tblSearchTable_trRowDC_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRowDC
				};
			}
		}

		#endregion

		#region Table Row
		/// <summary>
		/// Table search row
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRow2Element()
		{
			if (_fdsSearchRegionP2GenTblSearchTableTrRow2 == null)
			{
				// The row field is assigned before its cells are built, so the cell initializer
				// below can use it as ParentElement.
				_fdsSearchRegionP2GenTblSearchTableTrRow2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2",
					ParentElement = _fdsSearchRegionP2GenTblSearchTable
				};

				// A fresh Cells collection is created only on first build, and it holds the single
				// spanning cell.
				_fdsSearchRegionP2GenTblSearchTableTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeSearchRegionP2GenSearchTableRow2Cell2Element();
				_fdsSearchRegionP2GenTblSearchTableTrRow2.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2);
			}
		}

		/// <summary>
		/// Table cell 2
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2Element()
		{
			if (_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 == null)
			{
				// The cell spans three columns, so the button strip below stretches across the
				// full table width.
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2",
					ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2,
					ColumnSpan = new IntValueWrapper(3)
				};
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell field is already set, so the button div gets this cell as its parent.
				InitializeSearchRegionP2GenSearchTableRow2Cell2ButtonsElement();
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons);
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ColumnSpan = new IntValueWrapper(3);
			}
		}

		#endregion

		#region Table Cell
		/// <summary>
		/// Div buttons
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2ButtonsElement()
		{
			if (_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons == null)
			{
				// The div groups the buttons under the "FenlalioButtonLine" CSS class.
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2_divButtons",
					CssClass = "FenlalioButtonLine",
					ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2
				};

				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Add order sets the child order: cancel-and-close comes before search in the div.
				InitializeCancelAndCloseGenElement();
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnCancelAndCloseGen);
				InitializeSearchButtonElement();
				_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnSearchButton);
			}
		}

		/// <summary>
		/// Button cancel and close
		/// </summary>
		public virtual void InitializeCancelAndCloseGenElement()
		{
			if (_btnCancelAndCloseGen == null)
			{
				// The same wrapper supplies HelpText, Title and Text, so all three show the same
				// default sentence.
				var stringWrapper0 = new StringValueWrapper("Cancel and close");

				_btnCancelAndCloseGen = new MVCViewButton("CommonLibrary.Documents.SelectCompanyDocs.btnCancelAndCloseGen")
				{
					Controller = this,
					Id = "btnCancelAndCloseGen",
					ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons,
					HelpText = stringWrapper0,
					Title = stringWrapper0,
					Text = stringWrapper0
				};
				// With a plain StringValueWrapper as Text this branch does not run and no
				// data-sentencevalues attribute is added.
				if (_btnCancelAndCloseGen.Text is StringFormatValueWrapper)
				{
					var tmpArray = new List<object>();
					var tmpSentence = _btnCancelAndCloseGen.Text as StringFormatValueWrapper;
					foreach (var tmpValue in tmpSentence.Values)
					{
						tmpArray.Add(new
					               {
					               	key = string.Empty,
					               	value = tmpValue.HasValue ? tmpValue.Value : string.Empty
					               });
					}
					_btnCancelAndCloseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpArray);
				}
				// Clicking calls SelectCompanyDocs/Cancel through an Ajax GET with BlockForm set,
				// so the form is blocked while the request runs.
				_btnCancelAndCloseGen.OnClick.Add(new MVCViewElementCallActionTrigger
				                                          	{
				                                          		AreaName = AREA_NAME,
				                                          		ControllerName = "SelectCompanyDocs",
				                                          		ActionName = "Cancel",
				                                          		UseAjax = true,
				                                          		BlockForm = true,
				                                          		Method = HttpVerbs.Get
				                                          	});
				// The action key matches the Cancel action the click trigger calls.
				GetServiceActionConfiguration(new List<string> { "SelectCompanyDocs.Cancel" }, _btnCancelAndCloseGen);
			}
		}

		#endregion
	}
	#endregion
}
