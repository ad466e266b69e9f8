/*
 * Builds, on demand, part of the view-element tree for a document display page: a toolbar Back
 * link, the page title row, and the content area of the main table down to the FileID label in the
 * document identification fieldset. Each Initialize method creates its element only while its
 * backing field is null, so repeated calls reuse the same instance. After creating an element, it
 * calls the Initialize methods of its children and appends each result to Cells (for rows) or
 * ChildElements (for cells, tables and fieldsets), so one call on a container builds its whole
 * subtree. Each ParentElement is read from the parent's field at creation time, so building
 * top-down makes every child point at an existing parent.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated 
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    
    /// <summary>
    /// Auto-generated base class for Controller <see cref="Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.DocumentDisplayController"/> and automatically generated with CRC <c>DocumentDisplayControllerGenerated</c>
    /// </summary>
    public abstract partial class DocumentDisplayControllerGenerated : global::Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentDisplayModel>
    {
		        
        #region MTC1ToolBarBackElement
        
        /// <summary>
        /// Generation method for element MTC1ToolBarBackElement at node CR1.Body.DIV1.DIV2.MTR1.MTC1.ToolBar.LinkBack
        /// </summary>
        public virtual void InitializeMTC1ToolBarBackElement()
        {
			// The null guard makes the method idempotent. The parent toolbar field is only read
			// here for ParentElement, not initialized, so it should already be set when this runs.
			if (_tdMTC1TbToolBarLnkBack == null)
			{
			    // One wrapper instance is shared by HelpText and Title, so both always show the
			    // same text.
			    var backText = new StringValueWrapper(@"Back");
			    // The display text is a separate StringBuilderValueWrapper holding a single "Back"
			    // value. The OpenInNewWindow delegate always returns false, so the link opens in
			    // the same window.
			    _tdMTC1TbToolBarLnkBack = new MVCViewLink("CommonLibrary.Documents.DocumentDisplay.nullBrowser") { Controller = this,Id = $"tdMTC1_tbToolBar_lnkBack",CssClass = $"LinkBack",ParentElement = this._tdMTC1TbToolBar,HelpText = backText,Title = backText,Text = new StringBuilderValueWrapper { Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(@"Back") }) },OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => false) };
			    // This block only does work when the runtime type of Text is
			    // StringFormatValueWrapper or derives from it. Whether the builder wrapper
			    // assigned above qualifies depends on that class hierarchy.
			    if (this._tdMTC1TbToolBarLnkBack.Text is StringFormatValueWrapper)
			    {
			        // Each format value becomes an anonymous object with an empty Name.
			        var sentenceValues = new List<object>();
			        var stringFormatValueWrapper = this._tdMTC1TbToolBarLnkBack.Text as StringFormatValueWrapper;
			        foreach (var value in stringFormatValueWrapper.Values)
			        {
			            // Values without HasValue become an empty string, never null. For example,
			            // values "A" and an unset one give
			            // [{Name:"",Value:"A"},{Name:"",Value:""}].
			            sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
			        }
			        // The serialized list goes into the data-sentencevalues attribute, replacing
			        // anything already stored under that key.
			        this._tdMTC1TbToolBarLnkBack.Attributes[@"data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
			    }
			    // The Referer lambda reads Model.PreviousContextUrl only when the trigger invokes
			    // it, not now. Model may therefore still be unset during initialization, but it
			    // must be set by the time the click is handled.
			    this._tdMTC1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger(){Controller = this,Referer = () => Model.PreviousContextUrl});
			}
        }
        #endregion
        
        #region MainFormMainTableMTR2Element
        
        /// <summary>
        /// Generation method for element MainFormMainTableMTR2Element at node CR1.Body.FORM1.DIV1.DIV1.DIV1.TABLE1.MTR2
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR2Element()
        {
			// Creates the second main-table row. Its ParentElement is taken from
			// _frmMainFormTblMainTable as it stands at this moment.
			if (_frmMainFormTblMainTableTrMTR2 == null)
			{
			    _frmMainFormTblMainTableTrMTR2 = new MVCViewTableRow { Controller = this,Id = $"frmMainForm_tblMainTable_trMTR2",ParentElement = this._frmMainFormTblMainTable };
			    _frmMainFormTblMainTableTrMTR2.Cells = new MVCViewTableCellCollection();
			    // The child must be initialized before Add. If the order were reversed, the field
			    // would still be null and a null cell would be added to the row.
			    InitializeMainFormMainTableMTR2MTC2Element();_frmMainFormTblMainTableTrMTR2.Cells.Add(_frmMainFormTblMainTableTrMTR2TdMTC2);
			}
        }
        #endregion
        
        #region MainFormMainTableMTR2MTC2Element
        
        /// <summary>
        /// Generation method for element MainFormMainTableMTR2MTC2Element at node CR1.Body.FORM1.DIV1.DIV1.DIV1.TABLE1.MTR2.MTC2
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR2MTC2Element()
        {
			// Creates the single cell of row MTR2, which holds only the page title.
			if (_frmMainFormTblMainTableTrMTR2TdMTC2 == null)
			{
			    _frmMainFormTblMainTableTrMTR2TdMTC2 = new MVCViewTableCell { Controller = this,Id = $"frmMainForm_tblMainTable_trMTR2_tdMTC2",ParentElement = this._frmMainFormTblMainTableTrMTR2 };
			    _frmMainFormTblMainTableTrMTR2TdMTC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			    // The same initialize-then-add order applies as in the row above.
			    InitializeDocumentEditP2GenElement();_frmMainFormTblMainTableTrMTR2TdMTC2.ChildElements.Add(_spnDocumentEditP2Gen);
			}
        }
        #endregion
        
        #region DocumentEditP2GenElement
        
        /// <summary>
        /// Generation method for element DocumentEditP2GenElement at node CR1.Body.FORM1.DIV1.DIV1.DIV1.TABLE1.MTR2.MTC2.P2
        /// </summary>
        public virtual void InitializeDocumentEditP2GenElement()
        {
			if (_spnDocumentEditP2Gen == null)
			{
			    // One wrapper serves as HelpText, Title and Text, so all three always match.
			    var pageTitleText = new StringValueWrapper(@"Document Detail");
			    _spnDocumentEditP2Gen = new MVCViewPageTitle("CommonLibrary.Documents.DocumentDisplay.spnDocumentEditP2Gen") { Controller = this,Id = $"spnDocumentEditP2Gen",ParentElement = this._frmMainFormTblMainTableTrMTR2TdMTC2,HelpText = pageTitleText,Title = pageTitleText,Text = pageTitleText };
			    // Text here is a plain StringValueWrapper, so this block only runs if that type is
			    // or derives from StringFormatValueWrapper. When it runs, it fills
			    // data-sentencevalues the same way as the Back link does.
			    if (this._spnDocumentEditP2Gen.Text is StringFormatValueWrapper)
			    {
			        var sentenceValues = new List<object>();
			        var stringFormatValueWrapper = this._spnDocumentEditP2Gen.Text as StringFormatValueWrapper;
			        foreach (var value in stringFormatValueWrapper.Values)
			        {
			            sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
			        }
			        this._spnDocumentEditP2Gen.Attributes[@"data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
			    }
			}
        }
        #endregion
        
        #region MainFormMainTableMTR3Element
        
        /// <summary>
        /// Generation method for element MainFormMainTableMTR3Element at node CR1.Body.FORM1.DIV1.DIV1.DIV1.TABLE1.MTR3
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR3Element()
        {
			// Creates the third main-table row, which carries the content table.
			if (_frmMainFormTblMainTableTrMTR3 == null)
			{
			    _frmMainFormTblMainTableTrMTR3 = new MVCViewTableRow { Controller = this,Id = $"frmMainForm_tblMainTable_trMTR3",ParentElement = this._frmMainFormTblMainTable };
			    _frmMainFormTblMainTableTrMTR3.Cells = new MVCViewTableCellCollection();
			    // Adding the cell depends on InitializeMTC3Element having set _tdMTC3 first.
			    InitializeMTC3Element();_frmMainFormTblMainTableTrMTR3.Cells.Add(_tdMTC3);
			}
        }
        #endregion
        
        #region MTC3Element
        
        /// <summary>
        /// Generation method for element MTC3Element at node CR1.Body.FORM1.DIV1.DIV1.DIV1.TABLE1.MTR3.MTC3
        /// </summary>
        public virtual void InitializeMTC3Element()
        {
			if (_tdMTC3 == null)
			{
			    // The cell's Id is "tdMTC3" without the form and table prefix that the row Ids
			    // above carry.
			    _tdMTC3 = new MVCViewTableCell { Controller = this,Id = $"tdMTC3",ParentElement = this._frmMainFormTblMainTableTrMTR3 };
			    _tdMTC3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			    InitializeContentTableElement();_tdMTC3.ChildElements.Add(_tblContentTable);
			}
        }
        #endregion
        
        #region ContentTableElement
        
        /// <summary>
        /// Generation method for element ContentTableElement at node CR1.Body.FORM1.DIV1.DIV1.DIV1.TABLE1.MTR3.MTC3.TBL1
        /// </summary>
        public virtual void InitializeContentTableElement()
        {
			if (_tblContentTable == null)
			{
			    // Unit("100%") is a percentage width, so the content table fills its cell.
			    _tblContentTable = new MVCViewTable { Controller = this,Id = $"tblContentTable",Width = new System.Web.UI.WebControls.Unit("100%"),ParentElement = this._tdMTC3 };
			    _tblContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			    // A table stores its rows in ChildElements, not Cells. Only rows use a
			    // MVCViewTableCellCollection.
			    InitializeCTR1Element();_tblContentTable.ChildElements.Add(_trCTR1);
			}
        }
        #endregion
        
        #region CTR1Element
        
        /// <summary>
        /// Generation method for element CTR1Element at node CR1.Body.FORM1.DIV1.DIV1.DIV1.TABLE1.MTR3.MTC3.TBL1.TR1
        /// </summary>
        public virtual void InitializeCTR1Element()
        {
			// Creates the only content-table row built here, holding one cell.
			if (_trCTR1 == null)
			{
			    _trCTR1 = new MVCViewTableRow { Controller = this,Id = $"trCTR1",ParentElement = this._tblContentTable };
			    _trCTR1.Cells = new MVCViewTableCellCollection();
			    InitializeCTC1Element();_trCTR1.Cells.Add(_tdCTC1);
			}
        }
        #endregion
        
        #region CTC1Element
        
        /// <summary>
        /// Generation method for element CTC1Element at node CR1.Body.FORM1.DIV1.DIV1.DIV1.TABLE1.MTR3.MTC3.TBL1.TR1.TC1
        /// </summary>
        public virtual void InitializeCTC1Element()
        {
			if (_tdCTC1 == null)
			{
			    // The cell takes 63% of the content table's width.
			    _tdCTC1 = new MVCViewTableCell { Controller = this,Id = $"tdCTC1",Width = new System.Web.UI.WebControls.Unit("63%"),ParentElement = this._trCTR1 };
			    _tdCTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			    // The order of these five calls sets the order of the fieldsets in ChildElements:
			    // identification, information, signature, usage, then access settings. Each
			    // Initialize call must come before its Add, or null is appended.
			    InitializeCTC1DocumentIdentificationFieldSetElement();_tdCTC1.ChildElements.Add(_tdCTC1FdsDocumentIdentificationFieldSet);
			    InitializeCTC1DocumentInformationFieldSetElement();_tdCTC1.ChildElements.Add(_tdCTC1FdsDocumentInformationFieldSet);
			    InitializeCTC1DocumentSignatureFieldSetElement();_tdCTC1.ChildElements.Add(_tdCTC1FdsDocumentSignatureFieldSet);
			    InitializeCTC1DocumentUsageFieldSetElement();_tdCTC1.ChildElements.Add(_tdCTC1FdsDocumentUsageFieldSet);
			    InitializeCTC1DocAccessSettingsFieldSetElement();_tdCTC1.ChildElements.Add(_tdCTC1FdsDocAccessSettingsFieldSet);
			}
        }
        #endregion
        
        #region CTC1DocumentIdentificationFieldSetElement
        
        /// <summary>
        /// Generation method for element CTC1DocumentIdentificationFieldSetElement at node CR1.Body.FORM1.DIV1.DIV1.DIV1.TABLE1.MTR3.MTC3.TBL1.TR1.TC1.FIELDSET1
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetElement()
        {
			// Builds the identification fieldset, which holds one form table.
			if (_tdCTC1FdsDocumentIdentificationFieldSet == null)
			{
			    // SentenceCode is set in the initializer, while Legend is assigned in the next
			    // statement from a fixed string.
			    _tdCTC1FdsDocumentIdentificationFieldSet = new MVCViewFieldSet { Controller = this,Id = $"tdCTC1_fdsDocumentIdentificationFieldSet",ParentElement = this._tdCTC1,SentenceCode = $"CommonLibrary.Documents.DocumentDisplay.swDocumentIdentification" };
			    _tdCTC1FdsDocumentIdentificationFieldSet.Legend = new StringValueWrapper(@"Document Identification");
			    _tdCTC1FdsDocumentIdentificationFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			    InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableElement();_tdCTC1FdsDocumentIdentificationFieldSet.ChildElements.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable);
			}
        }
        #endregion
        
        #region CTC1DocumentIdentificationFieldSetDocumentIdentificationTableElement
        
        /// <summary>
        /// Generation method for element CTC1DocumentIdentificationFieldSetDocumentIdentificationTableElement at node CR1.Body.FORM1.DIV1.DIV1.DIV1.TABLE1.MTR3.MTC3.TBL1.TR1.TC1.FIELDSET1.TABLE1
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableElement()
        {
			// Builds the identification form table with CssClass "Form" and two rows.
			if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable == null)
			{
			    _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable = new MVCViewTable { Controller = this,Id = $"tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable",CssClass = $"Form",ParentElement = this._tdCTC1FdsDocumentIdentificationFieldSet };
			    _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			    // Row0 is added before Row1, and that order is the row order in the collection.
			    InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Element();_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable.ChildElements.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0);
			    InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Element();_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable.ChildElements.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1);
			}
        }
        #endregion
        
        #region CTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Element
        
        /// <summary>
        /// Generation method for element CTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Element at node CR1.Body.FORM1.DIV1.DIV1.DIV1.TABLE1.MTR3.MTC3.TBL1.TR1.TC1.FIELDSET1.TABLE1.TR1
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Element()
        {
			// Builds the first identification row, with three cells added in order Cell1, Cell2,
			// Cell3.
			if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0 == null)
			{
			    _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0 = new MVCViewTableRow { Controller = this,Id = $"tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow0",ParentElement = this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable };
			    _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0.Cells = new MVCViewTableCellCollection();
			    // Every cell is initialized before it is added, so Cells never receives a null
			    // from an unset field.
			    InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Cell1Element();_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell1);
			    InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Cell2Element();_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell2);
			    InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Cell3Element();_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell3);
			}
        }
        #endregion
        
        #region CTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Cell1Element
        
        /// <summary>
        /// Generation method for element CTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Cell1Element at node CR1.Body.FORM1.DIV1.DIV1.DIV1.TABLE1.MTR3.MTC3.TBL1.TR1.TC1.FIELDSET1.TABLE1.TR1.TD1
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Cell1Element()
        {
			// Builds the first cell of Row0, styled "Label", holding the FileID label.
			if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell1 == null)
			{
			    _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell1 = new MVCViewTableCell { Controller = this,Id = $"tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow0_tdCell1",CssClass = $"Label",ParentElement = this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0 };
			    _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			    InitializeFileIDLabelElement();_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell1.ChildElements.Add(_lblFileIDLabel);
			}
        }
        #endregion
        
        #region FileIDLabelElement
        
        /// <summary>
        /// Generation method for element FileIDLabelElement at node CR1.Body.FORM1.DIV1.DIV1.DIV1.TABLE1.MTR3.MTC3.TBL1.TR1.TC1.FIELDSET1.TABLE1.TR1.TD1.LBL1
        /// </summary>
        public virtual void InitializeFileIDLabelElement()
        {
			// Screen-code registration and label creation both sit inside this guard, so they
			// happen once per label instance.
			if (_lblFileIDLabel == null)
			{
			    // The screen code is recorded on the controller before the label is built.
			    // Avoiding duplicate entries is left to AddIfNew.
			    this.IncludedScreenCodes.AddIfNew(@"CommonLibrary.Documents.DocumentDisplay");
			    // AssociatedElementId ties the label to the element whose Id is "txtFileID" by
			    // string only. If that element's Id changes, this string must change with it, or
			    // the link breaks without any compile error.
			    _lblFileIDLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentDisplay.txtFileID") { Controller = this,Id = $"lblFileIDLabel",ParentElement = this._tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell1,AssociatedElementId = $"txtFileID" };
			    // Text is set after construction, so the constructor's string argument does not
			    // supply it.
			    _lblFileIDLabel.Text = new StringValueWrapper(@"FileID:");
			    // A plain StringValueWrapper goes through this branch only if it is or derives
			    // from StringFormatValueWrapper. Otherwise no data-sentencevalues attribute is
			    // written.
			    if (this._lblFileIDLabel.Text is StringFormatValueWrapper)
			    {
			        var sentenceValues = new List<object>();
			        var stringFormatValueWrapper = this._lblFileIDLabel.Text as StringFormatValueWrapper;
			        foreach (var value in stringFormatValueWrapper.Values)
			        {
			            // Unset values again become empty strings, keeping the serialized list the
			            // same length as Values.
			            sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
			        }
			        this._lblFileIDLabel.Attributes[@"data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
			    }
			}
        }
        #endregion
    }
}
