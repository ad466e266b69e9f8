/*
 * Builds, on first request, part of the view element tree for the batch input process edit page: a
 * top save-and-return button, close and back controls on the toolbar, and a main-form chain that
 * runs from a table row through a cell, a fieldset and an inner table down to the name row with
 * its label and field cells. Every Initialize method creates its element only while the backing
 * field is still null, sets Controller and ParentElement, then calls the initializers of its
 * children and adds the results to its own cell or child collection. The parent field must be
 * assigned before a child initializer runs, so the child can pick it up as its ParentElement.
 */
using System; 
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
	public abstract partial class BatchInputProcessEditControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessEditModel>
	{
    
        /// <summary>
        /// Creates the save-and-return button once and keeps it in _btnTopSaveAndReturn, under the
        /// toolbar element _tbToolbar. _tbToolbar should be set before this runs, because the
        /// button keeps whatever value ParentElement had when it was built.
        /// </summary>
        public virtual void InitializeTopSaveAndReturnElement()
        {
            // The null check makes repeated calls do nothing, so the button keeps its first
            // triggers and configuration and the same trigger is not added twice.
            if (_btnTopSaveAndReturn == null)
            {
                _btnTopSaveAndReturn = new MVCViewButton(null) 
                { 
                    Controller = this, 
                    Id = @"btnTopSaveAndReturn",
                    CssClass = @"btn btn-secondary btn-sm", 
                    ParentElement = _tbToolbar, 
                    HelpText = ((IValueWrapper<System.String>)InitializePerspectivePlaceholderHelpText("SaveAndBack")),
                    Title = ((IValueWrapper<System.String>)InitializePerspectivePlaceholderToolTip("SaveAndBack")),
                }; 
			    
                // Text is set here rather than in the object initializer because the call takes
                // the button itself, and that variable is only assigned once the initializer has
                // finished.
                _btnTopSaveAndReturn.Text = InitializePerspectivePlaceholderValue("SaveAndBack", _btnTopSaveAndReturn);  
#pragma warning disable CS0219
                var __btnTopSaveAndReturnTextValue = InitializePerspectivePlaceholderValue("SaveAndBack", _btnTopSaveAndReturn);
#pragma warning restore CS0219
                    


                // Clicking posts back to the SaveAndReturn action of this controller's own area
                // and controller through Ajax. The form is submitted, since BypassFormSubmit is
                // false, and the form is blocked while the request runs.
                _btnTopSaveAndReturn.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName="SaveAndReturn", UseAjax = true, BlockForm=true});

                 

                // This runs last, after the text and click trigger are in place, so the
                // configuration applied for the "BatchInputProcessEdit.SaveAndReturn" key is given
                // the fully built button.
                GetServiceActionConfiguration(new List<System.String> { "BatchInputProcessEdit.SaveAndReturn"}, _btnTopSaveAndReturn);
            }
        }
    
        /// <summary>
        /// Creates the toolbar close button once. Its visibility is computed from the model and the
        /// support-controller flag, not fixed when the button is built.
        /// </summary>
        public virtual void InitializeToolbarClosePopUpElement()
        {
            if (_tbToolbarBtnClosePopUp == null)
            {
                // One wrapper instance serves as help text, title and text, so all three show the
                // same "Close" value.
                var __tbToolbar_btnClosePopUpText = new StringValueWrapper("Close");

                // The IsVisible lambda captures this controller, so Model.DisplayViewAsPopup and
                // IsSupportController are read when the delegate is invoked, not when the button
                // is built. Either one being true makes the result true.
                _tbToolbarBtnClosePopUp = new MVCViewButton("CommonLibrary.Batchinput.BatchInputProcessEdit.tbToolbar_btnClosePopUp") 
                { 
                    Controller = this, 
                    Id = @"tbToolbar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(()=> @Model.DisplayViewAsPopup.Value.Value || IsSupportController),  
                    ParentElement = _tbToolbar, 
                    HelpText = __tbToolbar_btnClosePopUpText,
                    Title = __tbToolbar_btnClosePopUpText,
                    Text = __tbToolbar_btnClosePopUpText,
                };
                // When the text is a format wrapper, its parts are exposed to the client as JSON
                // in a data attribute. Otherwise no attribute is written.
                if (_tbToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var _strBuilder = new List<object>();
                    var _strBuilderSource = (_tbToolbarBtnClosePopUp.Text as StringFormatValueWrapper);  
                    foreach (var item in _strBuilderSource.Values)
                    {
                        // Each format value becomes an entry with an empty breaklineText, and an
                        // empty text when the value has none. For example, two values, where the
                        // first holds "X" and the second has no value, give a two-entry list whose
                        // texts are "X" and "".
                        _strBuilder.Add(new { breaklineText = string.Empty, text = item.HasValue ? item.Value : string.Empty });
                    }
                    // The list is serialized through the library helper meant for HTML attributes
                    // and stored under "data-sentencevalues", replacing any earlier value for that
                    // key.
                    _tbToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_strBuilder);
                } 
                
        

                // Clicking calls the client-side JavaScript method CloseModalSupportView by name.
                // No postback trigger is attached, so this handler makes no server round trip of
                // its own.
                _tbToolbarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = @"CloseModalSupportView" });
            } 
        }
    
        /// <summary>
        /// Creates the back link once. It shows "Cancel" and sends the user back to the page
        /// recorded in the model.
        /// </summary>
        public virtual void InitializeToolbarBackElement()
        {
            if (_tbToolbarLnkBack == null)
            {
                var __tbToolbar_lnkBackText = new StringValueWrapper("Cancel");

                // OpenInNewWindow is a delegate that always returns false, so the link always
                // opens in the current window.
                _tbToolbarLnkBack = new MVCViewLink("CommonLibrary.Batchinput.BatchInputProcessEdit.nullCancel") 
                { 
                    Controller = this, 
                    Id = @"tbToolbar_lnkBack",
                    CssClass = @"LinkBack",
                    ParentElement = _tbToolbar, 
                    HelpText = __tbToolbar_lnkBackText,
                    Title = __tbToolbar_lnkBackText,
                    Text = __tbToolbar_lnkBackText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(()=> false), 
                    
                };
                // This is the same format-wrapper-to-attribute step as for the close button,
                // applied to the link text.
                if (_tbToolbarLnkBack.Text is StringFormatValueWrapper)
                {
                    var _strBuilder = new List<object>();
                    var _strBuilderSource = (_tbToolbarLnkBack.Text as StringFormatValueWrapper);  
                    foreach (var item in _strBuilderSource.Values)
                    {
                        _strBuilder.Add(new { breaklineText = string.Empty, text = item.HasValue ? item.Value : string.Empty });
                    }
                    _tbToolbarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_strBuilder);
                } 
                
        

                // Referer is a lambda, so Model.PreviousContextUrl is read when the trigger runs.
                // A URL stored in the model after this initializer runs is therefore still used.
                _tbToolbarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = ()=> @Model.PreviousContextUrl });
            } 
        }
    
        /// <summary>
        /// Creates the main-form row that holds the batch input process information, with the table
        /// _frmMainFormTblMain as its parent, and fills it with its single cell.
        /// </summary>
        public virtual void InitializeMainFormMainBatchInputProcessInformationRowElement()
        {
            if (_frmMainFormTblMainTrBatchInputProcessInformationRow == null)
            {
                _frmMainFormTblMainTrBatchInputProcessInformationRow = new MVCViewTableRow(null) 
                { 
                    Controller = this, 
                    Id = @"frmMainForm_tblMain_trBatchInputProcessInformationRow",
                    ParentElement = _frmMainFormTblMain, 
                    Cells = new MVCViewTableCellCollection() 
                }; 
                
                // The row field is already assigned at this point, so the cell created next takes
                // this row as its ParentElement. The cell is added after it has been initialized
                // so that a built instance goes into Cells.
                InitializeMainFormMainBatchInputProcessInformationRowBatchInputProcessInformationCellElement();
						_frmMainFormTblMainTrBatchInputProcessInformationRow.Cells.Add(_frmMainFormTblMainTrBatchInputProcessInformationRowTdBatchInputProcessInformationCell);
						
						
            }
        }
    
        /// <summary>
        /// Creates the one cell of the information row. Its only child is the fieldset that groups
        /// the process fields.
        /// </summary>
        public virtual void InitializeMainFormMainBatchInputProcessInformationRowBatchInputProcessInformationCellElement()
        {
            if (_frmMainFormTblMainTrBatchInputProcessInformationRowTdBatchInputProcessInformationCell == null)
            {
                _frmMainFormTblMainTrBatchInputProcessInformationRowTdBatchInputProcessInformationCell = new MVCViewTableCell(null) 
                { 
                    Controller = this, 
                    Id = @"frmMainForm_tblMain_trBatchInputProcessInformationRow_tdBatchInputProcessInformationCell",
                    ParentElement = _frmMainFormTblMainTrBatchInputProcessInformationRow, 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>() 
                }; 
                
                // The cell field is already set here, so the fieldset records this cell as its
                // parent before it is added to ChildElements.
                InitializeBatchInputProcessInformationArP2GenElement();
						_frmMainFormTblMainTrBatchInputProcessInformationRowTdBatchInputProcessInformationCell.ChildElements.Add(_fdsBatchInputProcessInformationArP2Gen);
						
						
            }
        }
    
        /// <summary>
        /// Creates the fieldset with the legend "Define Batch Input Process". SentenceCode is the
        /// constructor's sentence code with ".ScreenElementHelpText" appended.
        /// </summary>
        public virtual void InitializeBatchInputProcessInformationArP2GenElement()
        {
            if (_fdsBatchInputProcessInformationArP2Gen == null)
            {
                // One wrapper is shared by the help text, title and legend, so changing it changes
                // all three.
                var __fdsBatchInputProcessInformationArP2GenLegend = new StringValueWrapper("Define Batch Input Process");

                _fdsBatchInputProcessInformationArP2Gen = new MVCViewFieldSet("CommonLibrary.Batchinput.BatchInputProcessEdit.fdsBatchInputProcessInformationArP2Gen") 
                { 
                    Controller = this, 
                    Id = @"fdsBatchInputProcessInformationArP2Gen",
                    ParentElement = _frmMainFormTblMainTrBatchInputProcessInformationRowTdBatchInputProcessInformationCell, 
                    HelpText = __fdsBatchInputProcessInformationArP2GenLegend,
                    Title = __fdsBatchInputProcessInformationArP2GenLegend,
                    Legend = __fdsBatchInputProcessInformationArP2GenLegend, SentenceCode = "CommonLibrary.Batchinput.BatchInputProcessEdit.fdsBatchInputProcessInformationArP2Gen.ScreenElementHelpText", 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>() 
                }; 
                
                // The fieldset holds a single child, the form table, which is built before it is
                // added.
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationElement();
						_fdsBatchInputProcessInformationArP2Gen.ChildElements.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation);
						
						
            }
        }
    
        /// <summary>
        /// Creates the form table inside the fieldset, with the CSS class "Form", and appends its
        /// six rows.
        /// </summary>
        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation = new MVCViewTable(null) 
                { 
                    Controller = this, 
                    Id = @"fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation",
                    CssClass = @"Form",
                    ParentElement = _fdsBatchInputProcessInformationArP2Gen, 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>() 
                }; 
                
                // The rows are appended in this order: name, description, file name, file
                // description, batch input file, and the batch input file button. Each row is
                // initialized before it is added, and changing the order of these pairs changes
                // the order in ChildElements.
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationNameRowElement();
						_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation.ChildElements.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow);
						
						
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationDescriptionRowElement();
						_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation.ChildElements.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow);
						
						
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileNameRowElement();
						_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation.ChildElements.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow);
						
						
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileDescriptionRowElement();
						_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation.ChildElements.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow);
						
						
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationRowBatchInputFileElement();
						_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation.ChildElements.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFile);
						
						
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationRowBatchInputFileButtonElement();
						_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation.ChildElements.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButton);
						
						
            }
        }
    
        /// <summary>
        /// Creates the name row, whose Cells hold the label cell, the field cell and the validation
        /// cell, in that order.
        /// </summary>
        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationNameRowElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow = new MVCViewTableRow(null) 
                { 
                    Controller = this, 
                    Id = @"fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trNameRow",
                    ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation, 
                    Cells = new MVCViewTableCellCollection() 
                }; 
                
                // Each cell initializer runs just before its Add, so the row's Cells collection
                // ends up with three built cells in label, field, validation order.
                InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationNameRowNameLabelCellElement();
						_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow.Cells.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameLabelCell);
						InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationNameRowNameCellElement();
						_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow.Cells.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCell);
						InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationNameRowValidationElement();
						_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow.Cells.Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdValidation);
						
						
            }
        }
    
        /// <summary>
        /// Creates the label cell, with the CSS class "Label", and puts the name label into it.
        /// </summary>
        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationNameRowNameLabelCellElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameLabelCell == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameLabelCell = new MVCViewTableCell(null) 
                { 
                    Controller = this, 
                    Id = @"fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trNameRow_tdNameLabelCell",
                    CssClass = @"Label",
                    ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow, 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>() 
                }; 
                
                // The cell field is set before this call, so the label takes this cell as its
                // ParentElement.
                InitializeNameGenElement();
						_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameLabelCell.ChildElements.Add(_lblNameGen);
						
						
            }
        }
    
        /// <summary>
        /// Creates the "Name" label once. The same wrapper supplies its help text, title and text.
        /// </summary>
        public virtual void InitializeNameGenElement()
        {
            if (_lblNameGen == null)
            {
                var __lblNameGenText = new StringValueWrapper("Name");

                // AssociatedElementId is a plain string that ties the label to the element with
                // the id "txtName1Gen". If that element's Id changes, this string does not change
                // with it.
                _lblNameGen = new MVCViewLabel("CommonLibrary.Batchinput.BatchInputProcessEdit.lblNameGen") 
                { 
                    Controller = this, 
                    Id = @"lblNameGen",
                    ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameLabelCell, 
                    HelpText = __lblNameGenText,
                    Title = __lblNameGenText,
                    Text = __lblNameGenText,
                    AssociatedElementId = "txtName1Gen",
                    
                };
                // The same format-wrapper check as on the toolbar controls: when it matches, the
                // label's values are written to "data-sentencevalues".
                if (_lblNameGen.Text is StringFormatValueWrapper)
                {
                    var _strBuilder = new List<object>();
                    var _strBuilderSource = (_lblNameGen.Text as StringFormatValueWrapper);  
                    foreach (var item in _strBuilderSource.Values)
                    {
                        _strBuilder.Add(new { breaklineText = string.Empty, text = item.HasValue ? item.Value : string.Empty });
                    }
                    _lblNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_strBuilder);
                }
            }
        }
    
        /// <summary>
        /// Creates the field cell, with the CSS class "Field", that holds the name input element.
        /// </summary>
        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationNameRowNameCellElement()
        {
            if (_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCell == null)
            {
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCell = new MVCViewTableCell(null) 
                { 
                    Controller = this, 
                    Id = @"fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trNameRow_tdNameCell",
                    CssClass = @"Field",
                    ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow, 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>() 
                }; 
                
                // The field cell is already assigned, so the input built here can take this cell
                // as its parent before _txtName1Gen is added to ChildElements.
                InitializeName1GenElement();
						_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCell.ChildElements.Add(_txtName1Gen);
						
						
            }
        }
	}
}
