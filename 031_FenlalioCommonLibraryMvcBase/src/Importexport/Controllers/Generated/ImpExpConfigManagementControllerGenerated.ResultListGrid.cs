/*
 * Builds the result list grid of the ImpExpConfigManagement screen as a tree of view elements
 * bound to Model.MatchingResult: the grid itself, two paginators, five header columns and a
 * per-row factory. The grid is kept in a controller field and built only while that field is null,
 * so repeated calls reuse the first grid. The three sortable headers post by Ajax to
 * ResultListOrderBy and carry a snapshot of the current search state as arguments, while both
 * paginators post to ResultListGoToPage. Rows are not built here. The grid's RowCreator calls a
 * lambda once per result item, and that lambda gets each cell's content from a separate
 * Initialize…Element method.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated {
	public abstract partial class ImpExpConfigManagementControllerGenerated : global::Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<global::Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigManagementModel> {
		/// <summary>
		/// Requires Model.MatchingResult and Model.SearchCriteria.Value to be non-null, because
		/// both are dereferenced directly. It also requires the parent cell field
		/// _tblMainTable…TdCell1 to be set first, because the grid takes it as its ParentElement.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement() {
			// Every local starts at null. The column and link locals below are captured by the
			// row-creator lambda, so each row it builds overwrites them, and after rendering they
			// refer to the last row's cells.
			MVCViewGrid vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = null;
			MVCViewGridHeaderColumn tdObjectNameColhd = null;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.MVCViewGradualBindPaginatorGrid vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListGradualPaginatorInstance = null;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.MVCViewNumberedPaginatorGrid vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNumberedPaginatorInstance = null;
			MVCViewGridHeaderColumn tdIsPublicColhd = null;
			MVCViewGridHeaderColumn tdKeyOwnerColhd = null;
			MVCViewGridHeaderColumn hdEditImpExpConfighd = null;
			MVCViewGridHeaderColumn hdDisplayImpExpCondighd = null;
			// Stays null unless Model.MatchingResult exists and is enabled, in which case it
			// becomes the node identity assigned at the end of the method.
			MVCViewElementNodeIdentifier rowCreatoridentity1frm = null;
			// Delegate that receives a row index and one result item and returns the finished
			// table row. The grid's RowCreator invokes it for every item.
			Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewGridRowCreator<global::Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigSearchQueryResultSetModelValueNode> rowCreatorVar1frm = null;
			// One call-action trigger per sortable header: ObjectName, KeyOwner and IsPublic. The
			// edit and display headers have none.
			MVCViewElementCallActionTrigger vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdObjectNameColHdOrderByClickUrlCallActionTrigger = null;
			MVCViewElementCallActionTrigger vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdKeyOwnerColHdOrderByClickUrlCallActionTrigger = null;
			MVCViewElementCallActionTrigger vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIsPublicColHdOrderByClickUrlCallActionTrigger = null;
			// Cell locals for the five columns of a row. They are assigned inside the lambda, not
			// in the method body.
			MVCViewGridColumn vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdObjectNameCol = null;
			MVCViewGridColumn vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdKeyOwnerCol = null;
			MVCViewGridColumn vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIsPublicCol = null;
			MVCViewGridColumn vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditImpExpConfig = null;
			// Holds the edit link built for the most recent row; the display link local below
			// behaves the same way.
			MVCViewLink vxVelMainTableRowMiddleCell1FormGridRowCell1ResultListEditImpExpConfigEditimpexpconfiglink5806 = null;
			MVCViewGridColumn vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDisplayImpExpCondig = null;
			MVCViewLink vxVelMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayImpExpCondigDisplayimpexpcondiglink5834 = null;
			// Lazy initialisation. Once the field is non-null the whole method does nothing, so a
			// grid is only rebuilt after this field has been cleared.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null) {
				// A single empty wrapper instance is shared by both HelpText and Title.
				StringValueWrapper emptyText = new StringValueWrapper("");
				// The constructor string is the element Id prefixed with
				// "CommonLibrary.Importexport.ImpExpConfigManagement.", and the three sortable
				// header columns use the same scheme.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid( "CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
				// Lets the grid and its children reach this controller, for example to resolve
				// triggers.
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
				// The same string is reused as the node identifier name at the end of the method,
				// and every header and cell Id below starts with it.
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
				// Given as a lambda rather than a value, so the grid reads whatever
				// Model.MatchingResult holds at the moment it asks.
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () => {
				return Model.MatchingResult;
				};
				// Evaluated on every read. When CustomSearchMode holds true the grid is hidden,
				// and when it holds false the grid is shown. Each row reuses this same wrapper
				// further down.
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible = new DelegateValueWrapper<bool?>(() => {
				return !Model.CustomSearchMode.Value.Value;
				});
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = emptyText;
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = emptyText;
				// FenlalioGrid is the table's CSS class; the sort buttons depend on the
				// OrderByButton classes set further down.
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
				// Rows cannot be selected, which is why no selection handling is set up.
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;
				// Before a search has produced a result set, Value is null. In that case the grid
				// gets no paginators and no ChangePagingStyleButton, and only headers and rows are
				// configured.
				if (Model.MatchingResult.Value != null) {
					// Sized from the result set's child count and its more-children flag. The grid
					// is passed in so the paginator knows which grid it pages.
					vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNumberedPaginatorInstance = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					// Each paginator gets its own postback trigger, and both triggers target the
					// same action and controller.
					vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNumberedPaginatorInstance.PostBackTrigger = new MVCViewElementPostBackTrigger();
					vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNumberedPaginatorInstance.PostBackTrigger.AreaName = AREA_NAME;
					vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNumberedPaginatorInstance.PostBackTrigger.ActionName = "ResultListGoToPage";
					vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNumberedPaginatorInstance.PostBackTrigger.ControllerName = "ImpExpConfigManagement";
					// GetAllMvcViewArguments is called here, while the grid is being built, so the
					// arguments reflect the view state at build time.
					vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNumberedPaginatorInstance.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					// The numbered paginator is added first and the gradual one second, so the
					// Paginators collection holds them in that order.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNumberedPaginatorInstance);
					// Built from the same count and more-children flag as the numbered paginator.
					// Only one of the two is active at a time.
					vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListGradualPaginatorInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListGradualPaginatorInstance.PostBackTrigger = new MVCViewElementPostBackTrigger();
					vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListGradualPaginatorInstance.PostBackTrigger.AreaName = AREA_NAME;
					vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListGradualPaginatorInstance.PostBackTrigger.ActionName = "ResultListGoToPage";
					vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListGradualPaginatorInstance.PostBackTrigger.ControllerName = "ImpExpConfigManagement";
					// A separate call from the one used for the numbered paginator, so the two
					// triggers do not share a single arguments object returned by one call.
					vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListGradualPaginatorInstance.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListGradualPaginatorInstance);
					// The gradual paginator starts as the active one. Model.CurrentPagingStyle is
					// not consulted here when choosing it.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListGradualPaginatorInstance;
					// Called before the assignment below, which reads the
					// _…LnkLinkChangePagingStyle field; reordering these two lines could hand the
					// grid an unset button.
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}
				// The first sortable header. Its Id uses a "th" prefix while the constructor key
				// uses "td"; the row cells refer back to the Id through HeaderId.
				tdObjectNameColhd = new MVCViewGridHeaderColumn( "CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdObjectNameCol");
				tdObjectNameColhd.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thObjectNameCol";
				tdObjectNameColhd.Text = new StringValueWrapper("Object Name");
				// Makes the header show its OrderByButton, which the next lines create.
				tdObjectNameColhd.DisplayOrderBy = true;
				// Built with a null key, unlike the header column itself.
				tdObjectNameColhd.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
				tdObjectNameColhd.OrderByButton.Controller = this;
				// The text is an HTML non-breaking space entity, so the button shows no readable
				// label. Its look comes from the CssClass chosen further down.
				tdObjectNameColhd.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdObjectNameColHdOrderByClickUrlCallActionTrigger = new MVCViewElementCallActionTrigger();
				vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdObjectNameColHdOrderByClickUrlCallActionTrigger.AreaName = AREA_NAME;
				vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdObjectNameColHdOrderByClickUrlCallActionTrigger.ControllerName = "ImpExpConfigManagement";
				vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdObjectNameColHdOrderByClickUrlCallActionTrigger.ActionName = "ResultListOrderBy";
				// Sorting runs as an Ajax call to ResultListOrderBy instead of a full postback.
				vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdObjectNameColHdOrderByClickUrlCallActionTrigger.UseAjax = true;
				// Eleven arguments: columnId, which names the clicked column, plus a snapshot of
				// the search state (words, paging, order, flags, ObjectName, KeyOwner) read from
				// the model now. A twelfth argument, "sort", is appended after all headers are
				// added.
				vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdObjectNameColHdOrderByClickUrlCallActionTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection() { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="columnId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = "ObjectNameCol"}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="AllWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.AllWords2Search}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="PageNumber", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.PageNumber}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="StartIdx", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.StartIdx}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="EndIdx", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.EndIdx}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="CurrentPagingStyle", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.CurrentPagingStyle}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="DisplayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.DisplayAdvancedParams}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="OrderParam", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.OrderParam}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="SearchExecuted", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchExecuted}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="ObjectName", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.ObjectName}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="KeyOwner", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.KeyOwner}} };
				tdObjectNameColhd.OrderByButton.OnClick.Add(vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdObjectNameColHdOrderByClickUrlCallActionTrigger);
				// The five header widths add up to 82% (35 + 35 + 10 + 1 + 1). Each row cell
				// repeats its header's width, so changing one means changing the other.
				tdObjectNameColhd.Width = new System.Web.UI.WebControls.Unit("35%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdObjectNameColhd);
				// Same pattern as the ObjectName header, with only the Id, text, columnId and sort
				// prefix differing.
				tdKeyOwnerColhd = new MVCViewGridHeaderColumn( "CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdKeyOwnerCol");
				tdKeyOwnerColhd.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thKeyOwnerCol";
				tdKeyOwnerColhd.Text = new StringValueWrapper("Key Owner");
				tdKeyOwnerColhd.DisplayOrderBy = true;
				tdKeyOwnerColhd.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
				tdKeyOwnerColhd.OrderByButton.Controller = this;
				tdKeyOwnerColhd.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdKeyOwnerColHdOrderByClickUrlCallActionTrigger = new MVCViewElementCallActionTrigger();
				vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdKeyOwnerColHdOrderByClickUrlCallActionTrigger.AreaName = AREA_NAME;
				vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdKeyOwnerColHdOrderByClickUrlCallActionTrigger.ControllerName = "ImpExpConfigManagement";
				vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdKeyOwnerColHdOrderByClickUrlCallActionTrigger.ActionName = "ResultListOrderBy";
				vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdKeyOwnerColHdOrderByClickUrlCallActionTrigger.UseAjax = true;
				// Apart from columnId, which is "KeyOwnerCol", this is the same eleven-argument
				// snapshot as the ObjectName trigger.
				vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdKeyOwnerColHdOrderByClickUrlCallActionTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection() { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="columnId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = "KeyOwnerCol"}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="AllWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.AllWords2Search}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="PageNumber", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.PageNumber}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="StartIdx", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.StartIdx}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="EndIdx", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.EndIdx}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="CurrentPagingStyle", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.CurrentPagingStyle}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="DisplayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.DisplayAdvancedParams}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="OrderParam", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.OrderParam}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="SearchExecuted", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchExecuted}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="ObjectName", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.ObjectName}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="KeyOwner", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.KeyOwner}} };
				tdKeyOwnerColhd.OrderByButton.OnClick.Add(vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdKeyOwnerColHdOrderByClickUrlCallActionTrigger);
				tdKeyOwnerColhd.Width = new System.Web.UI.WebControls.Unit("35%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdKeyOwnerColhd);
				// Third and last sortable header. It is narrower than the first two, at 10%.
				tdIsPublicColhd = new MVCViewGridHeaderColumn( "CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIsPublicCol");
				tdIsPublicColhd.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIsPublicCol";
				tdIsPublicColhd.Text = new StringValueWrapper("Is Public?");
				tdIsPublicColhd.DisplayOrderBy = true;
				tdIsPublicColhd.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
				tdIsPublicColhd.OrderByButton.Controller = this;
				tdIsPublicColhd.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIsPublicColHdOrderByClickUrlCallActionTrigger = new MVCViewElementCallActionTrigger();
				vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIsPublicColHdOrderByClickUrlCallActionTrigger.AreaName = AREA_NAME;
				vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIsPublicColHdOrderByClickUrlCallActionTrigger.ControllerName = "ImpExpConfigManagement";
				vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIsPublicColHdOrderByClickUrlCallActionTrigger.ActionName = "ResultListOrderBy";
				vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIsPublicColHdOrderByClickUrlCallActionTrigger.UseAjax = true;
				// Apart from columnId, which is "IsPublicCol", this is the same eleven-argument
				// snapshot as the other two sort triggers.
				vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIsPublicColHdOrderByClickUrlCallActionTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection() { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="columnId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = "IsPublicCol"}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="AllWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.AllWords2Search}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="PageNumber", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.PageNumber}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="StartIdx", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.StartIdx}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="EndIdx", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.EndIdx}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="CurrentPagingStyle", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.CurrentPagingStyle}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="DisplayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.DisplayAdvancedParams}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="OrderParam", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.OrderParam}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="SearchExecuted", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchExecuted}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="ObjectName", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.ObjectName}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="KeyOwner", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.KeyOwner}} };
				tdIsPublicColhd.OrderByButton.OnClick.Add(vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIsPublicColHdOrderByClickUrlCallActionTrigger);
				tdIsPublicColhd.Width = new System.Web.UI.WebControls.Unit("10%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdIsPublicColhd);
				// Built with a null key, empty text and no sort button. It heads the edit-link
				// column.
				hdEditImpExpConfighd = new MVCViewGridHeaderColumn( null);
				hdEditImpExpConfighd.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditImpExpConfig";
				hdEditImpExpConfighd.Text = new StringValueWrapper("");
				hdEditImpExpConfighd.DisplayOrderBy = false;
				hdEditImpExpConfighd.Width = new System.Web.UI.WebControls.Unit("1%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(hdEditImpExpConfighd);
				// Same as the edit header: null key, empty text and no sorting. It heads the
				// display-link column.
				hdDisplayImpExpCondighd = new MVCViewGridHeaderColumn( null);
				hdDisplayImpExpCondighd.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayImpExpCondig";
				hdDisplayImpExpCondighd.Text = new StringValueWrapper("");
				hdDisplayImpExpCondighd.DisplayOrderBy = false;
				hdDisplayImpExpCondighd.Width = new System.Web.UI.WebControls.Unit("1%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(hdDisplayImpExpCondighd);
				// Appended after all headers exist. The value is the column name followed by
				// whatever SwapSortOrder returns for the current OrderParam. This line and the
				// checks below read OrderParam.Value, so SearchCriteria must carry an order.
				vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdObjectNameColHdOrderByClickUrlCallActionTrigger.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="sort", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "ObjectName" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}});
				// Exactly one of three classes is picked per button. For example, if OrderParam is
				// ObjectNameDESC, the ObjectName button gets "OrderByButtonDESC" and the KeyOwner
				// and IsPublic buttons fall to "OrderByButton".
				if(Model.SearchCriteria.Value.OrderParam.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigSearchOrderParamDataContract.ObjectNameASC) {
					tdObjectNameColhd.OrderByButton.CssClass = "OrderByButtonASC";
				} else if(Model.SearchCriteria.Value.OrderParam.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigSearchOrderParamDataContract.ObjectNameDESC) {
					tdObjectNameColhd.OrderByButton.CssClass = "OrderByButtonDESC";
				} else {
					tdObjectNameColhd.OrderByButton.CssClass = "OrderByButton";
				}
				// The KeyOwner sort argument, built the same way as the ObjectName one but with
				// "KeyOwner" as its prefix.
				vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdKeyOwnerColHdOrderByClickUrlCallActionTrigger.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="sort", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "KeyOwner" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}});
				// Only KeyOwnerASC or KeyOwnerDESC mark this button. Any order on another column
				// leaves it with the neutral class.
				if(Model.SearchCriteria.Value.OrderParam.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigSearchOrderParamDataContract.KeyOwnerASC) {
					tdKeyOwnerColhd.OrderByButton.CssClass = "OrderByButtonASC";
				} else if(Model.SearchCriteria.Value.OrderParam.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigSearchOrderParamDataContract.KeyOwnerDESC) {
					tdKeyOwnerColhd.OrderByButton.CssClass = "OrderByButtonDESC";
				} else {
					tdKeyOwnerColhd.OrderByButton.CssClass = "OrderByButton";
				}
				// The IsPublic sort argument, built the same way as the other two but with
				// "IsPublic" as its prefix.
				vxVaravxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIsPublicColHdOrderByClickUrlCallActionTrigger.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="sort", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "IsPublic" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}});
				// Only IsPublicASC or IsPublicDESC mark this button. Any other order leaves it
				// with the neutral class.
				if(Model.SearchCriteria.Value.OrderParam.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigSearchOrderParamDataContract.IsPublicASC) {
					tdIsPublicColhd.OrderByButton.CssClass = "OrderByButtonASC";
				} else if(Model.SearchCriteria.Value.OrderParam.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigSearchOrderParamDataContract.IsPublicDESC) {
					tdIsPublicColhd.OrderByButton.CssClass = "OrderByButtonDESC";
				} else {
					tdIsPublicColhd.OrderByButton.CssClass = "OrderByButton";
				}
				// The local starts as null, so this condition holds on every pass through the
				// block and the lambda is assigned each time the grid is built.
				if(rowCreatorVar1frm == null) rowCreatorVar1frm = (rowIdxResultList, item) => {
				// outter element: tr
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow vxElMainTableRowMiddleCell1FormGridRowCell1ResultListVar1analyse = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null){ Controller = this};
				// The row takes the grid's IsVisible wrapper object itself, so hiding the grid
				// through CustomSearchMode also hides every row.
				vxElMainTableRowMiddleCell1FormGridRowCell1ResultListVar1analyse.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
				// td
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdObjectNameCol = new MVCViewGridColumn( vxElMainTableRowMiddleCell1FormGridRowCell1ResultListVar1analyse, null);
				// A fixed string, so every row's cell gets the same Id. It contains
				// "grdResultListtd_th", which differs from the header Id, and HeaderId below is
				// the exact header Id.
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdObjectNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thObjectNameCol";
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdObjectNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thObjectNameCol";
				// Must match the 35% of the ObjectName header so that columns line up.
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdObjectNameCol.Width = new System.Web.UI.WebControls.Unit("35%");
				vxElMainTableRowMiddleCell1FormGridRowCell1ResultListVar1analyse.Columns.Add(vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdObjectNameCol);
				// The cell is added to the row before its content is built. The span comes from
				// its own method, which receives the cell, the current item and the row index.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan vxElMainTableRowMiddleCell1FormGridRowCell1ResultListObjectNameColMatchingResultObjectNameElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListObjectNameColMatchingResultObjectNameElement( vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdObjectNameCol, item, rowIdxResultList);
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdObjectNameCol.Elements.Add(vxElMainTableRowMiddleCell1FormGridRowCell1ResultListObjectNameColMatchingResultObjectNameElement);
				// td
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdKeyOwnerCol = new MVCViewGridColumn( vxElMainTableRowMiddleCell1FormGridRowCell1ResultListVar1analyse, null);
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdKeyOwnerCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thKeyOwnerCol";
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdKeyOwnerCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thKeyOwnerCol";
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdKeyOwnerCol.Width = new System.Web.UI.WebControls.Unit("35%");
				vxElMainTableRowMiddleCell1FormGridRowCell1ResultListVar1analyse.Columns.Add(vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdKeyOwnerCol);
				// The content for this cell comes from the KeyOwner element method, called with
				// the same cell, item and row index pattern.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan vxElMainTableRowMiddleCell1FormGridRowCell1ResultListKeyOwnerColMatchingResultKeyOwnerElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListKeyOwnerColMatchingResultKeyOwnerElement( vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdKeyOwnerCol, item, rowIdxResultList);
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdKeyOwnerCol.Elements.Add(vxElMainTableRowMiddleCell1FormGridRowCell1ResultListKeyOwnerColMatchingResultKeyOwnerElement);
				// td
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIsPublicCol = new MVCViewGridColumn( vxElMainTableRowMiddleCell1FormGridRowCell1ResultListVar1analyse, null);
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIsPublicCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thIsPublicCol";
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIsPublicCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIsPublicCol";
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIsPublicCol.Width = new System.Web.UI.WebControls.Unit("10%");
				vxElMainTableRowMiddleCell1FormGridRowCell1ResultListVar1analyse.Columns.Add(vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIsPublicCol);
				// The IsPublic content span, built per item like the other two spans.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan vxElMainTableRowMiddleCell1FormGridRowCell1ResultListIsPublicColMatchingResultIsPublicElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIsPublicColMatchingResultIsPublicElement( vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIsPublicCol, item, rowIdxResultList);
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdIsPublicCol.Elements.Add(vxElMainTableRowMiddleCell1FormGridRowCell1ResultListIsPublicColMatchingResultIsPublicElement);
				// td
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditImpExpConfig = new MVCViewGridColumn( vxElMainTableRowMiddleCell1FormGridRowCell1ResultListVar1analyse, null);
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditImpExpConfig.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditImpExpConfig";
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditImpExpConfig.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditImpExpConfig";
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditImpExpConfig.Width = new System.Web.UI.WebControls.Unit("1%");
				vxElMainTableRowMiddleCell1FormGridRowCell1ResultListVar1analyse.Columns.Add(vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditImpExpConfig);
				// Stored in the captured link local, so that local is overwritten for each row.
				// The link itself comes from the EditImpExpConfigLink method.
				vxVelMainTableRowMiddleCell1FormGridRowCell1ResultListEditImpExpConfigEditimpexpconfiglink5806 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditImpExpConfigEditImpExpConfigLinkElement( vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditImpExpConfig, item, rowIdxResultList);
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditImpExpConfig.Elements.Add(vxVelMainTableRowMiddleCell1FormGridRowCell1ResultListEditImpExpConfigEditimpexpconfiglink5806);
				// td
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDisplayImpExpCondig = new MVCViewGridColumn( vxElMainTableRowMiddleCell1FormGridRowCell1ResultListVar1analyse, null);
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDisplayImpExpCondig.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDisplayImpExpCondig";
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDisplayImpExpCondig.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayImpExpCondig";
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDisplayImpExpCondig.Width = new System.Web.UI.WebControls.Unit("1%");
				vxElMainTableRowMiddleCell1FormGridRowCell1ResultListVar1analyse.Columns.Add(vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDisplayImpExpCondig);
				// Like the edit link, this is built per item and stored in a captured local that
				// every row overwrites.
				vxVelMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayImpExpCondigDisplayimpexpcondiglink5834 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayImpExpCondigDisplayImpExpCondigLinkElement( vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDisplayImpExpCondig, item, rowIdxResultList);
				vxVMMVxtblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDisplayImpExpCondig.Elements.Add(vxVelMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayImpExpCondigDisplayimpexpcondiglink5834);
				// The cells were added in header order (ObjectName, KeyOwner, IsPublic, edit,
				// display), which keeps each cell under its header.
				return vxElMainTableRowMiddleCell1FormGridRowCell1ResultListVar1analyse;
				};
				var vxEvMainTableRowMiddleCell1FormGridRowCell1ResultListCreator1frm  = rowCreatorVar1frm;
				
				// Pairs the result set node with the row lambda. The grid calls this creator to
				// turn each item of Model.MatchingResult into a row when it needs them.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<global::Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigSearchQueryResultSetModelValueNode, global::Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigSearchQueryResultSetModel>(Model.MatchingResult, vxEvMainTableRowMiddleCell1FormGridRowCell1ResultListCreator1frm);
				// The node identity is assigned only when the result set exists and is enabled.
				// Otherwise NodeId is left as it was.
				if(! object.ReferenceEquals(Model.MatchingResult, null) &&Model.MatchingResult.IsEnabled) {
					rowCreatoridentity1frm = new MVCViewElementNodeIdentifier(Model.MatchingResult);
					// The name equals the grid's Id, which ties the bound node to this grid.
					rowCreatoridentity1frm.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					Model.MatchingResult.NodeId = rowCreatoridentity1frm;
				}
				}
				
			}
		}
	}
