/*
 * Builds and renders a document search form as HTML fragments written straight into the HTTP
 * response. The element fields start empty and are filled when InitializeFieldsPartial builds the
 * form, so every render path calls it first or relies on an earlier call. The refresh actions
 * store the requested page on the model, build the form if needed, apply grid state and render
 * only the grid pieces. ResetSearchWidget builds the form, copies the model's advanced-search flag
 * onto the widget, then writes the widget. The private getters and static flags give fixed element
 * references and constant enabled, visible and default values.
 */
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated;


using proxyNamespace = Fenlalio.CommonLibrary.DocumentsManager;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentManagementControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementModel>
	{
		/// <summary>
		/// Two navigation choices declared for subclasses. Nothing in this partial reads them.
		/// </summary>
		protected enum PerpectiveFoldersEnum
		{Back,
		ClosePopUp
		}
		#region Elements fields

		/// <summary>
		/// InitializeFieldsPartial treats this field as the "form already built" marker. While it
		/// is null, the form is built on the next call; once set, no rebuild happens.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		protected MVCViewTextBox _txtAllWords2Search;
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
		protected MVCViewTextBox _txtFileId;
		protected MVCViewHidden _hdnDocClassificationUIHidden;
		protected MVCViewTextBox _txtDocClassificationUIText;
		protected MVCViewTextBox _txtDescription;
		protected MVCViewTextBox _txtName;
		protected MVCViewRadioButtonGroup _rdbgIsSigned;
		protected MVCViewTextBox _txtUserCode;
		protected MVCViewTextBox _txtOwnerCode;
		protected MVCViewTextBox _txtOwnerType;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		protected MVCViewDynamicGrid _grdCustomQueryResultGrid;

		#endregion Elements fields

		#region regenerable elements getters 

		/// <summary>
		/// These getters return the fields typed as the base MVCViewElement. Each one returns null
		/// until the form has been built.
		/// </summary>
		private MVCViewElement get_txtAllWords2Search()
		{
			return _txtAllWords2Search;
		}
		private MVCViewElement get_txtAllWords2SearchAdvanced()
		{
			return _txtAllWords2SearchAdvanced;
		}
		private MVCViewElement get_txtFileId()
		{
			return _txtFileId;
		}
		private MVCViewElement get_hdnDocClassificationUIHidden()
		{
			return _hdnDocClassificationUIHidden;
		}
		private MVCViewElement get_txtDocClassificationUIText()
		{
			return _txtDocClassificationUIText;
		}
		private MVCViewElement get_txtDescription()
		{
			return _txtDescription;
		}
		private MVCViewElement get_txtName()
		{
			return _txtName;
		}
		private MVCViewElement get_rdbgIsSigned()
		{
			return _rdbgIsSigned;
		}
		private MVCViewElement get_txtUserCode()
		{
			return _txtUserCode;
		}
		private MVCViewElement get_txtOwnerCode()
		{
			return _txtOwnerCode;
		}
		private MVCViewElement get_txtOwnerType()
		{
			return _txtOwnerType;
		}

		#endregion regenerable elements getters 

		#region regenerable elements enabled/visible

		/// <summary>
		/// Constant flags: both the enabled and visible answers for the all-words search box are
		/// false.
		/// </summary>
		private static bool get__txtAllWords2Search__Enabled()
		{
			return false;
		}
		private static bool get__txtAllWords2Search__Visible()
		{
			return false;
		}

		private static bool get__txtAllWords2SearchAdvanced__Enabled()
		{
			return false;
		}
		private static bool get__txtAllWords2SearchAdvanced__Visible()
		{
			return false;
		}

		/// <summary>
		/// The numbered getters (2, 3 and 4) return the same field as the unnumbered ones. A change
		/// made through any of them affects the one shared element.
		/// </summary>
		private MVCViewElement get_txtAllWords2SearchAdvanced2()
		{
			return _txtAllWords2SearchAdvanced;
		}
		private MVCViewElement get_txtFileId2()
		{
			return _txtFileId;
		}
		private MVCViewElement get_hdnDocClassificationUIHidden2()
		{
			return _hdnDocClassificationUIHidden;
		}
		private MVCViewElement get_txtDocClassificationUIText2()
		{
			return _txtDocClassificationUIText;
		}
		private MVCViewElement get_txtDescription2()
		{
			return _txtDescription;
		}
		private MVCViewElement get_txtName2()
		{
			return _txtName;
		}
		private MVCViewElement get_rdbgIsSigned2()
		{
			return _rdbgIsSigned;
		}
		private MVCViewElement get_txtUserCode2()
		{
			return _txtUserCode;
		}
		private MVCViewElement get_txtOwnerCode2()
		{
			return _txtOwnerCode;
		}
		private MVCViewElement get_txtOwnerType2()
		{
			return _txtOwnerType;
		}
		private static bool get__txtAllWords2SearchAdvanced2__Enabled()
		{
			return false;
		}
		private static bool get__txtAllWords2SearchAdvanced2__Visible()
		{
			return false;
		}

		private static bool get__txtFileId2__Enabled()
		{
			return false;
		}
		/// <summary>
		/// The default is a nullable bool but always yields true here, so the signed radio group
		/// starts on true.
		/// </summary>
		private static bool? get__rdbgIsSigned2__DefaultValue()
		{
			return true;
		}
		private static bool get__txtFileId2__Visible()
		{
			return false;
		}

		private static bool get__txtAllWords2SearchAdvanced3__Visible()
		{
			return false;
		}

		private MVCViewElement get_txtAllWords2SearchAdvanced3()
		{
			return _txtAllWords2SearchAdvanced;
		}
		private MVCViewElement get_txtFileId3()
		{
			return _txtFileId;
		}
		private MVCViewElement get_hdnDocClassificationUIHidden3()
		{
			return _hdnDocClassificationUIHidden;
		}
		private MVCViewElement get_txtDocClassificationUIText3()
		{
			return _txtDocClassificationUIText;
		}
		private MVCViewElement get_txtDescription3()
		{
			return _txtDescription;
		}
		private MVCViewElement get_txtName3()
		{
			return _txtName;
		}
		private MVCViewElement get_rdbgIsSigned3()
		{
			return _rdbgIsSigned;
		}
		private MVCViewElement get_txtUserCode3()
		{
			return _txtUserCode;
		}
		private MVCViewElement get_txtOwnerCode3()
		{
			return _txtOwnerCode;
		}
		private MVCViewElement get_txtOwnerType3()
		{
			return _txtOwnerType;
		}
		private static bool? get__rdbgIsSigned3__DefaultValue()
		{
			return true;
		}

		private MVCViewElement get_txtAllWords2SearchAdvanced4()
		{
			return _txtAllWords2SearchAdvanced;
		}
		private MVCViewElement get_txtFileId4()
		{
			return _txtFileId;
		}
		private MVCViewElement get_hdnDocClassificationUIHidden4()
		{
			return _hdnDocClassificationUIHidden;
		}
		private MVCViewElement get_txtDocClassificationUIText4()
		{
			return _txtDocClassificationUIText;
		}
		private MVCViewElement get_txtDescription4()
		{
			return _txtDescription;
		}
		private MVCViewElement get_txtName4()
		{
			return _txtName;
		}
		private MVCViewElement get_rdbgIsSigned4()
		{
			return _rdbgIsSigned;
		}
		private MVCViewElement get_txtUserCode4()
		{
			return _txtUserCode;
		}
		private MVCViewElement get_txtOwnerCode4()
		{
			return _txtOwnerCode;
		}
		private MVCViewElement get_txtOwnerType4()
		{
			return _txtOwnerType;
		}
		private static bool get__txtAllWords2SearchAdvanced3__Enabled()
		{
			return false;
		}

		/// <summary>
		/// Third-set enabled flags: the file id, the hidden and text classification fields, the
		/// description and the name are all fixed to false.
		/// </summary>
		private static bool get__txtFileId3__Enabled()
		{
			return false;
		}

		private static bool get__hdnDocClassificationUIHidden3__Enabled()
		{
			return false;
		}

		private static bool get__txtDocClassificationUIText3__Enabled()
		{
			return false;
		}

		private static bool get__txtDescription3__Enabled()
		{
			return false;
		}

		private static bool get__txtName3__Enabled()
		{
			return false;
		}

		#endregion regenerable elements enabled/visible

		#region Refresh actions

		/// <summary>
		/// Handles a grid page change. The order is: update the context URL, store the page, make
		/// sure the form exists, apply grid state, then write the title span and the result grid
		/// into the response.
		/// </summary>
		public virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			UpdateCurrentContextUrl();
			// The page is written to the model before the form and grid state are prepared. The
			// grid state step then runs with the new page already in place.
			Model.PageNumber.Value = pageNumber;

			InitializeFieldsPartial();

			SetGridState();
			using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// The title is rendered first, so the output fragment holds the title markup
				// followed by the grid markup.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
			}
		}

		/// <summary>
		/// Same steps as RefreshMatchingResultsGrid, but it applies the custom-search grid state
		/// and writes only the dynamic grid, with no title.
		/// </summary>
		public virtual void RefreshCustomSearchGrid(int pageNumber)
		{
			UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;

			InitializeFieldsPartial();

			SetCustomSearchGridState();
			using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				this._grdCustomQueryResultGrid.Render(writer);
			}
		}
		#endregion Refresh actions

		/// <summary>
		/// Builds the form if needed before touching the widget. UpdateSearchWidget dereferences
		/// the widget field, which is null until the form exists.
		/// </summary>
		public virtual void ResetSearchWidget()
		{
			InitializeFieldsPartial();
			UpdateSearchWidget();
			WriteSearchWidget();
		}

		public virtual void UpdateSearchWidget()
		{
			// Unwraps the model's advanced-parameters value twice to reach the flag the widget
			// takes. For example, when the flag is true, the rendered widget shows its advanced
			// section.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
		}
		#region Partial renderable methods

		/// <summary>
		/// Guarded by the null check, so calling it several times in one request builds the form at
		/// most once.
		/// </summary>
		protected virtual void InitializeFieldsPartial()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}

		/// <summary>
		/// Unlike the other render actions, this one does not call InitializeFieldsPartial. The
		/// form must already be built before it runs.
		/// </summary>
		public virtual void WriteFieldsPartial()
		{
			using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
			}
		}
		/// <summary>
		/// Writes only the search widget markup into the response. The widget field must already be
		/// set, as it is after ResetSearchWidget.
		/// </summary>
		public virtual void WriteSearchWidget()
		{
			using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
			}
		}

		#endregion Partial renderable methods
	}
}
