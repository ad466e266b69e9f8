/*
 * Builds, once per controller instance, the view elements for the query builder's bottom area: an
 * NQL-mode switch link, a three-column cell holding a div of Clear Query, separator and Save Query
 * links, and a full-width button table with its buttons row. Each Initialize method creates its
 * element only while the backing field is null, then stores it so that later calls reuse the same
 * object. Container methods assign their own field first and then call the child initializers, so
 * each child picks up that field as its ParentElement. A child initialized on its own before its
 * container gets a null parent. Visibility rules are delegates that read Model each time they are
 * evaluated, not when the element is built.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class QueryBuilderSampleControllerGenerated : AlneDexMVCControllerBase<QueryBuilderSampleModel>
    {
        /// <summary>
        /// Builds the link that posts back to ChangeToAdvancedMode; its parent is whatever the
        /// ChangeToAdvancedModeCell field holds at call time.
        /// </summary>
        public virtual void InitializeAdvancedModeLinkElement()
        {
            // The null guard makes repeated calls harmless: the first call builds the link and
            // every later call keeps that instance and its trigger list unchanged.
            if (_lnkAdvancedModeLink == null)
            {
                StringValueWrapper vwCaptionText = "Switch to NQL Mode";
                var element = new MVCViewLink("CommonLibrary.Querybuilder.QueryBuilderSample.lnkAdvancedModeLink");

                element.Controller = this;
                element.Id = "lnkAdvancedModeLink";
                element.CssClass = "FenlalioBlueButton";
                // Shown only when GraphicMode's value is true, with null counted as false, and a
                // main BOM is selected; for example GraphicMode null with SelectedMainBom 5 hides
                // the link.
                element.IsVisible = new DelegateValueWrapper<bool?>(() => Model.GraphicMode.Value.GetValueOrDefault() && Model.SelectedMainBom.HasValue);
                element.ParentElement = _tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeCell;
                // One caption wrapper serves as help text, tooltip and visible text, so all three
                // always match.
                element.HelpText = vwCaptionText;
                element.Title = vwCaptionText;
                element.Text = vwCaptionText;
                element.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
    			
                this._lnkAdvancedModeLink = element;
                // Only a format wrapper gets the attribute: each format value becomes a {key:"",
                // value} entry, and a value without HasValue becomes an empty string, so values
                // "A" and a missing one serialize as two entries, "A" and "".
                if (this._lnkAdvancedModeLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var vw = this._lnkAdvancedModeLink.Text as StringFormatValueWrapper;
    				
                    foreach (var valuesToFormat in vw.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = valuesToFormat.HasValue ? valuesToFormat.Value : string.Empty });
                    }
    				
                    this._lnkAdvancedModeLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
    			
                // The click posts back to this controller's own area and name using Ajax, submits
                // the form because BypassFormSubmit is false, and blocks the form while the
                // request runs.
                this._lnkAdvancedModeLink.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName, 
                    ControllerName = this.ControllerName, 
                    BypassFormSubmit = false, 
                    ActionName = "ChangeToAdvancedMode", 
                    UseAjax = true, 
                    BlockForm = true, 
                });
    			
                // Passes the action key that the click trigger targets to
                // GetServiceActionConfiguration, together with the link.
                this.GetServiceActionConfiguration(new string[] {
                            "QueryBuilderSample.ChangeToAdvancedMode"
                        }, this._lnkAdvancedModeLink);
            }
        }

        /// <summary>
        /// Builds the cell that spans three columns of the quick-execute row and holds the bottom
        /// buttons div.
        /// </summary>
        public virtual void InitializeQueryBuilderAndResultsTableQuickExecuteQueryRowChangeToAdvancedModeButtonsCellElement()
        {
            if (_tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeButtonsCell == null)
            {
                // The field is assigned before InitializeBottomButtonsDivElement runs so that the
                // div takes this cell as its ParentElement.
                this._tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeButtonsCell = new MVCViewTableCell();
                this._tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeButtonsCell.Controller = this;
                this._tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeButtonsCell.Id = "tblQueryBuilderAndResultsTable_trQuickExecuteQueryRow_tdChangeToAdvancedModeButtonsCell";
                this._tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeButtonsCell.ParentElement = _tblQueryBuilderAndResultsTableTrQuickExecuteQueryRow;
    			
                // The collection has to exist before the Add below, or the Add would hit a null
                // collection.
                this._tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeButtonsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			
                this.InitializeBottomButtonsDivElement();
    			
                this._tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeButtonsCell.ChildElements.Add(_divBottomButtonsDiv);
    			
                this._tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeButtonsCell.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Builds the button line div and fills it with its three children.
        /// </summary>
        public virtual void InitializeBottomButtonsDivElement()
        {
            if (_divBottomButtonsDiv == null)
            {
                // Assigned before the child initializers run so each child's ParentElement points
                // at this div.
                this._divBottomButtonsDiv = new MVCViewDiv();
                this._divBottomButtonsDiv.Controller = this;
                this._divBottomButtonsDiv.Id = "divBottomButtonsDiv";
                this._divBottomButtonsDiv.CssClass = "FenlalioButtonLine";
                this._divBottomButtonsDiv.ParentElement = _tblQueryBuilderAndResultsTableTrQuickExecuteQueryRowTdChangeToAdvancedModeButtonsCell;
    			
                this._divBottomButtonsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			
                // Each child is initialized and then added, which fixes the ChildElements order as
                // Clear Query, separator, Save Query.
                this.InitializeBottomClearQueryLinkElement();
    			
                this._divBottomButtonsDiv.ChildElements.Add(_lnkBottomClearQueryLink);
    			
                this.InitializeBottomLinkSeparatorElement();
    			
                this._divBottomButtonsDiv.ChildElements.Add(_spnBottomLinkSeparator);
    			
                this.InitializeBottomSaveQueryLinkElement();
    			
                this._divBottomButtonsDiv.ChildElements.Add(_lnkBottomSaveQueryLink);
            }
        }

        /// <summary>
        /// Builds the Clear Query link, which calls ResetQueryAction with a GET request.
        /// </summary>
        public virtual void InitializeBottomClearQueryLinkElement()
        {
            if (_lnkBottomClearQueryLink == null)
            {
                StringValueWrapper vwCaptionText = "Clear Query";
                var element = new MVCViewLink("CommonLibrary.Querybuilder.QueryBuilderSample.lnkBottomClearQueryLink");

                element.Controller = this;
                element.Id = "lnkBottomClearQueryLink";
                element.CssClass = "FenlalioBlueButton";
                // Visible whenever a main BOM is selected, whatever the graphic mode, unlike the
                // NQL switch link.
                element.IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedMainBom.HasValue);
                element.ParentElement = _divBottomButtonsDiv;
                element.HelpText = vwCaptionText;
                element.Title = vwCaptionText;
                element.Text = vwCaptionText;
                element.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
    			
                this._lnkBottomClearQueryLink = element;
                if (this._lnkBottomClearQueryLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var vw = this._lnkBottomClearQueryLink.Text as StringFormatValueWrapper;
    				
                    foreach (var valuesToFormat in vw.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = valuesToFormat.HasValue ? valuesToFormat.Value : string.Empty });
                    }
    				
                    this._lnkBottomClearQueryLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
    			
                // A call-action trigger sends a GET through Ajax to the AREA_NAME constant and the
                // literal controller name, not to this.AreaName and this.ControllerName as the
                // postback trigger does; no BypassFormSubmit is set here.
                this._lnkBottomClearQueryLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME, 
                    ControllerName = "QueryBuilderSample", 
                    ActionName = "ResetQueryAction", 
                    UseAjax = true,
                    BlockForm = true, 
                    Method = System.Web.Mvc.HttpVerbs.Get, 
                });
    			
                this.GetServiceActionConfiguration(new string[] {
                            "QueryBuilderSample.ResetQueryAction"
                        }, this._lnkBottomClearQueryLink);
            }
        }

        /// <summary>
        /// Builds the plain text span shown between the Clear and Save links; it has no CssClass
        /// and no click trigger.
        /// </summary>
        public virtual void InitializeBottomLinkSeparatorElement()
        {
            if (_spnBottomLinkSeparator == null)
            {
                var element = new MVCViewSpan();

                element.Controller = this;
                element.Id = "spnBottomLinkSeparator";
                // This condition reads ShowSaveButton with GetValueOrDefault, as the Save link below
                // does. Keep both conditions aligned so the separator appears
                // exactly when the Save link does and never dangles after Clear Query.
                element.IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedMainBom.HasValue && Model.ShowSaveButton.Value.GetValueOrDefault());
                element.ParentElement = _divBottomButtonsDiv;
                this._spnBottomLinkSeparator = element;
                // The text is set after the field is stored, unlike the links, which set Text
                // before assignment; the result is the same element.
                this._spnBottomLinkSeparator.Text = new StringValueWrapper("  |  ");
                // Same sentence-values step as the links; it adds the attribute only if Text is a
                // format wrapper.
                if (this._spnBottomLinkSeparator.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var vw = this._spnBottomLinkSeparator.Text as StringFormatValueWrapper;
    				
                    foreach (var valuesToFormat in vw.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = valuesToFormat.HasValue ? valuesToFormat.Value : string.Empty });
                    }
    				
                    this._spnBottomLinkSeparator.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the Save Query link, which opens QueryFolderEdit.Create in a modal dialog.
        /// </summary>
        public virtual void InitializeBottomSaveQueryLinkElement()
        {
            if (_lnkBottomSaveQueryLink == null)
            {
                StringValueWrapper vwCaptionText = "Save Query";
                var element = new MVCViewLink("CommonLibrary.Querybuilder.QueryBuilderSample.lnkBottomSaveQueryLink");

                element.Controller = this;
                element.Id = "lnkBottomSaveQueryLink";
                element.CssClass = "FenlalioBlueButton";
                // Shown only when a main BOM is selected and ShowSaveButton's value is true; a
                // null ShowSaveButton value counts as false, so the link stays hidden.
                element.IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedMainBom.HasValue && Model.ShowSaveButton.Value.GetValueOrDefault());
                element.ParentElement = _divBottomButtonsDiv;
                element.HelpText = vwCaptionText;
                element.Title = vwCaptionText;
                element.Text = vwCaptionText;
                element.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
    			
                this._lnkBottomSaveQueryLink = element;
                if (this._lnkBottomSaveQueryLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var vw = this._lnkBottomSaveQueryLink.Text as StringFormatValueWrapper;
    				
                    foreach (var valuesToFormat in vw.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = valuesToFormat.HasValue ? valuesToFormat.Value : string.Empty });
                    }
    				
                    this._lnkBottomSaveQueryLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
    			
                // Opens the QueryBuilder area's QueryFolderEdit/Create page in a 500 by 365
                // dialog; Esc is disabled as a way to close it, while ModalClose is set to true.
                this._lnkBottomSaveQueryLink.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ModalDialogId = "BottomSaveQueryLinkModal", 
                    DialogHeight = 365, 
                    DialogWidth = 500, 
                    ScrollBar = false, 
                    EscClose = false, 
                    ModalClose = true, 
                    ShowTitle = true, 
                    IframeScrollBar = true, 
                    
                    AreaName = "QueryBuilder", 
                    ControllerName = "QueryFolderEdit", 
                    ActionName = "Create",
                    
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, 
                        AREA_NAME, 
                        "QueryBuilderSample", 
                        "SaveQuery",
                        false),
                });
    			
                // The key here names the dialog's target action, QueryFolderEdit.Create, not the
                // SaveQuery callback.
                this.GetServiceActionConfiguration(new string[] {
                            "QueryFolderEdit.Create"
                        }, this._lnkBottomSaveQueryLink);
            }
        }

        /// <summary>
        /// Builds the full-width button table inside the main fieldset and gives it a single
        /// buttons row.
        /// </summary>
        public virtual void InitializeMainFieldSetP2GenButtonTableElement()
        {
            if (_fdsMainFieldSetP2GenTblButtonTable == null)
            {
                this._fdsMainFieldSetP2GenTblButtonTable = new MVCViewTable();
                this._fdsMainFieldSetP2GenTblButtonTable.Controller = this;
                this._fdsMainFieldSetP2GenTblButtonTable.Id = "fdsMainFieldSetP2Gen_tblButtonTable";
                this._fdsMainFieldSetP2GenTblButtonTable.Width = new System.Web.UI.WebControls.Unit("100%");
                this._fdsMainFieldSetP2GenTblButtonTable.ParentElement = _fdsMainFieldSetP2Gen;
    			
                this._fdsMainFieldSetP2GenTblButtonTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			
                // The row's ParentElement reads this table's field, so the table must be stored
                // first, as it is above.
                this.InitializeMainFieldSetP2GenButtonTableButtonsRowElement();
    			
                this._fdsMainFieldSetP2GenTblButtonTable.ChildElements.Add(_fdsMainFieldSetP2GenTblButtonTableTrButtonsRow);
            }
        }

        /// <summary>
        /// Builds the buttons row, which keeps its cells in Cells rather than ChildElements: first
        /// the results-row title cell, then the button cell.
        /// </summary>
        public virtual void InitializeMainFieldSetP2GenButtonTableButtonsRowElement()
        {
            if (_fdsMainFieldSetP2GenTblButtonTableTrButtonsRow == null)
            {
                this._fdsMainFieldSetP2GenTblButtonTableTrButtonsRow = new MVCViewTableRow();
                this._fdsMainFieldSetP2GenTblButtonTableTrButtonsRow.Controller = this;
                this._fdsMainFieldSetP2GenTblButtonTableTrButtonsRow.Id = "fdsMainFieldSetP2Gen_tblButtonTable_trButtonsRow";
                this._fdsMainFieldSetP2GenTblButtonTableTrButtonsRow.ParentElement = _fdsMainFieldSetP2GenTblButtonTable;
                // Cells must be created before the two Adds below; the order of those Adds sets
                // the order of the cells.
                this._fdsMainFieldSetP2GenTblButtonTableTrButtonsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainFieldSetP2GenButtonTableButtonsRowResultsRowTitleCellElement();
                this._fdsMainFieldSetP2GenTblButtonTableTrButtonsRow.Cells.Add(_fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdResultsRowTitleCell);
                this.InitializeMainFieldSetP2GenButtonTableButtonsRowButtonRowCellElement();
                this._fdsMainFieldSetP2GenTblButtonTableTrButtonsRow.Cells.Add(_fdsMainFieldSetP2GenTblButtonTableTrButtonsRowTdButtonRowCell);
            }
        }
    }
}
