/*
 * Builds, on demand, part of the view element tree for the query builder sample page: the
 * expert-mode div holding a table, row and cell around a text area bound to the custom query's NQL
 * node, plus two rows of the query builder and results table, one with an empty cell and one with
 * the quick and advanced mode links. Each Initialize method creates its element only while its
 * field is null, sets Controller, Id and ParentElement, then calls the initializers of its
 * children and adds them. ParentElement is read from the parent's field when the child is built,
 * so parents must be initialized before their children, or the child is given whatever that field
 * holds at the time. Clicking the quick mode link adds three triggers in order: a
 * cleanUnsafeContent script call, an Ajax postback to ChangeToQuickMode, and a dirtyUnsafeContent
 * script call.
 */
using System.Collections.Generic;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;



using Fenlalio.CommonLibrary.MvcLib;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated
{
    public abstract partial class QueryBuilderSampleControllerGenerated : AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryBuilderSampleModel>
    {

			/// <summary>
			/// Visibility is a delegate that reads this.Model each time it is invoked, so the div
			/// follows the current model and shows only while GraphicMode's inner value is false.
			/// </summary>
			public virtual void InitializeQueryBuilderAreaExpertBuilderDivElement()
            {
                // The null guard makes repeat calls do nothing, so the subtree is built once per
                // controller instance even if several callers request it.
                if(_divQueryBuilderAreaDivExpertBuilderDiv == null)
				{
                    _divQueryBuilderAreaDivExpertBuilderDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                    {
						Controller = this,
                        Id = @"divQueryBuilderArea_divExpertBuilderDiv",
						ParentElement = _divQueryBuilderArea,
						Width = new Unit("100%"),
IsVisible = new DelegateValueWrapper<bool?>(() =>((Model.GraphicMode.Value.Value)== (false))),
                    };
					// The collection is created before the child initializer runs, because the
					// child is added to it right after.
					_divQueryBuilderAreaDivExpertBuilderDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The table is initialized after this div's field is assigned, so the table's
					// ParentElement picks up this div instead of null.
					InitializeElementsExpertTableElement();
_divQueryBuilderAreaDivExpertBuilderDiv.ChildElements.Add(_tblElementsExpertTable);
            
				}
			}


			public virtual void InitializeElementsExpertTableElement()
            {
                if(_tblElementsExpertTable == null)
				{
                    // The table gets the Form CSS class and holds a single row that carries the
                    // NQL editor.
                    _tblElementsExpertTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                    {
						Controller = this,
                        Id = @"tblElementsExpertTable",
						ParentElement = _divQueryBuilderAreaDivExpertBuilderDiv,
						CssClass = "Form",
						Width = new Unit("100%"),
                    };
					_tblElementsExpertTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeElementsExpertTableExpertQueryModelRowElement();
_tblElementsExpertTable.ChildElements.Add(_tblElementsExpertTableTrExpertQueryModelRow);
            
				}
			}


			public virtual void InitializeElementsExpertTableExpertQueryModelRowElement()
            {
                if(_tblElementsExpertTableTrExpertQueryModelRow == null)
				{
                    _tblElementsExpertTableTrExpertQueryModelRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                    {
						Controller = this,
                        Id = @"tblElementsExpertTable_trExpertQueryModelRow",
						ParentElement = _tblElementsExpertTable,
						Width = new Unit("100%"),
                    };
					// Rows keep their cells in a Cells collection rather than ChildElements, and
					// it must exist before the Add below.
					_tblElementsExpertTableTrExpertQueryModelRow.Cells = new MVCViewTableCellCollection();
InitializeElementsExpertTableExpertQueryModelRowFieldElement();
_tblElementsExpertTableTrExpertQueryModelRow.Cells.Add(_tblElementsExpertTableTrExpertQueryModelRowTdField);
            
				}
			}


			public virtual void InitializeElementsExpertTableExpertQueryModelRowFieldElement()
            {
                if(_tblElementsExpertTableTrExpertQueryModelRowTdField == null)
				{
                    // The cell spans 6 columns so the text area can take the full width of the
                    // form table.
                    _tblElementsExpertTableTrExpertQueryModelRowTdField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                    {
						Controller = this,
                        Id = @"tblElementsExpertTable_trExpertQueryModelRow_tdField",
						ParentElement = _tblElementsExpertTableTrExpertQueryModelRow,
						ColumnSpan = new IntValueWrapper(6),
						Width = new Unit("100%"),
                    };
					_tblElementsExpertTableTrExpertQueryModelRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeQueryModelNQLElement();
_tblElementsExpertTableTrExpertQueryModelRowTdField.ChildElements.Add(_txaQueryModelNQL);
            _tblElementsExpertTableTrExpertQueryModelRowTdField.ColumnSpan = new IntValueWrapper(6);
				}
			}


			public virtual void InitializeQueryModelNQLElement()
            {
                if(_txaQueryModelNQL == null)
				{
                    // The string passed to the constructor is a dotted key for this text area.
                    // ValueNode is a lambda that reads the model on each call, while Value is read
                    // once, here.
                    _txaQueryModelNQL = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea("CommonLibrary.Querybuilder.QueryBuilderSample.txaQueryModelNQL")
                    {
						Controller = this,
                        Id = @"txaQueryModelNQL",
						Name = @"txaQueryModelNQL",
						ParentElement = _tblElementsExpertTableTrExpertQueryModelRowTdField,
						
HelpText = new StringValueWrapper(""),
Title = new StringValueWrapper(""),
ValueNode = () =>((Model.CustomQuery.Value.QueryNQL)),Value = Model.CustomQuery.Value.QueryNQL,Rows = new ShortValueWrapper(13),Width = new Unit("100%"),
                    };
 
				            // An identifier is attached only when a custom query exists and its
				            // NQL node is present and enabled. Its name, txaQueryModelNQL, matches
				            // the text area's Name, which ties the node to this control.
				            if(Model.CustomQuery.HasValue && Model.CustomQuery.Value.QueryNQL != null && Model.CustomQuery.Value.QueryNQL.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CustomQuery.Value.QueryNQL);
                nodeIdentifier.Name = @"txaQueryModelNQL";
                Model.CustomQuery.Value.QueryNQL.NodeId = nodeIdentifier;
            }
				}
			}


			/// <summary>
			/// The empty row has one cell and sets no width, unlike the expert rows above.
			/// </summary>
			public virtual void InitializeQueryBuilderAndResultsTableEmptyRowElement()
            {
                if(_tblQueryBuilderAndResultsTableTrEmptyRow == null)
				{
                    _tblQueryBuilderAndResultsTableTrEmptyRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                    {
						Controller = this,
                        Id = @"tblQueryBuilderAndResultsTable_trEmptyRow",
						ParentElement = _tblQueryBuilderAndResultsTable,
                    };
					_tblQueryBuilderAndResultsTableTrEmptyRow.Cells = new MVCViewTableCellCollection();
InitializeQueryBuilderAndResultsTableEmptyRowEmptyCellElement();
_tblQueryBuilderAndResultsTableTrEmptyRow.Cells.Add(_tblQueryBuilderAndResultsTableTrEmptyRowTdEmptyCell);
            
				}
			}


			public virtual void InitializeQueryBuilderAndResultsTableEmptyRowEmptyCellElement()
            {
                // This cell is given no ChildElements collection and stays empty.
                if(_tblQueryBuilderAndResultsTableTrEmptyRowTdEmptyCell == null)
				{
                    _tblQueryBuilderAndResultsTableTrEmptyRowTdEmptyCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                    {
						Controller = this,
                        Id = @"tblQueryBuilderAndResultsTable_trEmptyRow_tdEmptyCell",
						ParentElement = _tblQueryBuilderAndResultsTableTrEmptyRow,
                    };
					
				}
			}


			/// <summary>
			/// Cells are appended in call order, so the mode-links cell comes before the buttons
			/// cell in the row.
			/// </summary>
			public virtual void InitializeQueryBuilderAndResultsTableQuickExecuteQueryRowElement()
            {
                if(_tblQueryBuilderAndResultsTableTrQuickExecuteQueryRow == null)
				{
                    _tblQueryBuilderAndResultsTableTrQuickExecuteQueryRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                    {
						Controller = this,
                        Id = @"tblQueryBuilderAndResultsTable_trQuickExecuteQueryRow",
						ParentElement = _tblQueryBuilderAndResultsTable,
                    };
					_tblQueryBuilderAndResultsTableTrQuickExecuteQueryRow.Cells = new MVCViewTableCellCollection();
InitializeQueryBuilderAndResultsTableQuickExecuteQueryRowChangeToAdvancedModeCellElement();
_tblQueryBuilderAndResultsTableTrQuickExecuteQueryRow.Cells.Add(_tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeCell);
            
InitializeQueryBuilderAndResultsTableQuickExecuteQueryRowChangeToAdvancedModeButtonsCellElement();
_tblQueryBuilderAndResultsTableTrQuickExecuteQueryRow.Cells.Add(_tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeButtonsCell);
            
				}
			}


			public virtual void InitializeQueryBuilderAndResultsTableQuickExecuteQueryRowChangeToAdvancedModeCellElement()
            {
                if(_tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeCell == null)
				{
                    // This cell spans 3 columns and holds both mode links, with the quick link
                    // added before the advanced link.
                    _tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                    {
						Controller = this,
                        Id = @"tblQueryBuilderAndResultsTable_trQuickExecuteQueryRow_tdChangeToAdvancedModeCell",
						ParentElement = _tblQueryBuilderAndResultsTableTrQuickExecuteQueryRow,
						ColumnSpan = new IntValueWrapper(3),
                    };
					_tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeQuickModeLinkElement();
_tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeCell.ChildElements.Add(_lnkQuickModeLink);
            
InitializeAdvancedModeLinkElement();
_tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeCell.ChildElements.Add(_lnkAdvancedModeLink);
            _tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeCell.ColumnSpan = new IntValueWrapper(3);
				}
			}


			public virtual void InitializeQuickModeLinkElement()
            {
                if(_lnkQuickModeLink == null)
				{
                    // The model is copied into a local variable, so the visibility lambda below
                    // uses the model instance that was current when the link was built, not a
                    // later this.Model.
                    var model = Model;
                    // The link is visible only when GraphicMode is false and a main BOM is
                    // selected. Its help text, text and title all say the same thing, and
                    // OpenInNewWindow is always false.
                    _lnkQuickModeLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonLibrary.Querybuilder.QueryBuilderSample.lnkQuickModeLink")
                    {
						Controller = this,
                        Id = @"lnkQuickModeLink",
						ParentElement = _tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeCell,
						CssClass = "FenlalioBlueButton",
IsVisible = new DelegateValueWrapper<bool?>(() =>(((model.GraphicMode.Value.Value)== (false)) && (model.SelectedMainBom.HasValue))),
HelpText = new StringValueWrapper("Switch to graphic mode"),Text = new StringValueWrapper("Switch to graphic mode"),Title = new StringValueWrapper("Switch to graphic mode"),OpenInNewWindow = new DelegateValueWrapper<bool>(() =>false),
                    };
 
                

				// This branch runs only if Text is a StringFormatValueWrapper. Each format value
				// becomes a label/value pair with an empty label, and a value with no content
				// becomes an empty string. For example, values "A" and none give
				// [{label:"",value:"A"},{label:"",value:""}] in data-sentencevalues.
				if(_lnkQuickModeLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)					
				{
					List<object> sentenceValues = new List<object>();
					foreach(var sentenceValue in (_lnkQuickModeLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
					{
						sentenceValues.Add(new { label = @"", value = sentenceValue.HasValue ? sentenceValue.Value: string.Empty });
					}
 
					_lnkQuickModeLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
 
				// The first click trigger calls cleanUnsafeContent with the literal id of the NQL
				// text area. InsertThisLiteralAsFirstArgument is false, so only that id is passed.
				_lnkQuickModeLink.OnClick.Add(
				new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = @"cleanUnsafeContent",
					InsertThisLiteralAsFirstArgument = false,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value=@"txaQueryModelNQL",
						},
					} }),
				});
// The link posts to ChangeToQuickMode on this controller's own area and controller by Ajax.
// BypassFormSubmit is false, so the form is submitted with the request, and BlockForm is set while
// it is in flight.
_lnkQuickModeLink.OnClick.Add(
				new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName ,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = @"ChangeToQuickMode",
					UseAjax = true,
					BlockForm = true,
				});
// The last trigger calls dirtyUnsafeContent on the same text area id, pairing with the earlier
// cleanUnsafeContent call around the postback.
_lnkQuickModeLink.OnClick.Add(
				new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = @"dirtyUnsafeContent",
					InsertThisLiteralAsFirstArgument = false,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
						{
							Value=@"txaQueryModelNQL",
						},
					} }),
				});
 
                // Applies the service action configuration for the
                // QueryBuilderSample.ChangeToQuickMode key to the link. This is the same action
                // the postback trigger targets.
                this.GetServiceActionConfiguration(new string[] {@"QueryBuilderSample.ChangeToQuickMode"}, _lnkQuickModeLink);
                            }
			}

    }
}
