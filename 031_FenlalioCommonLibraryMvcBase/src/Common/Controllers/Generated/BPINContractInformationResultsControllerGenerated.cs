/*
 * Builds and serves a results dialog for a BPIN lookup. A GET action stores its query arguments,
 * creates the model and copies the arguments into it. A service call then fills the model with
 * entity, project, resources, result, term, final term, an error message and an error flag. Lazy
 * initializers build a tree of form, tables, rows, cells, labels and spans, each parent creating
 * its children and adding them in order, with every span bound to a model property. The error flag
 * decides whether the error row or the results row is visible. Both actions run inside a credit
 * check and before/after meta actions, and on a refused non-Ajax request they re-render the view
 * with a message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	/// <summary>
	/// Abstract base for the dialog's controller; Model is typed as
	/// BPINContractInformationResultsModel through the generic base class, and nearly every
	/// initializer, hook and internal action is virtual so a derived class can replace one piece of
	/// the tree or the action flow without touching the rest.
	/// </summary>
	public abstract class BPINContractInformationResultsControllerGenerated : AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BPINContractInformationResultsModel>
	{
			/// <summary>
			/// Returned by AreaName; the hyperlink built in GetGetBPINInformationHyperLink repeats
			/// "Common" as a literal path segment, so changing this constant does not change that
			/// link.
			/// </summary>
			private const string AREA_NAME = "Common";
			/// <summary>
			/// Returned by ControllerName; the hyperlink path and the credit keys in both actions
			/// spell this name out as literals rather than reading the constant.
			/// </summary>
			private const string CONTROLLER_NAME = "BPINContractInformationResults";
			/// <summary>
			/// Name handed to View(...) through the ViewName property on every path in this class
			/// that renders a view.
			/// </summary>
			private const string VIEW_NAME = "BPINContractInformationResults";

			/// <summary>
			/// Perspective passed to the model constructor in CreateModel and in
			/// GetBPINInformation; being a nullable field, it is null until assigned.
			/// </summary>
			private BPINContractInformationResultsPerspectiveEnum? _currentPerspective;

			#region Model Declaration

			  // Main Form
			protected MVCViewForm _frmMainForm;
			/// <summary>
			/// Every element field stays null until its own Initialize method runs, and
			/// CleanElements sets them all back to null; the null check at the top of each
			/// initializer is what keeps repeated InitializeElements calls from building a second
			/// copy of any element.
			/// </summary>
			protected MVCViewBreakline _frmMainFormBrkBR1;
			protected MVCViewBreakline _frmMainFormBrkBR2;
			/// <summary>
			/// Outer FormContainer table whose ChildElements hold three rows in this order: error
			/// row, results row, OK button row.
			/// </summary>
			protected MVCViewTable _tblBPINValidationDialogTable;
			/// <summary>
			/// Visible only while the model's HasError holds true.
			/// </summary>
			protected MVCViewTableRow _trBPINErrorRow;
			protected MVCViewTableCell _trBPINErrorRowTdBPINErrorCell1;
			protected MVCViewDiv _trBPINErrorRowTdBPINErrorCell1DivWarning1;
			protected MVCViewSpan _spnBPINErrorSpan;
			/// <summary>
			/// Visible only while HasError holds false; when HasError has no value, neither this
			/// row nor the error row is visible.
			/// </summary>
			protected MVCViewTableRow _trBPINResultsRow;
			protected MVCViewTableCell _trBPINResultsRowTdBPINResultsCell1;
			/// <summary>
			/// Inner Form-styled table of six label/value rows: entity, project, resources, result,
			/// term and final term.
			/// </summary>
			protected MVCViewTable _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTable;
			protected MVCViewTableRow _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRow;
			protected MVCViewTableCell _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRowTdBPINEntityCell1;
			protected MVCViewLabel _lblBPINEntityLabel;
			protected MVCViewTableCell _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRowTdBPINEntityCell2;
			protected MVCViewSpan _spnBPINEntitySpan;
			protected MVCViewTableRow _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRow;
			protected MVCViewTableCell _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRowTdBPINProjectCell1;
			protected MVCViewLabel _lblBPINProjectLabel;
			protected MVCViewTableCell _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRowTdBPINProjectCell2;
			protected MVCViewSpan _spnBPINProjectSpan;
			protected MVCViewTableRow _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRow;
			protected MVCViewTableCell _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRowTdBPINResourcesCell1;
			protected MVCViewLabel _lblBPINResourcesLabel;
			protected MVCViewTableCell _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRowTdBPINResourcesCell2;
			protected MVCViewSpan _spnBPINResourcesSpan;
			protected MVCViewTableRow _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRow;
			protected MVCViewTableCell _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRowTdBPINResultCell1;
			protected MVCViewLabel _lblBPINResultLabel;
			protected MVCViewTableCell _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRowTdBPINResultCell2;
			protected MVCViewSpan _spnBPINResultSpan;
			protected MVCViewTableRow _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRow;
			protected MVCViewTableCell _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRowTdBPINTermCell1;
			protected MVCViewLabel _lblBPINTermLabel;
			protected MVCViewTableCell _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRowTdBPINTermCell2;
			protected MVCViewSpan _spnBPINTermSpan;
			protected MVCViewTableRow _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRow;
			protected MVCViewTableCell _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRowTdBPINFinalTermCell1;
			protected MVCViewLabel _lblBPINFinalTermLabel;
			protected MVCViewTableCell _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRowTdBPINFinalTermCell2;
			protected MVCViewSpan _spnBPINFinalTermSpan;
			protected MVCViewTableRow _trBPINValidationOkButtonRow;
			protected MVCViewTableCell _tdBPINValidationOkButtonCell;
			protected MVCViewButton _btnBPINValidationOkButtonGen;
			#endregion // Model Declaration

			/// <summary>
			/// These eight fields carry the GET arguments of GetBPINInformation from the start of
			/// that action until ProcessGetBPINInformationBoundArguments copies them into the
			/// model; they are instance fields, so they hold only what was last set on this
			/// controller object.
			/// </summary>
			private bool? _getBPINInformationExistsCallBackAction;
			private bool? _getBPINInformationCallBPINWebService;
			private string _getBPINInformationBPINCode;
			private string _getBPINInformationBPINYear;
			private string _getBPINInformationParentAreaName;
			private string _getBPINInformationParentControllerName;
			private string _getBPINInformationParentActionName;
			private string _getBPINInformationParentModelKey;

			/// <summary>
			/// Fixed release name returned by this override.
			/// </summary>
			public override string ReleaseName
			{
				get { return "CommonLibrary"; }
			}
			public override string AreaName
			{
				get { return AREA_NAME; }
			}
			public override string ControllerName
			{
				get { return CONTROLLER_NAME; }
			}
			public override string ViewName
			{
				get { return VIEW_NAME; }
			}

			/// <summary>
			/// Created on the first BreadCrumbAvailabledScreenCodes call and returned as the same
			/// instance afterwards.
			/// </summary>
			private List<string> availableScreenCodes;
			/// <summary>
			/// Screen code of this dialog; both actions also use it as the prefix of the key they
			/// pass to CreditViewAction, e.g. this value followed by
			/// .BPINContractInformationResults.GetBPINInformation.
			/// </summary>
			public override string ScreenCode
			{
				get{ return "CommonLibrary.Common.BPINContractInformationResults"; } // ScreenCode
			}

			/// <summary>
			/// Creates an empty list on first use and hands back that same list on every later
			/// call, so anything a caller adds stays in it for the life of this controller object;
			/// this method adds nothing itself, so the list is empty unless a caller fills it.
			/// </summary>
			public override List<string> BreadCrumbAvailabledScreenCodes()
			{
				if(availableScreenCodes == null)
				{
					availableScreenCodes = new List<string>();
					
				}

				return availableScreenCodes;
			}
			/// <summary>
			/// Returns true unconditionally for this screen; what the true value turns off is
			/// decided by the base class that calls this override.
			/// </summary>
			protected override Boolean DisableAccessValidation()
			{
				return true;
			}

			#region Elements Initialization

			/// <summary>
			/// Root initializer: builds the form once, then creates and adds its three children in
			/// order (two breaklines, then the dialog table), and finally stores the form in
			/// ViewData under the key frmMainForm. The ViewData write sits inside the null check,
			/// so it happens only in the call that actually builds the form.
			/// </summary>
			public virtual void InitializeMainFormElement()
			{
				if (_frmMainForm == null)
				{
					// The form is assigned to its field before any child initializer runs, because
					// each child reads _frmMainForm as its ParentElement while being constructed;
					// running a child initializer before this point would leave that child with a
					// null parent.
					_frmMainForm = new MVCViewForm(null)
					{
						Controller = this, 
						Id = "frmMainForm",
					};
					// The collection has to exist before the Add calls below, since each child is
					// appended to it.
					_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					InitializeMainFormBR1Element();
					this._frmMainForm.ChildElements.Add(this._frmMainFormBrkBR1);
					InitializeMainFormBR2Element();
					this._frmMainForm.ChildElements.Add(this._frmMainFormBrkBR2);
					InitializeBPINValidationDialogTableElement();
					this._frmMainForm.ChildElements.Add(this._tblBPINValidationDialogTable);
					ViewData["frmMainForm"] = _frmMainForm;
				}
			}

			/// <summary>
			/// First breakline of the form; it is called from InitializeMainFormElement after the
			/// form is assigned, which is what gives it a non-null ParentElement.
			/// </summary>
			public virtual void InitializeMainFormBR1Element()
			{
				if (_frmMainFormBrkBR1 == null)
				{
					_frmMainFormBrkBR1 = new MVCViewBreakline(null)
					{
						Controller = this,
						Id = "frmMainForm_brkBR1",
						ParentElement = _frmMainForm,
					};
				}
			}

			/// <summary>
			/// Second breakline, built the same way and added right after the first, so the form
			/// holds both breaklines ahead of the dialog table.
			/// </summary>
			public virtual void InitializeMainFormBR2Element()
			{
				if (_frmMainFormBrkBR2 == null)
				{
					_frmMainFormBrkBR2 = new MVCViewBreakline(null)
					{
						Controller = this,
						Id = "frmMainForm_brkBR2",
						ParentElement = _frmMainForm,
					};
				}
			}

			/// <summary>
			/// Builds the outer table once and then its three rows; each row initializer is called
			/// just before its row is added, so the rows land in ChildElements in the order error,
			/// results, OK button.
			/// </summary>
			public virtual void InitializeBPINValidationDialogTableElement()
			{
				if (_tblBPINValidationDialogTable == null)
				{
					// Assigned before the row initializers below run, because each of the three
					// rows reads this field as its ParentElement.
					_tblBPINValidationDialogTable = new MVCViewTable(null)
					{
						Controller = this,
						Id = "tblBPINValidationDialogTable",
						CssClass = "FormContainer",
						ParentElement = _frmMainForm,
					};
					_tblBPINValidationDialogTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					InitializeBPINErrorRowElement();
					this._tblBPINValidationDialogTable.ChildElements.Add(this._trBPINErrorRow);
					InitializeBPINResultsRowElement();
					this._tblBPINValidationDialogTable.ChildElements.Add(this._trBPINResultsRow);
					InitializeBPINValidationOkButtonRowElement();
					this._tblBPINValidationDialogTable.ChildElements.Add(this._trBPINValidationOkButtonRow);
				}
			}

			/// <summary>
			/// Visibility is a DelegateValueWrapper around a lambda, so the condition is worked out
			/// from the model whenever it is read, not fixed at build time; e.g. HasError true
			/// shows this row, while HasError false or with no value hides it.
			/// </summary>
			public virtual void InitializeBPINErrorRowElement()
			{
				if (_trBPINErrorRow == null)
				{
					// The null and HasValue checks come before the comparison, so a missing
					// wrapper or an empty flag yields false instead of throwing.
					_trBPINErrorRow = new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "trBPINErrorRow",
						IsVisible = new DelegateValueWrapper<bool?>(() => (base.Model.HasError != null) && (base.Model.HasError.HasValue) && ((bool)(base.Model.HasError.Value).Equals(true))),
						ParentElement = _tblBPINValidationDialogTable,
					};
					// Rows keep their cells in a Cells collection rather than in ChildElements, so
					// it is created here before the cell is added.
					_trBPINErrorRow.Cells = new MVCViewTableCellCollection();
					
					// The call ends on the following line, before the semicolon, so the cell is
					// created first and only then added to Cells.
					InitializeBPINErrorRowBPINErrorCell1Element()
					;this._trBPINErrorRow.Cells.Add(this._trBPINErrorRowTdBPINErrorCell1);
				}
			}

			/// <summary>
			/// Single cell of the error row, styled bWarning, that holds the scrolling warning div.
			/// </summary>
			public virtual void InitializeBPINErrorRowBPINErrorCell1Element()
			{
				if (_trBPINErrorRowTdBPINErrorCell1 == null)
				{
					_trBPINErrorRowTdBPINErrorCell1 = new MVCViewTableCell(null)
					{
						Controller = this, 
						Id = "trBPINErrorRow_tdBPINErrorCell1",
						CssClass = "bWarning",
						ParentElement = _trBPINErrorRow,
					};
					_trBPINErrorRowTdBPINErrorCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					InitializeBPINErrorRowBPINErrorCell1Warning1Element();
					this._trBPINErrorRowTdBPINErrorCell1.ChildElements.Add(this._trBPINErrorRowTdBPINErrorCell1DivWarning1);
				}
			}

			/// <summary>
			/// Wraps the error span in a div whose inline style sets overflow auto and a fixed
			/// height of 150px, so a long error message scrolls inside the cell instead of
			/// stretching the row.
			/// </summary>
			public virtual void InitializeBPINErrorRowBPINErrorCell1Warning1Element()
			{
				if (_trBPINErrorRowTdBPINErrorCell1DivWarning1 == null)
				{
					_trBPINErrorRowTdBPINErrorCell1DivWarning1 = new MVCViewDiv(null)
					{
						Controller = this,
						Id = "trBPINErrorRow_tdBPINErrorCell1_divWarning1",
						ParentElement = _trBPINErrorRowTdBPINErrorCell1,
					};
					// AddAttributes is keyed by a StringValueWrapper, so both the attribute name
					// and its value are given as wrappers.
					_trBPINErrorRowTdBPINErrorCell1DivWarning1.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; width:100%; position: relative;height:150px");
					_trBPINErrorRowTdBPINErrorCell1DivWarning1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					InitializeBPINErrorSpanElement();
					this._trBPINErrorRowTdBPINErrorCell1DivWarning1.ChildElements.Add(this._spnBPINErrorSpan);
				}
			}

			/// <summary>
			/// Error span: ValueNode is a lambda that reads ErrorMessage from the model whenever it
			/// is evaluated, while Text is taken once, here, from the model as it stands at build
			/// time. Model and its ErrorMessage must be non-null when this runs, because HasValue
			/// is read before any null check.
			/// </summary>
			public virtual void InitializeBPINErrorSpanElement()
			{
				if (_spnBPINErrorSpan == null)
				{
					_spnBPINErrorSpan = new MVCViewSpan(null)
					{
						Controller = this,
						Id = "spnBPINErrorSpan",
						ValueNode = () => base.Model.ErrorMessage,
						ParentElement = _trBPINErrorRowTdBPINErrorCell1DivWarning1,
					};
					// Text becomes the model wrapper itself when it has a value and null
					// otherwise; e.g. an ErrorMessage with no value leaves the span with no Text,
					// and only ValueNode still points at the model.
					_spnBPINErrorSpan.Text = (base.Model.ErrorMessage.HasValue) ? base.Model.ErrorMessage : (IValueWrapper<string>)null; // SpanText
					// For format-style text, each format argument becomes one entry with an empty
					// name in the data-sentencevalues attribute, an argument without a value
					// giving an empty string; e.g. two arguments, the second empty, give two
					// entries whose values are the first argument's value and "".
					if(_spnBPINErrorSpan.Text is StringFormatValueWrapper)
					{
						var sentencesValues = new List<object>();
						var msg = _spnBPINErrorSpan.Text as StringFormatValueWrapper;
						foreach (var value in msg.Values)
						{
							sentencesValues.Add(new {
								name = string.Empty,
								value = value.HasValue ? value.Value : string.Empty,
							});
						}
						_spnBPINErrorSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesValues);
					}
				
					// Links the model node to this element: an existing, enabled ErrorMessage gets
					// a node identifier named spnBPINErrorSpan as its NodeId, while a disabled one
					// keeps whatever NodeId it already had.
					if(!ReferenceEquals(this.Model.ErrorMessage, null) && this.Model.ErrorMessage.IsEnabled)
					{
						var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ErrorMessage);
						nodeIdentifier.Name = "spnBPINErrorSpan";
						this.Model.ErrorMessage.NodeId = nodeIdentifier;
					}
				}
			}

			/// <summary>
			/// Results row: the same three-part test as the error row, but comparing with false, so
			/// it is visible only when HasError holds false.
			/// </summary>
			public virtual void InitializeBPINResultsRowElement()
			{
				if (_trBPINResultsRow == null)
				{
					_trBPINResultsRow = new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "trBPINResultsRow",
						IsVisible = new DelegateValueWrapper<bool?>(() => (base.Model.HasError != null) && (base.Model.HasError.HasValue) && ((bool)(base.Model.HasError.Value).Equals(false))),
						ParentElement = _tblBPINValidationDialogTable,
					};
					_trBPINResultsRow.Cells = new MVCViewTableCellCollection();
					
					InitializeBPINResultsRowBPINResultsCell1Element()
					;this._trBPINResultsRow.Cells.Add(this._trBPINResultsRowTdBPINResultsCell1);
				}
			}

			/// <summary>
			/// Single Label-styled cell of the results row, which holds the whole inner results
			/// table.
			/// </summary>
			public virtual void InitializeBPINResultsRowBPINResultsCell1Element()
			{
				if (_trBPINResultsRowTdBPINResultsCell1 == null)
				{
					_trBPINResultsRowTdBPINResultsCell1 = new MVCViewTableCell(null)
					{
						Controller = this, 
						Id = "trBPINResultsRow_tdBPINResultsCell1",
						CssClass = "Label",
						ParentElement = _trBPINResultsRow,
					};
					_trBPINResultsRowTdBPINResultsCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableElement();
					this._trBPINResultsRowTdBPINResultsCell1.ChildElements.Add(this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTable);
				}
			}

			/// <summary>
			/// Builds the inner table once and adds its six rows in fixed order; each row
			/// initializer runs after the table is assigned, because every row reads it as
			/// ParentElement.
			/// </summary>
			public virtual void InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableElement()
			{
				if (_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTable == null)
				{
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTable = new MVCViewTable(null)
					{
						Controller = this,
						Id = "trBPINResultsRow_tdBPINResultsCell1_tblBPINValidationResultsTable",
						CssClass = "Form",
						ParentElement = _trBPINResultsRowTdBPINResultsCell1,
					};
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINEntityRowElement();
					this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTable.ChildElements.Add(this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRow);
					InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINProjectRowElement();
					this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTable.ChildElements.Add(this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRow);
					InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINResourcesRowElement();
					this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTable.ChildElements.Add(this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRow);
					InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINResultRowElement();
					this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTable.ChildElements.Add(this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRow);
					InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINTermRowElement();
					this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTable.ChildElements.Add(this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRow);
					InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINFinalTermRowElement();
					this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTable.ChildElements.Add(this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRow);
				}
			}

			/// <summary>
			/// Entity row: the label cell is added before the value cell, so Cells holds the label
			/// first and the value second.
			/// </summary>
			public virtual void InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINEntityRowElement()
			{
				if (_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRow == null)
				{
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRow = new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "trBPINResultsRow_tdBPINResultsCell1_tblBPINValidationResultsTable_trBPINEntityRow",
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTable,
					};
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRow.Cells = new MVCViewTableCellCollection();
					
					InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINEntityRowBPINEntityCell1Element()
					;this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRow.Cells.Add(this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRowTdBPINEntityCell1);
					InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINEntityRowBPINEntityCell2Element()
					;this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRow.Cells.Add(this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRowTdBPINEntityCell2);
				}
			}

			/// <summary>
			/// Label cell of the entity row; it is the only cell of the inner table built with an
			/// explicit width, 15%.
			/// </summary>
			public virtual void InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINEntityRowBPINEntityCell1Element()
			{
				if (_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRowTdBPINEntityCell1 == null)
				{
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRowTdBPINEntityCell1 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "trBPINResultsRow_tdBPINResultsCell1_tblBPINValidationResultsTable_trBPINEntityRow_tdBPINEntityCell1",
						CssClass = "Label",
						Width = new System.Web.UI.WebControls.Unit("15%"),
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRow,
					};
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRowTdBPINEntityCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					InitializeBPINEntityLabelElement();
					this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRowTdBPINEntityCell1.ChildElements.Add(this._lblBPINEntityLabel);
				}
			}

			/// <summary>
			/// Label with the fixed English text Entity, constructed with an identifier string made
			/// of the screen code and the label id; the single text wrapper is shared by HelpText,
			/// Title and Text.
			/// </summary>
			public virtual void InitializeBPINEntityLabelElement()
			{
				if (_lblBPINEntityLabel == null)
				{
					var text = new StringValueWrapper("Entity"); // lblBPINEntityLabelLabel
					_lblBPINEntityLabel = new MVCViewLabel("CommonLibrary.Common.BPINContractInformationResults.lblBPINEntityLabel")
					{
						Controller = this,
						Id = "lblBPINEntityLabel",
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRowTdBPINEntityCell1,
						HelpText = text,
						Title = text,
						Text = text,
					// LabelText
					};
					// The same format-argument export the spans use; data-sentencevalues is
					// written only when Text is a StringFormatValueWrapper.
					if(_lblBPINEntityLabel.Text is StringFormatValueWrapper)
					{
						var sentencesValues = new List<object>();
						var msg = _lblBPINEntityLabel.Text as StringFormatValueWrapper;
						foreach (var value in msg.Values)
						{
							sentencesValues.Add(new {
								name = string.Empty,
								value = value.HasValue ? value.Value : string.Empty,
							});
						}
						_lblBPINEntityLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesValues);
					}
					
				}
			}

			/// <summary>
			/// Value cell of the entity row, with no CSS class, holding the entity span.
			/// </summary>
			public virtual void InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINEntityRowBPINEntityCell2Element()
			{
				if (_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRowTdBPINEntityCell2 == null)
				{
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRowTdBPINEntityCell2 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "trBPINResultsRow_tdBPINResultsCell1_tblBPINValidationResultsTable_trBPINEntityRow_tdBPINEntityCell2",
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRow,
					};
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRowTdBPINEntityCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					InitializeBPINEntitySpanElement();
					this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRowTdBPINEntityCell2.ChildElements.Add(this._spnBPINEntitySpan);
				}
			}

			/// <summary>
			/// Entity span bound to BPINValidationEntity: ValueNode reads it later, Text takes it
			/// now only if it has a value. The model and that property must be non-null here, since
			/// HasValue is read first.
			/// </summary>
			public virtual void InitializeBPINEntitySpanElement()
			{
				if (_spnBPINEntitySpan == null)
				{
					_spnBPINEntitySpan = new MVCViewSpan(null)
					{
						Controller = this,
						Id = "spnBPINEntitySpan",
						ValueNode = () => base.Model.BPINValidationEntity,
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRowTdBPINEntityCell2,
					};
					_spnBPINEntitySpan.Text = (base.Model.BPINValidationEntity.HasValue) ? base.Model.BPINValidationEntity : (IValueWrapper<string>)null; // SpanText
					if(_spnBPINEntitySpan.Text is StringFormatValueWrapper)
					{
						var sentencesValues = new List<object>();
						var msg = _spnBPINEntitySpan.Text as StringFormatValueWrapper;
						foreach (var value in msg.Values)
						{
							sentencesValues.Add(new {
								name = string.Empty,
								value = value.HasValue ? value.Value : string.Empty,
							});
						}
						_spnBPINEntitySpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesValues);
					}
				
					// NodeId is set only for an existing, enabled BPINValidationEntity node, with
					// the identifier named spnBPINEntitySpan.
					if(!ReferenceEquals(this.Model.BPINValidationEntity, null) && this.Model.BPINValidationEntity.IsEnabled)
					{
						var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.BPINValidationEntity);
						nodeIdentifier.Name = "spnBPINEntitySpan";
						this.Model.BPINValidationEntity.NodeId = nodeIdentifier;
					}
				}
			}

			/// <summary>
			/// Project row, built like the entity row: label cell first, then value cell.
			/// </summary>
			public virtual void InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINProjectRowElement()
			{
				if (_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRow == null)
				{
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRow = new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "trBPINResultsRow_tdBPINResultsCell1_tblBPINValidationResultsTable_trBPINProjectRow",
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTable,
					};
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRow.Cells = new MVCViewTableCellCollection();
					
					InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINProjectRowBPINProjectCell1Element()
					;this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRow.Cells.Add(this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRowTdBPINProjectCell1);
					InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINProjectRowBPINProjectCell2Element()
					;this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRow.Cells.Add(this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRowTdBPINProjectCell2);
				}
			}

			/// <summary>
			/// Label-styled cell for the project label; unlike the entity label cell it sets no
			/// width.
			/// </summary>
			public virtual void InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINProjectRowBPINProjectCell1Element()
			{
				if (_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRowTdBPINProjectCell1 == null)
				{
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRowTdBPINProjectCell1 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "trBPINResultsRow_tdBPINResultsCell1_tblBPINValidationResultsTable_trBPINProjectRow_tdBPINProjectCell1",
						CssClass = "Label",
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRow,
					};
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRowTdBPINProjectCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					InitializeBPINProjectLabelElement();
					this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRowTdBPINProjectCell1.ChildElements.Add(this._lblBPINProjectLabel);
				}
			}

			/// <summary>
			/// Label with fixed text Project; one wrapper serves as help text, title and text.
			/// </summary>
			public virtual void InitializeBPINProjectLabelElement()
			{
				if (_lblBPINProjectLabel == null)
				{
					var text = new StringValueWrapper("Project"); // lblBPINProjectLabelLabel
					_lblBPINProjectLabel = new MVCViewLabel("CommonLibrary.Common.BPINContractInformationResults.lblBPINProjectLabel")
					{
						Controller = this,
						Id = "lblBPINProjectLabel",
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRowTdBPINProjectCell1,
						HelpText = text,
						Title = text,
						Text = text,
					// LabelText
					};
					if(_lblBPINProjectLabel.Text is StringFormatValueWrapper)
					{
						var sentencesValues = new List<object>();
						var msg = _lblBPINProjectLabel.Text as StringFormatValueWrapper;
						foreach (var value in msg.Values)
						{
							sentencesValues.Add(new {
								name = string.Empty,
								value = value.HasValue ? value.Value : string.Empty,
							});
						}
						_lblBPINProjectLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesValues);
					}
					
				}
			}

			/// <summary>
			/// Value cell of the project row, holding the project span.
			/// </summary>
			public virtual void InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINProjectRowBPINProjectCell2Element()
			{
				if (_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRowTdBPINProjectCell2 == null)
				{
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRowTdBPINProjectCell2 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "trBPINResultsRow_tdBPINResultsCell1_tblBPINValidationResultsTable_trBPINProjectRow_tdBPINProjectCell2",
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRow,
					};
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRowTdBPINProjectCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					InitializeBPINProjectSpanElement();
					this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRowTdBPINProjectCell2.ChildElements.Add(this._spnBPINProjectSpan);
				}
			}

			/// <summary>
			/// Project span bound to BPINValidationProject; FillModel writes that property only
			/// when the service response carries a non-null project, otherwise the span shows
			/// whatever the model already held.
			/// </summary>
			public virtual void InitializeBPINProjectSpanElement()
			{
				if (_spnBPINProjectSpan == null)
				{
					_spnBPINProjectSpan = new MVCViewSpan(null)
					{
						Controller = this,
						Id = "spnBPINProjectSpan",
						ValueNode = () => base.Model.BPINValidationProject,
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRowTdBPINProjectCell2,
					};
					_spnBPINProjectSpan.Text = (base.Model.BPINValidationProject.HasValue) ? base.Model.BPINValidationProject : (IValueWrapper<string>)null; // SpanText
					if(_spnBPINProjectSpan.Text is StringFormatValueWrapper)
					{
						var sentencesValues = new List<object>();
						var msg = _spnBPINProjectSpan.Text as StringFormatValueWrapper;
						foreach (var value in msg.Values)
						{
							sentencesValues.Add(new {
								name = string.Empty,
								value = value.HasValue ? value.Value : string.Empty,
							});
						}
						_spnBPINProjectSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesValues);
					}
				
					// Names the enabled BPINValidationProject node spnBPINProjectSpan; skipped
					// when the node is null or disabled.
					if(!ReferenceEquals(this.Model.BPINValidationProject, null) && this.Model.BPINValidationProject.IsEnabled)
					{
						var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.BPINValidationProject);
						nodeIdentifier.Name = "spnBPINProjectSpan";
						this.Model.BPINValidationProject.NodeId = nodeIdentifier;
					}
				}
			}

			/// <summary>
			/// Resources row, third in the inner table, built like the rows before it.
			/// </summary>
			public virtual void InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINResourcesRowElement()
			{
				if (_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRow == null)
				{
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRow = new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "trBPINResultsRow_tdBPINResultsCell1_tblBPINValidationResultsTable_trBPINResourcesRow",
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTable,
					};
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRow.Cells = new MVCViewTableCellCollection();
					
					InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINResourcesRowBPINResourcesCell1Element()
					;this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRow.Cells.Add(this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRowTdBPINResourcesCell1);
					InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINResourcesRowBPINResourcesCell2Element()
					;this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRow.Cells.Add(this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRowTdBPINResourcesCell2);
				}
			}

			/// <summary>
			/// Label-styled cell for the resources label.
			/// </summary>
			public virtual void InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINResourcesRowBPINResourcesCell1Element()
			{
				if (_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRowTdBPINResourcesCell1 == null)
				{
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRowTdBPINResourcesCell1 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "trBPINResultsRow_tdBPINResultsCell1_tblBPINValidationResultsTable_trBPINResourcesRow_tdBPINResourcesCell1",
						CssClass = "Label",
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRow,
					};
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRowTdBPINResourcesCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					InitializeBPINResourcesLabelElement();
					this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRowTdBPINResourcesCell1.ChildElements.Add(this._lblBPINResourcesLabel);
				}
			}

			/// <summary>
			/// Label with fixed text Resources, shared across help text, title and text.
			/// </summary>
			public virtual void InitializeBPINResourcesLabelElement()
			{
				if (_lblBPINResourcesLabel == null)
				{
					var text = new StringValueWrapper("Resources"); // lblBPINResourcesLabelLabel
					_lblBPINResourcesLabel = new MVCViewLabel("CommonLibrary.Common.BPINContractInformationResults.lblBPINResourcesLabel")
					{
						Controller = this,
						Id = "lblBPINResourcesLabel",
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRowTdBPINResourcesCell1,
						HelpText = text,
						Title = text,
						Text = text,
					// LabelText
					};
					if(_lblBPINResourcesLabel.Text is StringFormatValueWrapper)
					{
						var sentencesValues = new List<object>();
						var msg = _lblBPINResourcesLabel.Text as StringFormatValueWrapper;
						foreach (var value in msg.Values)
						{
							sentencesValues.Add(new {
								name = string.Empty,
								value = value.HasValue ? value.Value : string.Empty,
							});
						}
						_lblBPINResourcesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesValues);
					}
					
				}
			}

			/// <summary>
			/// Value cell of the resources row, holding the resources span.
			/// </summary>
			public virtual void InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINResourcesRowBPINResourcesCell2Element()
			{
				if (_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRowTdBPINResourcesCell2 == null)
				{
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRowTdBPINResourcesCell2 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "trBPINResultsRow_tdBPINResultsCell1_tblBPINValidationResultsTable_trBPINResourcesRow_tdBPINResourcesCell2",
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRow,
					};
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRowTdBPINResourcesCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					InitializeBPINResourcesSpanElement();
					this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRowTdBPINResourcesCell2.ChildElements.Add(this._spnBPINResourcesSpan);
				}
			}

			/// <summary>
			/// Resources span bound to BPINValidationResources; Text is fixed at build time, so a
			/// model change after InitializeElements reaches this span only through ValueNode.
			/// </summary>
			public virtual void InitializeBPINResourcesSpanElement()
			{
				if (_spnBPINResourcesSpan == null)
				{
					_spnBPINResourcesSpan = new MVCViewSpan(null)
					{
						Controller = this,
						Id = "spnBPINResourcesSpan",
						ValueNode = () => base.Model.BPINValidationResources,
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRowTdBPINResourcesCell2,
					};
					_spnBPINResourcesSpan.Text = (base.Model.BPINValidationResources.HasValue) ? base.Model.BPINValidationResources : (IValueWrapper<string>)null; // SpanText
					if(_spnBPINResourcesSpan.Text is StringFormatValueWrapper)
					{
						var sentencesValues = new List<object>();
						var msg = _spnBPINResourcesSpan.Text as StringFormatValueWrapper;
						foreach (var value in msg.Values)
						{
							sentencesValues.Add(new {
								name = string.Empty,
								value = value.HasValue ? value.Value : string.Empty,
							});
						}
						_spnBPINResourcesSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesValues);
					}
				
					// Names the enabled BPINValidationResources node spnBPINResourcesSpan.
					if(!ReferenceEquals(this.Model.BPINValidationResources, null) && this.Model.BPINValidationResources.IsEnabled)
					{
						var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.BPINValidationResources);
						nodeIdentifier.Name = "spnBPINResourcesSpan";
						this.Model.BPINValidationResources.NodeId = nodeIdentifier;
					}
				}
			}

			/// <summary>
			/// Result row, fourth in the inner table.
			/// </summary>
			public virtual void InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINResultRowElement()
			{
				if (_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRow == null)
				{
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRow = new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "trBPINResultsRow_tdBPINResultsCell1_tblBPINValidationResultsTable_trBPINResultRow",
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTable,
					};
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRow.Cells = new MVCViewTableCellCollection();
					
					InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINResultRowBPINResultCell1Element()
					;this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRow.Cells.Add(this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRowTdBPINResultCell1);
					InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINResultRowBPINResultCell2Element()
					;this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRow.Cells.Add(this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRowTdBPINResultCell2);
				}
			}

			/// <summary>
			/// Label-styled cell for the result label.
			/// </summary>
			public virtual void InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINResultRowBPINResultCell1Element()
			{
				if (_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRowTdBPINResultCell1 == null)
				{
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRowTdBPINResultCell1 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "trBPINResultsRow_tdBPINResultsCell1_tblBPINValidationResultsTable_trBPINResultRow_tdBPINResultCell1",
						CssClass = "Label",
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRow,
					};
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRowTdBPINResultCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					InitializeBPINResultLabelElement();
					this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRowTdBPINResultCell1.ChildElements.Add(this._lblBPINResultLabel);
				}
			}

			/// <summary>
			/// Label with fixed text Result, shared across help text, title and text.
			/// </summary>
			public virtual void InitializeBPINResultLabelElement()
			{
				if (_lblBPINResultLabel == null)
				{
					var text = new StringValueWrapper("Result"); // lblBPINResultLabelLabel
					_lblBPINResultLabel = new MVCViewLabel("CommonLibrary.Common.BPINContractInformationResults.lblBPINResultLabel")
					{
						Controller = this,
						Id = "lblBPINResultLabel",
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRowTdBPINResultCell1,
						HelpText = text,
						Title = text,
						Text = text,
					// LabelText
					};
					if(_lblBPINResultLabel.Text is StringFormatValueWrapper)
					{
						var sentencesValues = new List<object>();
						var msg = _lblBPINResultLabel.Text as StringFormatValueWrapper;
						foreach (var value in msg.Values)
						{
							sentencesValues.Add(new {
								name = string.Empty,
								value = value.HasValue ? value.Value : string.Empty,
							});
						}
						_lblBPINResultLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesValues);
					}
					
				}
			}

			/// <summary>
			/// Value cell of the result row, holding the result span.
			/// </summary>
			public virtual void InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINResultRowBPINResultCell2Element()
			{
				if (_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRowTdBPINResultCell2 == null)
				{
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRowTdBPINResultCell2 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "trBPINResultsRow_tdBPINResultsCell1_tblBPINValidationResultsTable_trBPINResultRow_tdBPINResultCell2",
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRow,
					};
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRowTdBPINResultCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					InitializeBPINResultSpanElement();
					this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRowTdBPINResultCell2.ChildElements.Add(this._spnBPINResultSpan);
				}
			}

			/// <summary>
			/// Result span bound to BPINValidationResult, filled by the service response in
			/// FillModel when present.
			/// </summary>
			public virtual void InitializeBPINResultSpanElement()
			{
				if (_spnBPINResultSpan == null)
				{
					_spnBPINResultSpan = new MVCViewSpan(null)
					{
						Controller = this,
						Id = "spnBPINResultSpan",
						ValueNode = () => base.Model.BPINValidationResult,
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRowTdBPINResultCell2,
					};
					_spnBPINResultSpan.Text = (base.Model.BPINValidationResult.HasValue) ? base.Model.BPINValidationResult : (IValueWrapper<string>)null; // SpanText
					if(_spnBPINResultSpan.Text is StringFormatValueWrapper)
					{
						var sentencesValues = new List<object>();
						var msg = _spnBPINResultSpan.Text as StringFormatValueWrapper;
						foreach (var value in msg.Values)
						{
							sentencesValues.Add(new {
								name = string.Empty,
								value = value.HasValue ? value.Value : string.Empty,
							});
						}
						_spnBPINResultSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesValues);
					}
				
					// Names the enabled BPINValidationResult node spnBPINResultSpan.
					if(!ReferenceEquals(this.Model.BPINValidationResult, null) && this.Model.BPINValidationResult.IsEnabled)
					{
						var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.BPINValidationResult);
						nodeIdentifier.Name = "spnBPINResultSpan";
						this.Model.BPINValidationResult.NodeId = nodeIdentifier;
					}
				}
			}

			/// <summary>
			/// Term row, fifth in the inner table.
			/// </summary>
			public virtual void InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINTermRowElement()
			{
				if (_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRow == null)
				{
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRow = new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "trBPINResultsRow_tdBPINResultsCell1_tblBPINValidationResultsTable_trBPINTermRow",
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTable,
					};
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRow.Cells = new MVCViewTableCellCollection();
					
					InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINTermRowBPINTermCell1Element()
					;this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRow.Cells.Add(this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRowTdBPINTermCell1);
					InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINTermRowBPINTermCell2Element()
					;this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRow.Cells.Add(this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRowTdBPINTermCell2);
				}
			}

			/// <summary>
			/// Label-styled cell for the term label.
			/// </summary>
			public virtual void InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINTermRowBPINTermCell1Element()
			{
				if (_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRowTdBPINTermCell1 == null)
				{
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRowTdBPINTermCell1 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "trBPINResultsRow_tdBPINResultsCell1_tblBPINValidationResultsTable_trBPINTermRow_tdBPINTermCell1",
						CssClass = "Label",
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRow,
					};
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRowTdBPINTermCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					InitializeBPINTermLabelElement();
					this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRowTdBPINTermCell1.ChildElements.Add(this._lblBPINTermLabel);
				}
			}

			/// <summary>
			/// Label with fixed text Term, shared across help text, title and text.
			/// </summary>
			public virtual void InitializeBPINTermLabelElement()
			{
				if (_lblBPINTermLabel == null)
				{
					var text = new StringValueWrapper("Term"); // lblBPINTermLabelLabel
					_lblBPINTermLabel = new MVCViewLabel("CommonLibrary.Common.BPINContractInformationResults.lblBPINTermLabel")
					{
						Controller = this,
						Id = "lblBPINTermLabel",
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRowTdBPINTermCell1,
						HelpText = text,
						Title = text,
						Text = text,
					// LabelText
					};
					if(_lblBPINTermLabel.Text is StringFormatValueWrapper)
					{
						var sentencesValues = new List<object>();
						var msg = _lblBPINTermLabel.Text as StringFormatValueWrapper;
						foreach (var value in msg.Values)
						{
							sentencesValues.Add(new {
								name = string.Empty,
								value = value.HasValue ? value.Value : string.Empty,
							});
						}
						_lblBPINTermLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesValues);
					}
					
				}
			}

			/// <summary>
			/// Value cell of the term row, holding the term span.
			/// </summary>
			public virtual void InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINTermRowBPINTermCell2Element()
			{
				if (_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRowTdBPINTermCell2 == null)
				{
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRowTdBPINTermCell2 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "trBPINResultsRow_tdBPINResultsCell1_tblBPINValidationResultsTable_trBPINTermRow_tdBPINTermCell2",
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRow,
					};
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRowTdBPINTermCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					InitializeBPINTermSpanElement();
					this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRowTdBPINTermCell2.ChildElements.Add(this._spnBPINTermSpan);
				}
			}

			/// <summary>
			/// Term span bound to BPINValidationTerm; the model and that property must be non-null
			/// when this runs.
			/// </summary>
			public virtual void InitializeBPINTermSpanElement()
			{
				if (_spnBPINTermSpan == null)
				{
					_spnBPINTermSpan = new MVCViewSpan(null)
					{
						Controller = this,
						Id = "spnBPINTermSpan",
						ValueNode = () => base.Model.BPINValidationTerm,
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRowTdBPINTermCell2,
					};
					_spnBPINTermSpan.Text = (base.Model.BPINValidationTerm.HasValue) ? base.Model.BPINValidationTerm : (IValueWrapper<string>)null; // SpanText
					if(_spnBPINTermSpan.Text is StringFormatValueWrapper)
					{
						var sentencesValues = new List<object>();
						var msg = _spnBPINTermSpan.Text as StringFormatValueWrapper;
						foreach (var value in msg.Values)
						{
							sentencesValues.Add(new {
								name = string.Empty,
								value = value.HasValue ? value.Value : string.Empty,
							});
						}
						_spnBPINTermSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesValues);
					}
				
					// Names the enabled BPINValidationTerm node spnBPINTermSpan.
					if(!ReferenceEquals(this.Model.BPINValidationTerm, null) && this.Model.BPINValidationTerm.IsEnabled)
					{
						var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.BPINValidationTerm);
						nodeIdentifier.Name = "spnBPINTermSpan";
						this.Model.BPINValidationTerm.NodeId = nodeIdentifier;
					}
				}
			}

			/// <summary>
			/// Final term row, the last of the six rows in the inner table.
			/// </summary>
			public virtual void InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINFinalTermRowElement()
			{
				if (_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRow == null)
				{
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRow = new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "trBPINResultsRow_tdBPINResultsCell1_tblBPINValidationResultsTable_trBPINFinalTermRow",
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTable,
					};
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRow.Cells = new MVCViewTableCellCollection();
					
					InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINFinalTermRowBPINFinalTermCell1Element()
					;this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRow.Cells.Add(this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRowTdBPINFinalTermCell1);
					InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINFinalTermRowBPINFinalTermCell2Element()
					;this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRow.Cells.Add(this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRowTdBPINFinalTermCell2);
				}
			}

			/// <summary>
			/// Label-styled cell for the final term label.
			/// </summary>
			public virtual void InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINFinalTermRowBPINFinalTermCell1Element()
			{
				if (_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRowTdBPINFinalTermCell1 == null)
				{
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRowTdBPINFinalTermCell1 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "trBPINResultsRow_tdBPINResultsCell1_tblBPINValidationResultsTable_trBPINFinalTermRow_tdBPINFinalTermCell1",
						CssClass = "Label",
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRow,
					};
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRowTdBPINFinalTermCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					InitializeBPINFinalTermLabelElement();
					this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRowTdBPINFinalTermCell1.ChildElements.Add(this._lblBPINFinalTermLabel);
				}
			}

			/// <summary>
			/// Label with fixed text Final Term, shared across help text, title and text.
			/// </summary>
			public virtual void InitializeBPINFinalTermLabelElement()
			{
				if (_lblBPINFinalTermLabel == null)
				{
					var text = new StringValueWrapper("Final Term"); // lblBPINFinalTermLabelLabel
					_lblBPINFinalTermLabel = new MVCViewLabel("CommonLibrary.Common.BPINContractInformationResults.lblBPINFinalTermLabel")
					{
						Controller = this,
						Id = "lblBPINFinalTermLabel",
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRowTdBPINFinalTermCell1,
						HelpText = text,
						Title = text,
						Text = text,
					// LabelText
					};
					if(_lblBPINFinalTermLabel.Text is StringFormatValueWrapper)
					{
						var sentencesValues = new List<object>();
						var msg = _lblBPINFinalTermLabel.Text as StringFormatValueWrapper;
						foreach (var value in msg.Values)
						{
							sentencesValues.Add(new {
								name = string.Empty,
								value = value.HasValue ? value.Value : string.Empty,
							});
						}
						_lblBPINFinalTermLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesValues);
					}
					
				}
			}

			/// <summary>
			/// Value cell of the final term row, holding the final term span.
			/// </summary>
			public virtual void InitializeBPINResultsRowBPINResultsCell1BPINValidationResultsTableBPINFinalTermRowBPINFinalTermCell2Element()
			{
				if (_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRowTdBPINFinalTermCell2 == null)
				{
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRowTdBPINFinalTermCell2 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "trBPINResultsRow_tdBPINResultsCell1_tblBPINValidationResultsTable_trBPINFinalTermRow_tdBPINFinalTermCell2",
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRow,
					};
					_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRowTdBPINFinalTermCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					InitializeBPINFinalTermSpanElement();
					this._trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRowTdBPINFinalTermCell2.ChildElements.Add(this._spnBPINFinalTermSpan);
				}
			}

			/// <summary>
			/// Final term span bound to BPINValidationFinalTerm, following the same Text, ValueNode
			/// and NodeId steps as the other value spans.
			/// </summary>
			public virtual void InitializeBPINFinalTermSpanElement()
			{
				if (_spnBPINFinalTermSpan == null)
				{
					_spnBPINFinalTermSpan = new MVCViewSpan(null)
					{
						Controller = this,
						Id = "spnBPINFinalTermSpan",
						ValueNode = () => base.Model.BPINValidationFinalTerm,
						ParentElement = _trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRowTdBPINFinalTermCell2,
					};
					_spnBPINFinalTermSpan.Text = (base.Model.BPINValidationFinalTerm.HasValue) ? base.Model.BPINValidationFinalTerm : (IValueWrapper<string>)null; // SpanText
					if(_spnBPINFinalTermSpan.Text is StringFormatValueWrapper)
					{
						var sentencesValues = new List<object>();
						var msg = _spnBPINFinalTermSpan.Text as StringFormatValueWrapper;
						foreach (var value in msg.Values)
						{
							sentencesValues.Add(new {
								name = string.Empty,
								value = value.HasValue ? value.Value : string.Empty,
							});
						}
						_spnBPINFinalTermSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesValues);
					}
				
					// Names the enabled BPINValidationFinalTerm node spnBPINFinalTermSpan.
					if(!ReferenceEquals(this.Model.BPINValidationFinalTerm, null) && this.Model.BPINValidationFinalTerm.IsEnabled)
					{
						var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.BPINValidationFinalTerm);
						nodeIdentifier.Name = "spnBPINFinalTermSpan";
						this.Model.BPINValidationFinalTerm.NodeId = nodeIdentifier;
					}
				}
			}

			/// <summary>
			/// Last row of the outer table; it is built without an IsVisible condition, so unlike
			/// the error and results rows it does not depend on HasError.
			/// </summary>
			public virtual void InitializeBPINValidationOkButtonRowElement()
			{
				if (_trBPINValidationOkButtonRow == null)
				{
					_trBPINValidationOkButtonRow = new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "trBPINValidationOkButtonRow",
						ParentElement = _tblBPINValidationDialogTable,
					};
					_trBPINValidationOkButtonRow.Cells = new MVCViewTableCellCollection();
					
					InitializeBPINValidationOkButtonCellElement();
					this._trBPINValidationOkButtonRow.Cells.Add(this._tdBPINValidationOkButtonCell);
				}
			}

			/// <summary>
			/// Single cell of the button row, carrying the two CSS classes set below, which holds
			/// the OK button.
			/// </summary>
			public virtual void InitializeBPINValidationOkButtonCellElement()
			{
				if (_tdBPINValidationOkButtonCell == null)
				{
					_tdBPINValidationOkButtonCell = new MVCViewTableCell(null)
					{
						Controller = this, 
						Id = "tdBPINValidationOkButtonCell",
						CssClass = "FenlalioButtonLine bActions",
						ParentElement = _trBPINValidationOkButtonRow,
					};
					_tdBPINValidationOkButtonCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
					InitializeBPINValidationOkButtonGenElement();
					this._tdBPINValidationOkButtonCell.ChildElements.Add(this._btnBPINValidationOkButtonGen);
				}
			}

			/// <summary>
			/// OK button built with an identifier string of screen code plus button id; the fixed
			/// text Ok is one wrapper shared by HelpText, Title and Text.
			/// </summary>
			public virtual void InitializeBPINValidationOkButtonGenElement()
			{
				if (_btnBPINValidationOkButtonGen == null)
				{
					var text = new StringValueWrapper("Ok"); // btnBPINValidationOkButtonGenLabel
					_btnBPINValidationOkButtonGen = new MVCViewButton("CommonLibrary.Common.BPINContractInformationResults.btnBPINValidationOkButtonGen")
					{
						Controller = this, 
						Id = "btnBPINValidationOkButtonGen",
						CssClass = "TextAlignCenter pull-right",
						ParentElement = _tdBPINValidationOkButtonCell,
						HelpText = text,
						Title = text,
						Text = text,
					// ButtonText
					};
					// Format-argument export for the button text, done the same way as for labels
					// and spans.
					if(_btnBPINValidationOkButtonGen.Text is StringFormatValueWrapper)
					{
						var sentencesValues = new List<object>();
						var msg = _btnBPINValidationOkButtonGen.Text as StringFormatValueWrapper;
						foreach (var value in msg.Values)
						{
							sentencesValues.Add(new {
								name = string.Empty,
								value = value.HasValue ? value.Value : string.Empty,
							});
						}
						_btnBPINValidationOkButtonGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesValues);
					}
				}
			}
			#endregion // Elements Initialization

			/// <summary>
			/// Builds the whole element tree: the base class's elements first, then the form and
			/// everything under it, then OnAfterInitializeElements, so that hook runs with every
			/// element field here already set. A second call reuses the existing elements unless
			/// CleanElements has cleared them.
			/// </summary>
			public override void InitializeElements()
			{
				base.InitializeElements();
				InitializeMainFormElement();
				OnAfterInitializeElements();
			}
			/// <summary>
			/// Returns null for any key and element, so no perspective-specific placeholder value
			/// is supplied unless a derived class overrides this.
			/// </summary>
			protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
			{
				IValueWrapper<string> valueWrapper = null;
				BPINContractInformationResultsPerspectiveEnum currentPerspective = base.Model.CurrentPerspective; // Switch Variable
				return valueWrapper;
			}

			/// <summary>
			/// Returns null for every key; a derived class overriding it can supply help text per
			/// perspective.
			/// </summary>
			protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
			{
				IValueWrapper<string> valueWrapper = null;
				BPINContractInformationResultsPerspectiveEnum currentPerspective = base.Model.CurrentPerspective; // Switch Variable
				return valueWrapper;
			}

			/// <summary>
			/// Returns null for every key; a derived class overriding it can supply a tool tip per
			/// perspective.
			/// </summary>
			protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
			{
				IValueWrapper<string> valueWrapper = null;
				BPINContractInformationResultsPerspectiveEnum currentPerspective = base.Model.CurrentPerspective; // Switch Variable
				return valueWrapper;
			}

			#region CleanElements & InitializeModelAttributes & SetModelDefaultValues

			/// <summary>
			/// Sets every element field back to null, root first, so the next InitializeElements
			/// rebuilds the whole tree; the ViewData entry and the NodeId values written into the
			/// model earlier are left as they are.
			/// </summary>
			protected virtual void CleanElements()
			{
				_frmMainForm = null; // Main Form
				_frmMainFormBrkBR1 = null;
				_frmMainFormBrkBR2 = null;
				_tblBPINValidationDialogTable = null;
				_trBPINErrorRow = null;
				_trBPINErrorRowTdBPINErrorCell1 = null;
				_trBPINErrorRowTdBPINErrorCell1DivWarning1 = null;
				_spnBPINErrorSpan = null;
				_trBPINResultsRow = null;
				_trBPINResultsRowTdBPINResultsCell1 = null;
				_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTable = null;
				_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRow = null;
				_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRowTdBPINEntityCell1 = null;
				_lblBPINEntityLabel = null;
				_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINEntityRowTdBPINEntityCell2 = null;
				_spnBPINEntitySpan = null;
				_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRow = null;
				_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRowTdBPINProjectCell1 = null;
				_lblBPINProjectLabel = null;
				_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINProjectRowTdBPINProjectCell2 = null;
				_spnBPINProjectSpan = null;
				_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRow = null;
				_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRowTdBPINResourcesCell1 = null;
				_lblBPINResourcesLabel = null;
				_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResourcesRowTdBPINResourcesCell2 = null;
				_spnBPINResourcesSpan = null;
				_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRow = null;
				_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRowTdBPINResultCell1 = null;
				_lblBPINResultLabel = null;
				_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINResultRowTdBPINResultCell2 = null;
				_spnBPINResultSpan = null;
				_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRow = null;
				_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRowTdBPINTermCell1 = null;
				_lblBPINTermLabel = null;
				_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINTermRowTdBPINTermCell2 = null;
				_spnBPINTermSpan = null;
				_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRow = null;
				_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRowTdBPINFinalTermCell1 = null;
				_lblBPINFinalTermLabel = null;
				_trBPINResultsRowTdBPINResultsCell1TblBPINValidationResultsTableTrBPINFinalTermRowTdBPINFinalTermCell2 = null;
				_spnBPINFinalTermSpan = null;
				_trBPINValidationOkButtonRow = null;
				_tdBPINValidationOkButtonCell = null;
				_btnBPINValidationOkButtonGen = null;
			}

			/// <summary>
			/// Empty here; GetBPINInformation calls it after the bound arguments have been copied
			/// into the model, so any default set in an override is applied after those arguments.
			/// </summary>
			protected override void SetModelDefaultValues()
			{
			}

			/// <summary>
			/// Empty here; GetBPINInformation calls it right after the new model is created and
			/// before the bound arguments are copied.
			/// </summary>
			protected override void InitializeModelAttributes()
			{
			}

			#endregion CleanElements & InitializeModelAttributes & SetModelDefaultValues

			#region CloseBPINInformationResultsModal
			/// <summary>
			/// Close action for the dialog: makes sure a model exists, writes the posted form
			/// values into it, then runs the credit and meta-action gate around
			/// CloseBPINInformationResultsModalInternal. A request refused by either gate gets an
			/// EmptyResult if it is Ajax, and otherwise the view rendered with the added message.
			/// </summary>
			public ActionResult CloseBPINInformationResultsModal(FormCollection frmData)
			{
				// With model storage off and no model yet, InitializeModel(false) has to create
				// one before UpdateValueNodes can write the form values into it.
				if(!ModelStorageEnabled && Model == null)
				{
				  base.InitializeModel(false);
				}
				this.UpdateValueNodes(frmData);
				this.MainFormUpdateReferenceDataVersionNorm();
				
				ActionResult result = new EmptyResult();
				// The credit key is controller name plus action name; without enough credits
				// neither the meta actions nor the internal action run.
				if (base.HasCreditsToPerformAction("BPINContractInformationResults.CloseBPINInformationResultsModal"))
				{
					if (ExecuteBeforeActionMetaAction("CloseBPINInformationResultsModal"))
					{
						// The after-meta action runs once the internal action has returned,
						// whatever result it produced.
						result = CloseBPINInformationResultsModalInternal(frmData);
						ExecuteAfterActionMetaAction("CloseBPINInformationResultsModal");
						// Only a successful action reaches CreditViewAction, with the key
						// ScreenCode +
						// .BPINContractInformationResults.CloseBPINInformationResultsModal.
						if(base.IsActionSuccesful() ) 
						{
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BPINContractInformationResults.CloseBPINInformationResultsModal", "BPINContractInformationResults", "CommonLibrary");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("CloseBPINInformationResultsModal");
						if (!Request.IsAjaxRequest())
						{
							// Elements are initialized before View so the element tree and its
							// ViewData entry exist when the view is returned with the message.
							InitializeElements();
							result = View(this.ViewName, Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, Model);
					}
				}

				return result;
			}

			/// <summary>
			/// Rebuilds the elements and returns the same view with the current model; it does not
			/// reload the model from the service.
			/// </summary>
			protected virtual ActionResult CloseBPINInformationResultsModalInternal(FormCollection frmData)
			{
				InitializeElements();

				return View(this.ViewName, Model);
			}

			/// <summary>
			/// Empty virtual hook that a derived class can override to copy posted main form values
			/// into the model.
			/// </summary>
			public virtual void FillModelWithMainFormFormData(FormCollection frmData)
			{

			}

			private void MainFormUpdateReferenceDataVersionNorm()
			{
			}

			private void MainFormExtensibleAttributesUpdate()
			{
			}

			#endregion CloseBPINInformationResultsModal

			/// <summary>
			/// Factory override that returns a new model with init action GetBPINInformation and
			/// the stored perspective, the same arguments GetBPINInformation passes when it builds
			/// a model itself.
			/// </summary>
			protected override BPINContractInformationResultsModel CreateModel()
			{
				return new BPINContractInformationResultsModel(Models.BPINContractInformationResultsInitActionEnum.GetBPINInformation, _currentPerspective);
			}


			#region GetBPINInformation
			/// <summary>
			/// GET entry point for the dialog; the arguments are first stored in fields because
			/// ProcessGetBPINInformationBoundArguments takes no parameters and reads them from
			/// there.
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult GetBPINInformation(bool? existsCallBackAction,bool? callBPINWebService,string bPINCode,string bPINYear,string parentAreaName,string parentControllerName,string parentActionName,string parentModelKey)
			{
				_getBPINInformationExistsCallBackAction = existsCallBackAction;
				_getBPINInformationCallBPINWebService = callBPINWebService;
				_getBPINInformationBPINCode = bPINCode;
				_getBPINInformationBPINYear = bPINYear;
				_getBPINInformationParentAreaName = parentAreaName;
				_getBPINInformationParentControllerName = parentControllerName;
				_getBPINInformationParentActionName = parentActionName;
				_getBPINInformationParentModelKey = parentModelKey;
				

				// Only with model storage on is the model rebuilt here, in a fixed order: before
				// hook, new model, after hook, attribute setup, bound arguments, defaults and,
				// last, UpdateCurrentContextUrl. The bound arguments are copied only on this
				// branch.
				if(ModelStorageEnabled)
				{
					this.BeforeModelInstanciation();
					Model = new BPINContractInformationResultsModel(Models.BPINContractInformationResultsInitActionEnum.GetBPINInformation, _currentPerspective);
					this.AfterModelInstanciation();
					InitializeModelAttributes();
					ProcessGetBPINInformationBoundArguments();
					SetModelDefaultValues();
					this.UpdateCurrentContextUrl();
				}

				ActionResult result = new EmptyResult();
				// The same gate as the close action; e.g. insufficient credits on an Ajax request
				// returns an EmptyResult with the message added, while a normal request gets the
				// view with that message.
				if (base.HasCreditsToPerformAction("BPINContractInformationResults.GetBPINInformation"))
				{
					if (ExecuteBeforeActionMetaAction("GetBPINInformation"))
					{
						result = GetBPINInformationInternal();
						ExecuteAfterActionMetaAction("GetBPINInformation");
						// Only a successful action is passed to CreditViewAction, with the key
						// ScreenCode + .BPINContractInformationResults.GetBPINInformation.
						if(base.IsActionSuccesful())
						{
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BPINContractInformationResults.GetBPINInformation", "BPINContractInformationResults", "CommonLibrary");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("GetBPINInformation");
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(this.ViewName, Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
							result = View(this.ViewName, Model);
					}
				}

				return result;
		}

		/// <summary>
		/// Action body: runs base.InitModel, returns an empty result if a redirect was requested
		/// meanwhile, and otherwise builds elements and view actions unless
		/// AvoidInitializingElements is set; the view is returned in both of those last cases.
		/// </summary>
		protected virtual ActionResult GetBPINInformationInternal()
{
			base.InitModel();
			
			// Tested after InitModel, so a redirect requested during model initialization ends the
			// action with an empty result instead of a view.
			if (base.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}

			if (!this.AvoidInitializingElements)
			{
				InitializeElements();
				this.InitializeViewActions();
			}

			return View(this.ViewName, Model);
		}

		/// <summary>
		/// Copies the eight stored GET arguments one to one into the model wrappers; an argument
		/// missing from the query string arrives as null and is copied as null.
		/// </summary>
		protected virtual void ProcessGetBPINInformationBoundArguments()	
		{
			Model.ExistsCallBackAction.Value = _getBPINInformationExistsCallBackAction; // Cast Fix
			Model.CallBPINWebService.Value = _getBPINInformationCallBPINWebService; // Cast Fix
			Model.BPINCode.Value = _getBPINInformationBPINCode; // Cast Fix
			Model.BPINYear.Value = _getBPINInformationBPINYear; // Cast Fix
			Model.ParentAreaName.Value = _getBPINInformationParentAreaName; // Cast Fix
			Model.ParentControllerName.Value = _getBPINInformationParentControllerName; // Cast Fix
			Model.ParentActionName.Value = _getBPINInformationParentActionName; // Cast Fix
			Model.ParentModelKey.Value = _getBPINInformationParentModelKey; // Cast Fix
		}

		/// <summary>
		/// Builds the relative link that repeats this GET: the path, Perspective as the first query
		/// parameter, then each argument that has a value, with string arguments URL-encoded. E.g.
		/// Default perspective and only a BPINCode whose text is A B give
		/// Common/BPINContractInformationResults/GetBPINInformation?Perspective=Default&amp;BPINCode=A+B.
		/// </summary>
		protected virtual string GetGetBPINInformationHyperLink()
		{
			StringBuilder hyperLinkSB = new StringBuilder();
			hyperLinkSB.Append(@"Common/BPINContractInformationResults/GetBPINInformation");
			// The enum is formatted by its name, e.g. Perspective=Default, and this parameter
			// opens the query with '?'.
			hyperLinkSB.AppendFormat("?{0}={1}", "Perspective", base.Model.CurrentPerspective);

			// The flag starts false and each branch sets it false again, so every parameter after
			// Perspective is joined with '&', which fits because Perspective has already opened
			// the query.
			bool firstHyperLinkParam = false;

			// Boolean wrappers are formatted as they are, without encoding; the string values
			// below go through UrlEncode, so a space or & inside a code or a name cannot split the
			// query.
			if (Model.ExistsCallBackAction.HasValue) // Boolean Has Value
			{
				hyperLinkSB.Append(firstHyperLinkParam ? '?' : '&');
				hyperLinkSB.AppendFormat("ExistsCallBackAction={0}", Model.ExistsCallBackAction);
				firstHyperLinkParam = false;
			}
			if (Model.CallBPINWebService.HasValue) // Boolean Has Value
			{
				hyperLinkSB.Append(firstHyperLinkParam ? '?' : '&');
				hyperLinkSB.AppendFormat("CallBPINWebService={0}", Model.CallBPINWebService);
				firstHyperLinkParam = false;
			}
			if (Model.BPINCode.HasValue) // String Has Value
			{
				hyperLinkSB.Append(firstHyperLinkParam ? '?' : '&');
				hyperLinkSB.AppendFormat("BPINCode={0}", HttpUtility.UrlEncode(Model.BPINCode.ToString()));
				firstHyperLinkParam = false;
			}
			if (Model.BPINYear.HasValue) // String Has Value
			{
				hyperLinkSB.Append(firstHyperLinkParam ? '?' : '&');
				hyperLinkSB.AppendFormat("BPINYear={0}", HttpUtility.UrlEncode(Model.BPINYear.ToString()));
				firstHyperLinkParam = false;
			}
			if (Model.ParentAreaName.HasValue) // String Has Value
			{
				hyperLinkSB.Append(firstHyperLinkParam ? '?' : '&');
				hyperLinkSB.AppendFormat("ParentAreaName={0}", HttpUtility.UrlEncode(Model.ParentAreaName.ToString()));
				firstHyperLinkParam = false;
			}
			if (Model.ParentControllerName.HasValue) // String Has Value
			{
				hyperLinkSB.Append(firstHyperLinkParam ? '?' : '&');
				hyperLinkSB.AppendFormat("ParentControllerName={0}", HttpUtility.UrlEncode(Model.ParentControllerName.ToString()));
				firstHyperLinkParam = false;
			}
			if (Model.ParentActionName.HasValue) // String Has Value
			{
				hyperLinkSB.Append(firstHyperLinkParam ? '?' : '&');
				hyperLinkSB.AppendFormat("ParentActionName={0}", HttpUtility.UrlEncode(Model.ParentActionName.ToString()));
				firstHyperLinkParam = false;
			}
			if (Model.ParentModelKey.HasValue) // String Has Value
			{
				hyperLinkSB.Append(firstHyperLinkParam ? '?' : '&');
				hyperLinkSB.AppendFormat("ParentModelKey={0}", HttpUtility.UrlEncode(Model.ParentModelKey.ToString()));
				firstHyperLinkParam = false;
			}
			

				return hyperLinkSB.ToString();
			}
			#endregion GetBPINInformation

			/// <summary>
			/// Returns the GET link only when a model exists and its init action is
			/// GetBPINInformation; otherwise the result is null.
			/// </summary>
			protected override string GetHyperLink()
			{
			string hyperLink = null;
			if(base.Model != null)
			{
				if((Models.BPINContractInformationResultsInitActionEnum)base.Model.InitAction == Models.BPINContractInformationResultsInitActionEnum.GetBPINInformation)
				{
				hyperLink = GetGetBPINInformationHyperLink();
				}
			}

			return hyperLink;

		}

		/// <summary>
		/// Yields the page id for a model in the Default perspective and also when there is no
		/// model yet; any other perspective gives null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
			if(base.Model != null)
			{
				if((Models.BPINContractInformationResultsPerspectiveEnum)base.Model.CurrentPerspective == Models.BPINContractInformationResultsPerspectiveEnum.Default)
				{
					pageId = "77001320";
				}
			}
			else
			{
				pageId = "77001320";
			}

			return pageId;
		}

		/// <summary>
		/// Unlike GetPageId, this gives null when there is no model; only a model in the Default
		/// perspective yields the package id.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;
			if(base.Model != null)
			{
				if((Models.BPINContractInformationResultsPerspectiveEnum)base.Model.CurrentPerspective == Models.BPINContractInformationResultsPerspectiveEnum.Default)
				{
					packageId = "common.77001320";
				}
			}
			
			return packageId;
		}

		/// <summary>
		/// Loads the model from the common service unless AvoidCallingInitTransaction is set: the
		/// request is built with the current user context and completed by
		/// FillInitModelRequestMessage, the client is disposed by the using block, then FillModel
		/// runs and the page name is set. An exception from the service call propagates and leaves
		/// the model unfilled.
		/// </summary>
		protected override void InitModelInternal()
		{
			if (!AvoidCallingInitTransaction)
			{
				// Declared outside the using block so the response is still available after the
				// client has been disposed.
				Fenlalio.CommonLibrary.Services.Contracts.Common.InitBPINContractInformationResultsModelResponseMessage resp = null;
				using(Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient())
				{
					Fenlalio.CommonLibrary.Services.Contracts.Common.InitBPINContractInformationResultsModelRequestMessage req = new Fenlalio.CommonLibrary.Services.Contracts.Common.InitBPINContractInformationResultsModelRequestMessage(this.CurrentUserContext);
					FillInitModelRequestMessage(req);
					resp = client.InitBPINContractInformationResultsModel(req);
				}

				FillModel(resp);
				// The page name is set after FillModel, from the screen label sentence for this
				// screen code.
				base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "BPINContractInformationResults"));
			}
		}

		/// <summary>
		/// Copies each response field that is present into the model, setting Value and
		/// OriginalValue to the same value so they match right after loading. A missing field
		/// leaves the model's value as it was; e.g. a BPINCode copied from the GET arguments
		/// survives when the response's BPINCode is null. The response must be non-null.
		/// </summary>
		protected virtual void FillModel(Fenlalio.CommonLibrary.Services.Contracts.Common.InitBPINContractInformationResultsModelResponseMessage resp)
		{
			// Nullable flags are tested with HasValue, while the string fields below are tested
			// against null.
			if(resp.ExistsCallBackAction.HasValue)
			{
				Model.ExistsCallBackAction.Value = resp.ExistsCallBackAction; // Cast Fix
				Model.ExistsCallBackAction.OriginalValue = Model.ExistsCallBackAction.Value; // Cast Fix
			}
			if(resp.CallBPINWebService.HasValue)
			{
				Model.CallBPINWebService.Value = resp.CallBPINWebService; // Cast Fix
				Model.CallBPINWebService.OriginalValue = Model.CallBPINWebService.Value; // Cast Fix
			}
			if(resp.BPINCode != null)
			{
				Model.BPINCode.Value = resp.BPINCode; // Cast Fix
				Model.BPINCode.OriginalValue = Model.BPINCode.Value; // Cast Fix
			}
			if(resp.BPINYear != null)
			{
				Model.BPINYear.Value = resp.BPINYear; // Cast Fix
				Model.BPINYear.OriginalValue = Model.BPINYear.Value; // Cast Fix
			}
			if(resp.BPINValidationEntity != null)
			{
				Model.BPINValidationEntity.Value = resp.BPINValidationEntity; // Cast Fix
				Model.BPINValidationEntity.OriginalValue = Model.BPINValidationEntity.Value; // Cast Fix
			}
			if(resp.BPINValidationProject != null)
			{
				Model.BPINValidationProject.Value = resp.BPINValidationProject; // Cast Fix
				Model.BPINValidationProject.OriginalValue = Model.BPINValidationProject.Value; // Cast Fix
			}
			if(resp.BPINValidationResources != null)
			{
				Model.BPINValidationResources.Value = resp.BPINValidationResources; // Cast Fix
				Model.BPINValidationResources.OriginalValue = Model.BPINValidationResources.Value; // Cast Fix
			}
			if(resp.BPINValidationResult != null)
			{
				Model.BPINValidationResult.Value = resp.BPINValidationResult; // Cast Fix
				Model.BPINValidationResult.OriginalValue = Model.BPINValidationResult.Value; // Cast Fix
			}
			if(resp.BPINValidationTerm != null)
			{
				Model.BPINValidationTerm.Value = resp.BPINValidationTerm; // Cast Fix
				Model.BPINValidationTerm.OriginalValue = Model.BPINValidationTerm.Value; // Cast Fix
			}
			if(resp.BPINValidationFinalTerm != null)
			{
				Model.BPINValidationFinalTerm.Value = resp.BPINValidationFinalTerm; // Cast Fix
				Model.BPINValidationFinalTerm.OriginalValue = Model.BPINValidationFinalTerm.Value; // Cast Fix
			}
			if(resp.ErrorMessage != null)
			{
				Model.ErrorMessage.Value = resp.ErrorMessage; // Cast Fix
				Model.ErrorMessage.OriginalValue = Model.ErrorMessage.Value; // Cast Fix
			}
			// HasError is copied without any check, so the response always decides which of the
			// error row and the results row becomes visible.
			Model.HasError.Value = resp.HasError; // Cast Fix
			Model.HasError.OriginalValue = Model.HasError.Value; // Cast Fix
			if(resp.ParentAreaName != null)
			{
				Model.ParentAreaName.Value = resp.ParentAreaName; // Cast Fix
				Model.ParentAreaName.OriginalValue = Model.ParentAreaName.Value; // Cast Fix
			}
			if(resp.ParentControllerName != null)
			{
				Model.ParentControllerName.Value = resp.ParentControllerName; // Cast Fix
				Model.ParentControllerName.OriginalValue = Model.ParentControllerName.Value; // Cast Fix
			}
			if(resp.ParentActionName != null)
			{
				Model.ParentActionName.Value = resp.ParentActionName; // Cast Fix
				Model.ParentActionName.OriginalValue = Model.ParentActionName.Value; // Cast Fix
			}
			if(resp.ParentModelKey != null)
			{
				Model.ParentModelKey.Value = resp.ParentModelKey; // Cast Fix
				Model.ParentModelKey.OriginalValue = Model.ParentModelKey.Value; // Cast Fix
			}
			
			// Hook that runs once every field has been copied.
			OnAfterFillModel();
			}

		/// <summary>
		/// Sets the init action name on the request, the enum name GetBPINInformation, only when
		/// the model's init action has that value; for any other value the request is sent without
		/// it.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(Fenlalio.CommonLibrary.Services.Contracts.Common.InitBPINContractInformationResultsModelRequestMessage req)
		{
			if((BPINContractInformationResultsInitActionEnum)base.Model.InitAction == BPINContractInformationResultsInitActionEnum.GetBPINInformation)
			{
				req.ControllerInitActionName = BPINContractInformationResultsInitActionEnum.GetBPINInformation.ToString();
			}

		}
	}
}
