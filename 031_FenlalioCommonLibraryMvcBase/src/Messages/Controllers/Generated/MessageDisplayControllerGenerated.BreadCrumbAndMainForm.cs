/*
 * Builds the message detail screen's breadcrumb and the upper levels of its main form. The
 * breadcrumb always starts with a "Message Detail" label. Depending on which identifiers the model
 * holds, it then adds chains of links back to buyer dossier or contract notice screens, each link
 * with a redirect trigger and a matching screen code. The form methods build a form, a table, a
 * row and a cell top-down. Each one creates its element only while the cached field is null and
 * hands it to its parent or to ViewData, so repeated calls reuse what was built.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{	
	public abstract partial class MessageDisplayControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageDisplayModel>
	{

		/// <summary>
		/// This runs at most once per controller instance: the null check on _breadcrumb skips
		/// every later call, so a model change after the first call does not alter the links.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if (_breadcrumb == null)
			{
				// The list starts empty and elements are appended in display order, so the label
				// is always first.
				this._breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb() { Id="breadcrumb", Controller=this, _list = new List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };

				MVCViewLabel breadLabel___1 = new MVCViewLabel("CommonLibrary.Messages.MessageDisplay.BreadCrumb"){ Controller=this, CssClass = "BreadCrumbLabel"};
				breadLabel___1.Text = new StringValueWrapper("Message Detail");
				_breadcrumb._list.Add(breadLabel___1);
						
				// Dossier branch: adds five links in this order: clarifications message box, buyer
				// work area, dossier workspace, marketplace, common work area. For example, with
				// only the dossier identifier set, the breadcrumb holds six elements: the label
				// plus five links.
				if (Model.BuyerDossierUniqueIdentifier.HasValue)
				{
					MVCViewLink link__6 = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkAreaClarificationsMessageBox.BreadCrumb") { Controller=this, Text = new StringValueWrapper("Clarifications Message Box"), CssClass = "BreadCrumbLink" };
					_breadcrumb._list.Add(link__6);

					// The argument value is a lambda, so the identifier is read from the model
					// when the trigger evaluates its arguments, not when the link is built.
					link__6.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller=this, ActionName = "Index", AreaName = "Tendering",  ControllerName = "BuyerDossierWorkAreaClarificationsMessageBox", ReleaseName = "BusinessLine",  Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>() {
						new MVCViewArgument() { Name = "BuyerDossierUniqueIdentifier", Value=new DelegateValueNode<StringValueNode>(()=>  Model.BuyerDossierUniqueIdentifier)}
						})});
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkAreaClarificationsMessageBox");


					MVCViewLink link__11 = new MVCViewLink("BusinessLine.Tendering.BuyerWorkArea.BreadCrumb") { Controller=this, Text = new StringValueWrapper("Buyer Work Area"), CssClass = "BreadCrumbLink" };
					_breadcrumb._list.Add(link__11);

					// Passes the same dossier identifier, but under the argument name
					// DocUniqueIdentifier instead.
					link__11.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller=this, ActionName = "Index", AreaName = "Tendering",  ControllerName = "BuyerWorkArea", ReleaseName = "BusinessLine",  Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>() {
						new MVCViewArgument() { Name = "DocUniqueIdentifier", Value=new DelegateValueNode<StringValueNode>(()=>  Model.BuyerDossierUniqueIdentifier)}
						})});
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");


					MVCViewLink link__14 = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb") { Controller=this, Text = new StringValueWrapper("Buyer Dossier Workspace"), CssClass = "BreadCrumbLink" };
					_breadcrumb._list.Add(link__14);

					// This link and the two after it redirect with no arguments.
					link__14.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller=this, ActionName = "Index", AreaName = "Tendering",  ControllerName = "BuyerDossierWorkspace", ReleaseName = "BusinessLine"});
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");


					MVCViewLink link__16 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb") { Controller=this, Text = new StringValueWrapper("Configuration Manager"), CssClass = "BreadCrumbLink" };
					_breadcrumb._list.Add(link__16);

					link__16.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller=this, ActionName = "Index", AreaName = "Tendering",  ControllerName = "Marketplace", ReleaseName = "BusinessLine"});
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");


					MVCViewLink link__18 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") { Controller=this, Text = new StringValueWrapper(" Work Area"), CssClass = "BreadCrumbLink" };
					_breadcrumb._list.Add(link__18);

					link__18.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller=this, ActionName = "Index", AreaName = "Common",  ControllerName = "WorkArea", ReleaseName = "Marketplace"});
					_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");

				}
				// This is not an else branch. When both identifiers are set, the four notice links
				// are appended after the five dossier links, giving ten elements. In that case the
				// marketplace and work area links, and their screen codes, each appear twice.
				if (Model.ContractNoticeUniqueIdentifier.HasValue)
				{
					MVCViewLink link__20 = new MVCViewLink("BusinessLine.Tendering.ContractNoticeView.BreadCrumb") { Controller=this, Text = new StringValueWrapper("Contract Notice View"), CssClass = "BreadCrumbLink" };
					_breadcrumb._list.Add(link__20);

					// The notice identifier is passed under the argument name notice, again
					// through a lambda that is read later.
					link__20.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller=this, ActionName = "Index", AreaName = "Tendering",  ControllerName = "ContractNoticeView", ReleaseName = "BusinessLine",  Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>() {
						new MVCViewArgument() { Name = "notice", Value=new DelegateValueNode<StringValueNode>(()=>  Model.ContractNoticeUniqueIdentifier)}
						})});
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.ContractNoticeView");


					MVCViewLink link__23 = new MVCViewLink("BusinessLine.Tendering.ContractNoticeManagement.BreadCrumb") { Controller=this, Text = new StringValueWrapper("Contract Notices Management"), CssClass = "BreadCrumbLink" };
					_breadcrumb._list.Add(link__23);

					link__23.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller=this, ActionName = "Index", AreaName = "Tendering",  ControllerName = "ContractNoticeManagement", ReleaseName = "BusinessLine"});
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.ContractNoticeManagement");


					MVCViewLink link__25 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb") { Controller=this, Text = new StringValueWrapper("Configuration Manager"), CssClass = "BreadCrumbLink" };
					_breadcrumb._list.Add(link__25);

					link__25.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller=this, ActionName = "Index", AreaName = "Tendering",  ControllerName = "Marketplace", ReleaseName = "BusinessLine"});
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");


					MVCViewLink link__27 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") { Controller=this, Text = new StringValueWrapper(" Work Area"), CssClass = "BreadCrumbLink" };
					_breadcrumb._list.Add(link__27);

					link__27.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller=this, ActionName = "Index", AreaName = "Common",  ControllerName = "WorkArea", ReleaseName = "Marketplace"});
					_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");


				}
				// The breadcrumb is published under breadcrumbKey only when it is first built;
				// later calls leave ViewData untouched.
				this.ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}
				
		/// <summary>
		/// Returns the seven distinct screen codes that either branch above can add, whatever the
		/// model holds. The list is built on the first call and the same instance is returned
		/// afterwards, so a caller that modifies it changes what later calls see.
		/// </summary>
		public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (this.availableScreenCodes == null)
			{
				this.availableScreenCodes = new List<string>();
				this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkAreaClarificationsMessageBox");
				this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
				this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				this.availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				this.availableScreenCodes.Add("Marketplace.Common.WorkArea");
				this.availableScreenCodes.Add("BusinessLine.Tendering.ContractNoticeView");
				this.availableScreenCodes.Add("BusinessLine.Tendering.ContractNoticeManagement");
			}
			return this.availableScreenCodes;
		}

		protected override bool DisableAccessValidation()
		{
			return true;
		}

		/// <summary>
		/// Builds the form tree top-down: form, table, row 1, cell 1, and then the toolbar and the
		/// download warning panel. Every level is null-guarded, so calling this again reuses the
		/// cached elements.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				// The form field is set before the table is built because the table takes
				// _frmMainForm as its ParentElement. Calling the table initializer on its own
				// first would cache a table with a null parent.
				_frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm" };
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableElement();
				// Add receives the field, so the child's initializer must run first; otherwise a
				// null would be added.
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
				this.ViewData["frmMainForm"] = _frmMainForm;
			}
		}


		public virtual void InitializeMainFormMainTableElement()
		{
			if (_frmMainFormTblMainTable == null)
			{
				_frmMainFormTblMainTable = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblMainTable", CssClass = "Form", ParentElement = _frmMainForm };
				_frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow1Element();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
				// Rows are appended in the order 1, 3, 4, and that is their order in the table's
				// child list.
				InitializeMainFormMainTableRow3Element();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3);
				InitializeMainFormMainTableRow4Element();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow4);
			}
		}


		public virtual void InitializeMainFormMainTableRow1Element()
		{
			if (_frmMainFormTblMainTableTrRow1 == null)
			{
				// ParentElement reads _frmMainFormTblMainTable, which the table initializer
				// assigns before calling this method.
				_frmMainFormTblMainTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRow1", ParentElement = _frmMainFormTblMainTable };
				_frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow1Cell1Element();
				_frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
			}
		}
		

		public virtual void InitializeMainFormMainTableRow1Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow1TdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRow1_tdCell1", ParentElement = _frmMainFormTblMainTableTrRow1 };
				_frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow1Cell1ToolBarElement();
				_frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
				// Cell 1 holds the toolbar first and the download warning panel second.
				InitializeWarningPanelDownloadAllElement();
				_frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_divWarningPanelDownloadAll);
			}
		}
	}
}
