/*
 * Builds the element tree for the message edit page on demand, one lazily created object per
 * backing field: a main table holds rows, row 1 holds a cell, and that cell holds a toolbar whose
 * left and right collections carry the back link and the action buttons. Each Initialize method
 * returns at once if its field is already set. Otherwise it creates the element with Controller
 * set to this controller, a fixed Id and ParentElement read from the parent's field, then calls
 * each child's initializer and adds the child's field to its own collection. A parent's field is
 * assigned before its children are initialized, so every child reads a non-null parent. Calling a
 * child initializer first would freeze whatever its parent field held at that moment.
 */
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
	/// <summary>
	/// Auto-generated base class for the MessageEdit controllers.<br />
	/// The base class contains all the generated elements and their initialization methods.<br />
	/// This class is not intended to be edited manually - it is reset every time the MVC page is generated, use a partial class for any manual customizations.
	/// </summary>
	public abstract partial class MessageEditControllerGenerated:Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageEditModel>
	{
		/// <summary>
		/// Generated from AlneDex.MetaModelBrowser / Module / Views / View / Content / Element：Table with DefinitionName=frmMainForm_tblMainTable
		/// </summary>
		public virtual void InitializeMainFormMainTableElement()
		{
		    // The null guard makes repeated calls no-ops, so children are never added twice; a
		    // subclass override that skips it would duplicate entries.
		    if(_frmMainFormTblMainTable == null)
		    {
		        // The table is stored in its field before any row initializer runs, because each
		        // row reads this field for its ParentElement.
		        _frmMainFormTblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable (null)
		        {
		            Controller = this
		            ,Id = @"frmMainForm_tblMainTable"
		            ,CssClass = @"Form"
		            ,ParentElement = _frmMainForm
		        };
		        // Rows go into ChildElements in a fixed order: row 1, row 3, the hidden fields
		        // row, row 4 and the button row.
		        _frmMainFormTblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		        InitializeMainFormMainTableRow1Element();
		        _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
		        InitializeMainFormMainTableRow3Element();
		        _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3);
		        InitializeMainFormMainTableHiddenFieldsRowElement();
		        _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrHiddenFieldsRow);
		        InitializeMainFormMainTableRow4Element();
		        _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow4);
		        // The button row is initialized and added last, after the content rows.
		        InitializeMButtonsElement();
		        _frmMainFormTblMainTable.ChildElements.Add(_trMButtons);
		    }
		}
		
		/// <summary>
		/// Generated from AlneDex.MetaModelBrowser / Module / Views / View / Content / TableRow：Table Row with DefinitionName=frmMainForm_tblMainTable_trRow1
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Element()
		{
		    // Same guard pattern as the table: an already built row is reused and keeps its single
		    // cell.
		    if(_frmMainFormTblMainTableTrRow1 == null)
		    {
		        // Its ParentElement comes from the table field, so this runs correctly only after
		        // the table has been assigned.
		        _frmMainFormTblMainTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow (null)
		        {
		            Controller = this
		            ,Id = @"frmMainForm_tblMainTable_trRow1"
		            ,ParentElement = _frmMainFormTblMainTable
		        };
		        // A row keeps its children in Cells, a table cell collection, not in ChildElements
		        // like the table and the cell.
		        _frmMainFormTblMainTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
		        InitializeMainFormMainTableRow1Cell1Element();
		        _frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
		    }
		}
		
		/// <summary>
		/// Generated from AlneDex.MetaModelBrowser / Module / Views / View / Content / TableCell：Table Cell with DefinitionName=frmMainForm_tblMainTable_trRow1_tdCell1
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1Element()
		{
		    // The cell is created once and holds only the page toolbar.
		    if(_frmMainFormTblMainTableTrRow1TdCell1 == null)
		    {
		        _frmMainFormTblMainTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell (null)
		        {
		            Controller = this
		            ,Id = @"frmMainForm_tblMainTable_trRow1_tdCell1"
		            ,ParentElement = _frmMainFormTblMainTableTrRow1
		        };
		        // The child collection is created before the toolbar initializer runs, so the Add
		        // below always has a target.
		        _frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		        InitializeMainFormMainTableRow1Cell1ToolBarElement();
		        _frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
		    }
		}
		
		/// <summary>
		/// Generated from AlneDex.MetaModelBrowser / Module / Views / View / Content / Widget：ToolBar with DefinitionName=frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
		{
		    // The toolbar is the hub of the page actions; it is built once and then handed to the
		    // page hook.
		    if(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
		    {
		        // The toolbar is typed by ToolBarEnum, defaults to Send, and reads its selection
		        // through a delegate, so GetToolBarSelectedItem is called each time Selected is
		        // evaluated, not once here.
		        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> (@"")
		        {
		            Controller = this
		            ,Id = @"frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar"
		            ,ParentElement = _frmMainFormTblMainTableTrRow1TdCell1
		            ,DefaultSelected = ToolBarEnum.Send
		            ,Selected = () => GetToolBarSelectedItem()
		        };
		        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.ReleaseName = @"CommonLibrary";
		        // The translation function ignores folderName and wraps folderLabel unchanged, so
		        // a label "Inbox" is shown as "Inbox".
		        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.TranslatedTextFunction = (folderName, folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
		        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
		        // The back link is the toolbar's only left element.
		        InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
		        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
		        // This literal is added to Instructions rather than to an element collection, so
		        // it sits with the toolbar and not among its buttons.
		        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteralElement (null)
		        {
		            // The script hides the element whose id is the toolbar id plus _lnkBack when
		            // the browser history has exactly one entry, since going back would then have
		            // nowhere to go.
		            Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>"
		        });
		        // Right elements are added in this order: Save as Draft, Send, Sign & Send, then
		        // the close pop-up button.
		        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
		        InitializeSaveDraftElement();
		        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnSaveDraft);
		        InitializeSendElement();
		        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnSend);
		        InitializeSignAndSendElement();
		        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnSignAndSend);
		        InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
		        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
		        // The hook runs only after both element collections are filled, so it sees the
		        // finished toolbar.
		        OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
		    }
		}
		
		/// <summary>
		/// Generated from AlneDex.MetaModelBrowser / Module / Views / View / Content / Element：Button with DefinitionName=CommonLibrary.Messages.MessageEdit.btnSaveDraft
		/// </summary>
		public virtual void InitializeSaveDraftElement()
		{
		    if(_btnSaveDraft == null)
		    {
		        // One wrapper instance is shared by HelpText, Title and Text, so all three show
		        // the same string.
		        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper btnSaveDraftText = 
		
		                    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Save as Draft");
		        
		        // The constructor argument is the full definition name, and the Id passed below is
		        // the short one.
		        _btnSaveDraft = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton (@"CommonLibrary.Messages.MessageEdit.btnSaveDraft")
		        {
		            Controller = this
		            ,Id = @"btnSaveDraft"
		            ,CssClass = @"btn btn-secondary btn-sm"
		            ,IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<bool>>(() => Equals(Model.Message.Value.MessageState.Value, global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Draft))
		            ,ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar
		            ,HelpText = btnSaveDraftText
		            ,Title = btnSaveDraftText
		            ,Text = btnSaveDraftText
		        };
		        
		        // This block runs only if Text holds a format wrapper. Each format value becomes a
		        // pair with an empty key and the value or, without one, an empty string; values
		        // "A" and one with no value give ("", "A") and ("", "").
		        if(_btnSaveDraft.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper){
		            var sentenceValues = new List<object>();
		            var formatWrapper = _btnSaveDraft.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
		            foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in formatWrapper.Values)
		            {
		                sentenceValues.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, item.HasValue? item.Value : string.Empty));
		            }
		            // The list is serialized into the data-sentencevalues HTML attribute so the
		            // format values are available on the client.
		            _btnSaveDraft.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
		        }
		        // A click posts back over Ajax to the SaveAsDraft action of this controller's area
		        // and controller name; the form is not bypassed and stays blocked while the
		        // request runs.
		        _btnSaveDraft.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger
		        {
		             AreaName = AreaName
		            ,ControllerName = ControllerName
		             ,BypassFormSubmit = false
		             ,ActionName = "SaveAsDraft"
		             ,UseAjax = true
		             ,BlockForm = true
		        });
		         // The button is passed together with its service action key
		         // MessageEdit.SaveAsDraft, keeping the key and the action name above in step.
		         GetServiceActionConfiguration(new string[] {@"MessageEdit.SaveAsDraft"},_btnSaveDraft);
		    }
		}
		
		/// <summary>
		/// Generated from AlneDex.MetaModelBrowser / Module / Views / View / Content / Element：Button with DefinitionName=CommonLibrary.Messages.MessageEdit.btnSend
		/// </summary>
		public virtual void InitializeSendElement()
		{
		    // Same lazy pattern as Save as Draft; only the text, the visibility rule and the
		    // action differ.
		    if(_btnSend == null)
		    {
		        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper btnSendText = 
		
		                    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Send");
		        
		        _btnSend = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton (@"CommonLibrary.Messages.MessageEdit.btnSend")
		        {
		            Controller = this
		            ,Id = @"btnSend"
		            ,CssClass = @"btn btn-secondary btn-sm"
		            ,IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<bool>>(() => Model.CanSend.Value.Value)
		            ,ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar
		            ,HelpText = btnSendText
		            ,Title = btnSendText
		            ,Text = btnSendText
		        };
		        
		        // Same sentence-values handling as Save as Draft, keyed on this button's Text.
		        if(_btnSend.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper){
		            var sentenceValues = new List<object>();
		            var formatWrapper = _btnSend.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
		            foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in formatWrapper.Values)
		            {
		                sentenceValues.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, item.HasValue? item.Value : string.Empty));
		            }
		            _btnSend.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
		        }
		        // Posts back to the Send action, with the same Ajax and form-blocking settings as
		        // Save as Draft.
		        _btnSend.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger
		        {
		             AreaName = AreaName
		            ,ControllerName = ControllerName
		             ,BypassFormSubmit = false
		             ,ActionName = "Send"
		             ,UseAjax = true
		             ,BlockForm = true
		        });
		         // Uses the key MessageEdit.Send, matching the Send action name above.
		         GetServiceActionConfiguration(new string[] {@"MessageEdit.Send"},_btnSend);
		    }
		}
		
		/// <summary>
		/// Generated from AlneDex.MetaModelBrowser / Module / Views / View / Content / Element：Button with DefinitionName=CommonLibrary.Messages.MessageEdit.btnSignAndSend
		/// </summary>
		public virtual void InitializeSignAndSendElement()
		{
		    // Built like the other buttons, but without a postback and without a service action
		    // configuration call.
		    if(_btnSignAndSend == null)
		    {
		        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper btnSignAndSendText = 
		
		                    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Sign & Send");
		        
		        _btnSignAndSend = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton (@"CommonLibrary.Messages.MessageEdit.btnSignAndSend")
		        {
		            Controller = this
		            ,Id = @"btnSignAndSend"
		            ,CssClass = @"btn btn-secondary btn-sm"
		            ,IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<bool>>(() => Model.CanSignAndSend.Value.Value)
		            ,ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar
		            ,HelpText = btnSignAndSendText
		            ,Title = btnSignAndSendText
		            ,Text = btnSignAndSendText
		        };
		        
		        // Same sentence-values handling as the other buttons.
		        if(_btnSignAndSend.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper){
		            var sentenceValues = new List<object>();
		            var formatWrapper = _btnSignAndSend.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
		            foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in formatWrapper.Values)
		            {
		                sentenceValues.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, item.HasValue? item.Value : string.Empty));
		            }
		            _btnSignAndSend.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
		        }
		        // Unlike Save as Draft and Send, a click calls the client-side function
		        // SASJavaTest, with InsertThisLiteralAsFirstArgument turned off, instead of
		        // posting to a controller action.
		        _btnSignAndSend.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
		        {
		             MethodName = "SASJavaTest"
		            ,InsertThisLiteralAsFirstArgument = false
		        });
		    }
		}
	}
}
