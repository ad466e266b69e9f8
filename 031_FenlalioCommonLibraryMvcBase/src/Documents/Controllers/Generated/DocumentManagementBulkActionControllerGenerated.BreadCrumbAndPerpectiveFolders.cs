/*
 * Builds the element tree for the bulk document action screen: the breadcrumb, its screen-code
 * list, and a main form holding a table whose top row carries a toolbar. Each Initialize method
 * creates its element only while its field is still null, then calls its children's initializers
 * and adds the results in order. Calling InitializeMainFormElement therefore builds the whole tree
 * once per controller instance. Every element gets this controller and, for nested ones, a
 * ParentElement read from the enclosing field, which is already assigned when the child
 * initializer runs. The form and breadcrumb are published through ViewData.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using log4net;
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated {
    public abstract partial class DocumentManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementBulkActionModel>{

		/// <summary>
		/// Model values are turned into strings with ToString at call time, while form-element
		/// arguments hold lambdas that read the element fields later, so those fields may still be
		/// null when this runs. The index values are sent twice, as startIndex/startIdx and
		/// endIndex/endIdx. displayAdvancedParams is a raw jQuery expression passed without
		/// encoding or comma handling, so it is evaluated in the browser. Model and
		/// Model.SearchCriteria.Value are dereferenced directly and must be non-null.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments(){
			return new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},new MVCViewArgument(){Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},new MVCViewArgument(){Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtAllWords2SearchAdvanced}},new MVCViewArgument(){Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},new MVCViewArgument(){Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},new MVCViewArgument(){Name = "startIdx", Value = new StringValueWrapper(Model.StartIndex.ToString())},new MVCViewArgument(){Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},new MVCViewArgument(){Name = "endIdx", Value = new StringValueWrapper(Model.EndIndex.ToString())},new MVCViewArgument(){Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},new MVCViewArgument(){Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas=true},AvoidEncode=true},new MVCViewArgument(){Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},new MVCViewArgument(){Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},new MVCViewArgument(){Name = "fileId", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtFileId}},new MVCViewArgument(){Name = "docClassificationUI", Value = new MVCViewFormElementArgumentValue() {Element = () => _hdnDocClassificationUIHidden}},new MVCViewArgument(){Name = "docClassificationUIText", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtDocClassificationUIText}},new MVCViewArgument(){Name = "description", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtDescription}},new MVCViewArgument(){Name = "name", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtName}},new MVCViewArgument(){Name = "isSigned", Value = new MVCViewFormElementArgumentValue() {Element = () => _rdbgIsSigned}},new MVCViewArgument(){Name = "userCode", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtUserCode}},new MVCViewArgument(){Name = "ownerCode", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtOwnerCode}},new MVCViewArgument(){Name = "ownerType", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtOwnerType}}});
		}
		public string SaveSearchAjaxPopupModelKey{get{return _saveSearchAjaxPopupModelKey;}set{_saveSearchAjaxPopupModelKey = value;}}
		/// <summary>
		/// The breadcrumb is built at most once: a label first, then two links, each registering
		/// its target screen code. The ViewData assignment sits inside the null check, so a later
		/// call neither rebuilds the breadcrumb nor stores it again.
		/// </summary>
		public override void InitializeBreadCrumbElement(){ 
			if(this._breadcrumb == null){
				this._breadcrumb = new MVCViewBreadCrumb(null) {Id="breadcrumb",Controller = this,_list = new List<MVCViewElement>()};
				MVCViewLabel lblLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentManagementBulkAction.BreadCrumb") {Controller = this,CssClass = "BreadCrumbLabel"};
			lblLabel.Text = new StringValueWrapper("Document Management");
			this._breadcrumb._list.Add(lblLabel);
					MVCViewLink l1 = new MVCViewLink("Marketplace.Companies.CompanyConfiguration.BreadCrumb") {Controller = this,Text = new StringValueWrapper("Company Configuration"),CssClass = "BreadCrumbLink"};
					this._breadcrumb._list.Add(l1);
						// Clicking the first link redirects to the Index action of
						// CompanyConfiguration in the Companies area of the Marketplace release.
						MVCViewElementRedirectToActionTrigger l1Trigger = new MVCViewElementRedirectToActionTrigger(){Controller = this , ActionName = "Index" ,AreaName = "Companies" ,ControllerName = "CompanyConfiguration" ,ReleaseName = "Marketplace"};
						l1.OnClick.Add(l1Trigger);
					this._breadcrumb.ScreenCodes.Add("Marketplace.Companies.CompanyConfiguration");
						// The leading space in " Work Area" is part of the displayed text.
						MVCViewLink l2 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") {Controller = this,Text = new StringValueWrapper(" Work Area"),CssClass = "BreadCrumbLink"};
						this._breadcrumb._list.Add(l2);
							// Clicking the second link redirects to WorkArea's Index in the Common
							// area of the Marketplace release.
							MVCViewElementRedirectToActionTrigger l2Trigger = new MVCViewElementRedirectToActionTrigger(){Controller = this , ActionName = "Index" ,AreaName = "Common" ,ControllerName = "WorkArea" ,ReleaseName = "Marketplace"};
							l2.OnClick.Add(l2Trigger);
						this._breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
					this.ViewData["breadcrumbKey"] = _breadcrumb;}}

		/// <summary>
		/// Lazily filled and cached in the field: the two breadcrumb link screens plus the
		/// DocumentManagement screen. The breadcrumb's own ScreenCodes holds only the first two.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes(){
			if(this.availableScreenCodes==null){
					availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Marketplace.Companies.CompanyConfiguration");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
		this.availableScreenCodes.Add("CommonLibrary.Documents.DocumentManagement");}
		return this.availableScreenCodes;}
		/// <summary>
		/// Assigns _frmMainForm before building the table, because the table reads it as its
		/// ParentElement.
		/// </summary>
		public virtual void InitializeMainFormElement(){
			if(_frmMainForm == null){
				_frmMainForm = new MVCViewForm(null) {Controller = this, Id="frmMainForm"};
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableElement();
					_frmMainForm.ChildElements.Add(_tblMainTable);
				this.ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter inside the form triggers the element whose id GetId returns for
				// btnSearchButton.
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));}}

		/// <summary>
		/// Adds the top, middle and bottom rows in that order, each built by its own initializer
		/// just before it is added.
		/// </summary>
		public virtual void InitializeMainTableElement(){
			if(_tblMainTable == null){
				_tblMainTable = new MVCViewTable(null) {Controller = this, Id="tblMainTable", CssClass="FormContainer", ParentElement = this._frmMainForm};
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowTopElement();
					_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				InitializeMainTableRowMiddleElement();
					_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
				InitializeMainTableRowBottomElement();
					_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);}}

		public virtual void InitializeMainTableRowTopElement(){
			if(_tblMainTableTrRowTop == null){
				_tblMainTableTrRowTop = new MVCViewTableRow(null) {Controller = this, Id="tblMainTable_trRowTop", ParentElement = this._tblMainTable};
				// Rows keep their cells in a separate Cells collection, not ChildElements.
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowTopCell1Element();
					_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);}}

		public virtual void InitializeMainTableRowTopCell1Element(){
			if(_tblMainTableTrRowTopTdCell1 == null){
				_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null) {Controller = this, Id="tblMainTable_trRowTop_tdCell1", ParentElement = this._tblMainTableTrRowTop};
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
					_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);}}

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement(){
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null){
				// Selected is a deferred lambda, so GetPerpectiveFoldersSelectedItem is called
				// whenever the selection is read, with Back as the default. TranslatedTextFunction
				// ignores the folder name and shows the label as given.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") {Controller = this, Id="tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders", ParentElement = this._tblMainTableTrRowTopTdCell1, DefaultSelected = PerpectiveFoldersEnum.Back, Selected = () => GetPerpectiveFoldersSelectedItem(), ReleaseName = "CommonLibrary", TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)};
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// The script hides the back link when browser history has a single entry. Its
				// hard-coded id is the toolbar Id followed by _lnkBack, so renaming the toolbar Id
				// means changing this string too.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null) {Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"});
				// Right-hand elements are added as delete, download multiple documents, then close
				// popup.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
				InitializeMainTableRowTopCell1PerpectiveFoldersTopDownloadMultipleDocumentsElement();
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDownloadMultipleDocuments);
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// Called only after both sides are filled, so an override of
				// OnPageToolBarInitialize sees the complete toolbar.
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);}}
    }
}
