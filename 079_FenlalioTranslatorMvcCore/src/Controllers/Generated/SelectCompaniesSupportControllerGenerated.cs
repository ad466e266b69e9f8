/*
 * Drives a company search-and-pick screen: it builds view elements for a search box, search and
 * cancel buttons and a paged grid of found companies, and serves the GET actions those elements
 * call. InitializeElements creates each element once, keeps it in a field and in ViewData under
 * its Id, and wires click or key triggers that call SearchCompanies, Cancel or SelectCompany on
 * this same controller by area and controller name. Every public action with a credit key shares
 * one gate: a null Model returns the CloseModal result, then a credit check and a before-action
 * hook decide whether the overridable Internal method runs, with the after-hook and credit booking
 * following. SearchCompanies and SelectCompany first copy their arguments into backing fields
 * exposed as properties, so a derived controller can read them in its Internal override. The grid
 * reads its rows from Model.FoundCompanies, which InitializeModelAttributes sets to an empty node
 * with initialized children.
 */
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using CommonLibrarySalesLib = Fenlalio.CommonLibrary.MvcLib;
using CommonLibraryMvcLib = Fenlalio.CommonLibrary.MvcLib;
using CommonLibrarySalesLibGeneratedExpressions = Fenlalio.CommonLibrary.MvcLib.Expressions;
using CommonLibrarySalesLibGeneratedViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common;
using CommonLibrarySalesLibGeneratedViewElementsElements = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Community.Contracts;
using Fenlalio.Translator.Services.Contracts;
using CommonLibrarySalesLibGeneratedViewElementsTriggers = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using CommonLibrarySalesLibGeneratedViewElementsElementsPaging = Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Action=System.Action;
using CommonLibrarySalesLibGeneratedModel = Fenlalio.CommonLibrary.MvcLib.Models;
using CommonLibrarySalesLibTreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;
using CommonLibraryMvcBaseCommonModels = Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    ///  Base abstract controller with generated code for:
    ///     Controller:SelectCompaniesSupport
    ///     View: ~/Areas/Core/Views/HorizontalLanguageEdit/SelectCompaniesSupportView.aspx
    /// </summary>
    public abstract class SelectCompaniesSupportControllerGenerated
        : AlneDexMVCSupportControllerBase<HorizontalLanguageEditModel>
    {
        /// <summary>
        ///  Area Name property, must only contain letters and numbers;
        /// </summary>
        private const String AREA_NAME = "Core";
        /// <summary>
        ///  Controller Name property, must only contain letters and numbers;
        /// </summary>
        private const String CONTROLLER_NAME = "SelectCompaniesSupport";
        /// <summary>
        ///  View Name property.
        /// </summary>
        private const String VIEW_NAME = "~/Areas/Core/Views/HorizontalLanguageEdit/SelectCompaniesSupportView.aspx";
        
        /// <summary>
        ///  Element spnSearchFor
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSearchFor;
        /// <summary>
        ///  Element frmMainForm
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        /// <summary>
        ///  Element spnPageTitle
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPageTitle;
        /// <summary>
        ///  Element txtSearchText
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSearchText;
        /// <summary>
        ///  Element btnCancel
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancel;
        /// <summary>
        ///  Element btnSearch
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearch;
        /// <summary>
        ///  Element grdCompaniesList
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid _grdCompaniesList;
        /// <summary>
        ///  Backing field
        /// </summary>
        private System.String _selectCompanyCompanyCode;
        /// <summary>
        ///  Backing field
        /// </summary>
        private System.String _selectCompanyCompanyName;
        /// <summary>
        ///  Backing field
        /// </summary>
        private System.String _searchCompaniesInputText;

        /// <summary>
        ///  Gets the release name for this controller.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
    			// Fixed value; the same "Translator" literal is also passed as the last argument
    			// of each CreditViewAction call below, so changing it here does not change those
    			// calls.
    			return "Translator";
            }
        }

        /// <summary>
        ///  Gets the area name for this controller.
        /// </summary>
        public override string AreaName
        {
            get
            {
    			// AREA_NAME is used by every trigger and by the grid paginator, so changing the
    			// constant reroutes all client calls at once.
    			return AREA_NAME;
            }
        }

        /// <summary>
        ///  Gets the controller name for this controller.
        /// </summary>
        public override string ControllerName
        {
            get
            {
    			// CONTROLLER_NAME feeds every trigger's ControllerName and the CreditViewAction
    			// calls, so triggers always call back into this controller.
    			return CONTROLLER_NAME;
            }
        }

        /// <summary>
        ///  Gets the view name for this controller.
        /// </summary>
        public override string ViewName
        {
            get
            {
    			// Each action renders through View(this.ViewName, this.Model), so a derived
    			// override of ViewName changes the rendered page without touching any trigger.
    			return VIEW_NAME;
            }
        }

        /// <summary>
        ///  Gets the screen code for this controller.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
    			// The credit key booked after a successful action is ScreenCode plus a suffix: for
    			// Select it becomes
    			// "Translator.Core.SelectCompanies.SelectCompaniesSupport.Select". The element
    			// keys such as "Translator.Core.SelectCompanies.spnSearchFor" are separate
    			// literals and do not follow this value.
    			return "Translator.Core.SelectCompanies";
            }
        }

        /// <summary>
        /// Holds the companyCode of the most recent SelectCompany call. The action assigns it
        /// before any gate, so it is set even when a null Model makes the action return the
        /// CloseModal result.
        /// </summary>
        public string SelectCompanyCompanyCode
        {
            get
            {
                return _selectCompanyCompanyCode;
            }
            set
            {
                _selectCompanyCompanyCode = value;
            }
        }

        /// <summary>
        /// Holds the companyName of the most recent SelectCompany call, assigned at the same point
        /// as the code.
        /// </summary>
        public string SelectCompanyCompanyName
        {
            get
            {
                return _selectCompanyCompanyName;
            }
            set
            {
                _selectCompanyCompanyName = value;
            }
        }

        /// <summary>
        /// Holds the inputText of the most recent SearchCompanies call; the search button's trigger
        /// fills that argument from the text box, URI-encoded.
        /// </summary>
        public string SearchCompaniesInputText
        {
            get
            {
                return _searchCompaniesInputText;
            }
            set
            {
                _searchCompaniesInputText = value;
            }
        }

        /// <summary>
        ///  Backing field for property BreadCrumbAvailabledScreenCodes.
        /// </summary>
        private System.Collections.Generic.List<String> availableScreenCodes;
        /// <summary>
        ///  Returns the list of breadcrumb available Screen Codes.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Built lazily and cached per controller instance. Each call returns the same list
            // object, so a caller that changes it changes what later calls see.
            if (availableScreenCodes == null)
			{
                availableScreenCodes = new System.Collections.Generic.List<string>();
                availableScreenCodes.Add("Translator.Core.HorizontalLanguageManagement");
                availableScreenCodes.Add("Translator.Core.TranslationManagement");
                // Exactly three screen codes are added, and only on the first call.
                availableScreenCodes.Add("Translator.Core.HorizontalLanguageEdit");
            }
            return availableScreenCodes;
        }

        /// <summary>
        ///  Initializes element spnSearchFor
        /// </summary>
        public virtual void InitializeSearchForElement()
        {
			// Each Initialize method builds only when its field is null, so the repeated
			// InitializeElements calls in the action branches keep the first element and do not
			// overwrite its ViewData entry.
			if (_spnSearchFor == null)
			{
				// One wrapper serves as Text, HelpText and Title, so all three show the same
				// string.
				var labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for");

				_spnSearchFor = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Translator.Core.SelectCompanies.spnSearchFor")
				{
			        Controller = this,
					Id = "spnSearchFor",
					Text = labelText,
                    HelpText = labelText,
                    Title = labelText,
				};
                // When Text is a StringFormatValueWrapper, each entry in its Values becomes an
                // object with an empty type and the entry's value, or an empty string when the
                // entry has no value. The list is serialized by
                // JsonHelper.SerializeToHtmlAttribute into the data-sentencevalues attribute. For
                // example, values "A" and one without a value yield two entries with values "A"
                // and "".
                if (_spnSearchFor.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var tp = new List<Object>();
                    var sfvw = _spnSearchFor.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in sfvw.Values)
                    {
                        tp.Add(new { type = "", value = item.HasValue ? item.Value : String.Empty });
                    }
                    _spnSearchFor.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tp);
                }

				// The ViewData key equals the element Id; any reader of ViewData must use this
				// exact key.
				ViewData["spnSearchFor"] = _spnSearchFor;
			}

        }
        /// <summary>
        ///  Initializes element frmMainForm
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
			if (_frmMainForm == null)
			{
				// The form passes null as its key, where the other elements pass a screen-scoped
				// key string.
				_frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null)
				{
			        Controller = this,
					Id = "frmMainForm",
				};
				ViewData["frmMainForm"] = _frmMainForm;
			}

        }
        /// <summary>
        ///  Initializes element spnPageTitle
        /// </summary>
        public virtual void InitializePageTitleElement()
        {
			if (_spnPageTitle == null)
			{
				// Same Text/HelpText/Title sharing as the search label, here for the page heading.
				var labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for Companies");

				_spnPageTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Translator.Core.SelectCompanies.spnPageTitle")
				{
			        Controller = this,
					Id = "spnPageTitle",
					Text = labelText,
                    HelpText = labelText,
                    Title = labelText,
				};
                // Same data-sentencevalues handling as for spnSearchFor, applied to the page
                // title.
                if (_spnPageTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var tp = new List<Object>();
                    var sfvw = _spnPageTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in sfvw.Values)
                    {
                        tp.Add(new { type = "", value = item.HasValue ? item.Value : String.Empty });
                    }
                    _spnPageTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tp);
                }

				ViewData["spnPageTitle"] = _spnPageTitle;
			}

        }
        /// <summary>
        ///  Initializes element txtSearchText
        /// </summary>
        public virtual void InitializeSearchTextElement()
        {
			if (_txtSearchText == null)
			{
				// The text box gets an empty HelpText and Title and no Text; its value comes from
				// user input.
				var labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

				_txtSearchText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Translator.Core.SelectCompanies.txtSearchText")
				{
			        Controller = this,
					Id = "txtSearchText",
					Name = "txtSearchText",
                    HelpText = labelText,
                    Title = labelText,
				};

                // The Enter-key trigger receives only the id string returned by GetId for
                // "btnSearch", not the _btnSearch field, so this line does not rely on
                // InitializeSearchElement having run first.
                _txtSearchText.OnKeyPress.Add(new CommonLibrarySalesLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearch")));

				ViewData["txtSearchText"] = _txtSearchText;
			}

        }
        /// <summary>
        ///  Initializes element btnCancel
        /// </summary>
        public virtual void InitializeCancelElement()
        {
			if (_btnCancel == null)
			{
				var labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel and close");

				_btnCancel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Translator.Core.SelectCompanies.btnCancel")
				{
			        Controller = this,
					Id = "btnCancel",
					Text = labelText,
                    HelpText = labelText,
                    Title = labelText,
				};
                // Same data-sentencevalues handling as the labels above, applied to the Cancel
                // button text.
                if (_btnCancel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var tp = new List<Object>();
                    var sfvw = _btnCancel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in sfvw.Values)
                    {
                        tp.Add(new { type = "", value = item.HasValue ? item.Value : String.Empty });
                    }
                    _btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tp);
                }

                // Clicking Cancel sends an Ajax GET to the Cancel action of this controller with
                // no arguments, and BlockForm is set on the trigger.
                _btnCancel.OnClick.Add(new CommonLibrarySalesLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "Cancel",
                    UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
				});

				ViewData["btnCancel"] = _btnCancel;
				// The key "SelectCompaniesSupport.Cancel" is the same string Cancel passes to
				// HasCreditsToPerformAction; keep the two in step when renaming.
				GetServiceActionConfiguration(new List<string> { "SelectCompaniesSupport.Cancel" }, _btnCancel);
			}

        }
        /// <summary>
        ///  Initializes element btnSearch
        /// </summary>
        public virtual void InitializeSearchElement()
        {
			if (_btnSearch == null)
			{
				var labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search");

				_btnSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Translator.Core.SelectCompanies.btnSearch")
				{
			        Controller = this,
					Id = "btnSearch",
					Text = labelText,
                    HelpText = labelText,
                    Title = labelText,
				};
                // Same data-sentencevalues handling, applied to the Search button text.
                if (_btnSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var tp = new List<Object>();
                    var sfvw = _btnSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in sfvw.Values)
                    {
                        tp.Add(new { type = "", value = item.HasValue ? item.Value : String.Empty });
                    }
                    _btnSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tp);
                }

                // The trigger sends an Ajax GET to SearchCompanies. The argument name "inputText"
                // must equal that action's parameter name, because MVC binds query values to
                // parameters by name. The Element lambda reads _txtSearchText when it is
                // evaluated, not now, and AddEncodeUri is set so the typed text is encoded for the
                // URL.
                _btnSearch.OnClick.Add(new CommonLibrarySalesLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "SearchCompanies",
                    UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new CommonLibrarySalesLib.ViewElements.Triggers.MVCViewArgumentCollection(
                        new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new CommonLibrarySalesLib.ViewElements.Triggers.MVCViewArgument() { Name = "inputText", Value = new CommonLibrarySalesLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _txtSearchText, AddEncodeUri = true } } })
				});

				ViewData["btnSearch"] = _btnSearch;
				// The key "SelectCompaniesSupport.SearchCompanies" matches the credit key checked
				// in SearchCompanies.
				GetServiceActionConfiguration(new List<string> { "SelectCompaniesSupport.SearchCompanies" }, _btnSearch);
			}

        }
        /// <summary>
        ///  Initializes element grdCompaniesList
        /// </summary>
        public virtual void InitializeCompaniesListElement()
        {
			// Building the grid dereferences this.Model.FoundCompanies, so Model and
			// FoundCompanies must be non-null whenever this method runs.
			if (_grdCompaniesList == null)
			{
				var labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

				// ValueNode is a lambda, so the grid reads FoundCompanies each time it is
				// evaluated rather than once here.
				_grdCompaniesList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid("Translator.Core.SelectCompanies.grdCompaniesList")
				{
			        Controller = this,
					Id = "grdCompaniesList",
					ValueNode = () => this.Model.FoundCompanies,
                    HelpText = labelText,
                    Title = labelText,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
				};
                // A paginator is attached only when the node has a Value; without one the grid has
                // no Paginators entry and no ActivePaginator.
                if (this.Model.FoundCompanies.Value != null)
                {
                    // The paginator is built from the node's child count and its HasMoreChildNodes
                    // flag.
                    var paginator = new CommonLibrarySalesLib.ViewElements.Paging.MVCViewNumberedPaginatorGrid(this.Model.FoundCompanies.Value.ChildNodesCount, this.Model.FoundCompanies.Value.HasMoreChildNodes, _grdCompaniesList);
                    paginator.PostBackTrigger =
                        new CommonLibrarySalesLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    paginator.PostBackTrigger.AreaName = AREA_NAME;
                    // Page changes post back to CompaniesListGoToPage, which is the only POST
                    // action here; renaming either side breaks paging.
                    paginator.PostBackTrigger.ActionName = "CompaniesListGoToPage";
                    paginator.PostBackTrigger.ControllerName = CONTROLLER_NAME;
                    _grdCompaniesList.Paginators.Add(paginator);
                    _grdCompaniesList.ActivePaginator = paginator;
                }
                #region tdCompanyNameCol@
                {
                    // This header Id must equal the HeaderId given to the company-name cell in
                    // each row, which is how a cell is tied to its column.
                    var col = new CommonLibrarySalesLib.ViewElements.Elements.MVCViewGridHeaderColumn(
                        "Translator.Core.SelectCompanies.tdCompanyNameCol@")
                    {
                        Id = "grdCompaniesList_thCompanyNameCol",
                        Text = new CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Company Name"),
                        DisplayOrderBy = false
                    };
                    _grdCompaniesList.HeaderColumns.Add(col);
                }
                #endregion tdCompanyNameCol@
                #region Action
                {
                    // The selection column header has a null key, empty text and a 10% width,
                    // matched by the 10% width on its row cells.
                    var col = new CommonLibrarySalesLib.ViewElements.Elements.MVCViewGridHeaderColumn(null)
                    {
                        Id = "grdCompaniesList_thSelectCompanyCol",
                        Text = new CommonLibrary.MvcLib.Expressions.StringValueWrapper(@""),
                        DisplayOrderBy = false,
                        Width = new Unit("10%")
                    };
                    _grdCompaniesList.HeaderColumns.Add(col);
                }
                #endregion Action
                // The row creator calls this delegate once per item in FoundCompanies with the row
                // index, and the row gets two cells in the same order as the headers. The index
                // makes each inner element Id unique: row 2 gets
                // "tdCompanyNameCol_spnCompanyName_2" and "lnkSelectCompanyP3Gen_2".
                _grdCompaniesList.RowCreator = new CommonLibrarySalesLibGeneratedViewElementsElements.MVCViewGridCollectionValueNodeRowsCreator<CommonLibraryMvcBaseCommonModels.KeyValuePairModelValueNode, CommonLibraryMvcBaseCommonModels.KeyValuePairModel>(
                    this.Model.FoundCompanies,
                    (rowIdxCompaniesList, item) =>
                    {
                        // The row copies the grid's IsVisible at the moment the row is created.
                        var gridRow = new CommonLibrarySalesLib.ViewElements.Elements.MVCViewGridRow(
                            _grdCompaniesList, rowIdxCompaniesList)
                        {
                            Controller = this,
                            IsVisible = _grdCompaniesList.IsVisible
                        };
                        #region tdCompanyNameCol@
                        {
                            // HeaderId links this cell to the "Company Name" header column added
                            // above.
                            var col = new CommonLibrarySalesLib.ViewElements.Elements.MVCViewGridColumn(gridRow, null)
                            {
                                Id = "grdCompaniesListtd_thCompanyNameCol",
                                HeaderId = "grdCompaniesList_thCompanyNameCol"
                            };
                            gridRow.Columns.Add(col);
                            #region tdCompanyNameCol@.spnCompanyName
                            // The cell content comes from a virtual method, so a derived
                            // controller can change what each row shows without rebuilding the
                            // grid.
                            var spnCompanyName = InitializeCompanyNameElement(col, item, rowIdxCompaniesList);
                            col.Elements.Add(spnCompanyName);
                            #endregion tdCompanyNameCol@.spnCompanyName
                        }
                        #endregion tdCompanyNameCol@
                        #region Action
                        {
                            var col = new CommonLibrarySalesLib.ViewElements.Elements.MVCViewGridColumn(gridRow, null)
                            {
                                Id = "grdCompaniesListtd_thSelectCompanyCol",
                                HeaderId = "grdCompaniesList_thSelectCompanyCol",
                                Width = new Unit("10%")
                            };
                            gridRow.Columns.Add(col);
                            #region Action.lnkSelectCompany
                            // The selection link is likewise built by a virtual method, given the
                            // cell, the row item and the row index.
                            var lnkSelectCompany = InitializeSelectCompanyElement(col, item, rowIdxCompaniesList);
                            col.Elements.Add(lnkSelectCompany);
                            #endregion Action.lnkSelectCompany
                        }
                        #endregion Action

                        return gridRow;
                    });
				// The identifier named "grdCompaniesList" is stored as FoundCompanies.NodeId,
				// tying the model node to this grid; the label below takes its text from the
				// identifier's Label.
				var associatedModel = new CommonLibrarySalesLibTreeModel.MVCViewElementNodeIdentifier(this.Model.FoundCompanies);
                associatedModel.Name = "grdCompaniesList";
                this.Model.FoundCompanies.NodeId = associatedModel;
				var associatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Translator.Core.SelectCompanies.grdCompaniesList")
                {
                    Id = "CompaniesListLabel",
                    Controller = this,
                    Text = associatedModel.Label
                };

				// The label is attached to the grid, not stored in ViewData on its own.
				_grdCompaniesList.AssociatedLabel = associatedLabel;


				// The grid goes into ViewData only after its paginator, headers, row creator and
				// label are set.
				ViewData["grdCompaniesList"] = _grdCompaniesList;
			}

        }
        /// <summary>
        /// The span's Text is the pair's Value only when both the item and its Value have values;
        /// otherwise Text is null. The Id carries the row index, so each row's span is distinct.
        /// </summary>
        public virtual CommonLibrarySalesLibGeneratedViewElementsElements.MVCViewSpan InitializeCompanyNameElement(CommonLibraryMvcLib.ViewElements.MVCViewElement companyNameColColumn, CommonLibraryMvcBaseCommonModels.KeyValuePairModelValueNode item, int rowIdxCompaniesList)
        {
            var companyNameItem = new CommonLibrarySalesLibGeneratedViewElementsElements.MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tdCompanyNameCol_spnCompanyName_{0}", rowIdxCompaniesList),
                ParentElement = companyNameColColumn,
                Text = item.HasValue && item.Value.HasValue ? item.Value.Value : null
            };
            // Same data-sentencevalues handling as the labels above, applied to the per-row
            // company name.
            if (companyNameItem.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var tp = new List<Object>();
                var sfvw = companyNameItem.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var item2 in sfvw.Values)
                {
                    tp.Add(new { type = "", value = item2.HasValue ? item2.Value : String.Empty });
                }
                companyNameItem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tp);
            }
            return companyNameItem;
        }
        /// <summary>
        /// Builds one "Select" link per row. OpenInNewWindow is a delegate that returns false, so
        /// the link opens in the same window.
        /// </summary>
        public virtual CommonLibrarySalesLibGeneratedViewElementsElements.MVCViewLink InitializeSelectCompanyElement(CommonLibraryMvcLib.ViewElements.MVCViewElement selectCompanyColColumn, CommonLibraryMvcBaseCommonModels.KeyValuePairModelValueNode item, int rowIdxCompaniesList)
        {
            var labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Select");
            var selectCompanyItem = new CommonLibrarySalesLibGeneratedViewElementsElements.MVCViewLink("Translator.Core.SelectCompanies.lnkSelectCompanyP3Gen@")
            {
                Controller = this,
                Id = string.Format("lnkSelectCompanyP3Gen_{0}", rowIdxCompaniesList),
                ParentElement = selectCompanyColColumn,
                Text = labelText,
                HelpText = labelText,
                Title = labelText,
                OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return false;
                })
            };
            // Same data-sentencevalues handling, applied to the link text.
            if (selectCompanyItem.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var tp = new List<Object>();
                var sfvw = selectCompanyItem.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var sfi in sfvw.Values)
                {
                    tp.Add(new { type = "", value = sfi.HasValue ? sfi.Value : String.Empty });
                }
                selectCompanyItem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tp);
            }

            // Clicking the link sends an Ajax GET to SelectCompany. The argument names
            // "companyCode" and "companyName" must match that action's parameters for name
            // binding, and the values are read from the row item when the row is built.
            selectCompanyItem.OnClick.Add(new CommonLibrarySalesLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = CONTROLLER_NAME,
                ActionName = "SelectCompany",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new CommonLibrarySalesLib.ViewElements.Triggers.MVCViewArgumentCollection(
                        new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { 
                        new CommonLibrarySalesLib.ViewElements.Triggers.MVCViewArgument() { Name = "companyCode", Value = item.Value.Key }, 
                        new CommonLibrarySalesLib.ViewElements.Triggers.MVCViewArgument() { Name = "companyName", Value = item.Value.Value } })
            });
            // The key "SelectCompaniesSupport.SelectCompany" matches the credit key checked in
            // SelectCompany.
            GetServiceActionConfiguration(new List<string> { "SelectCompaniesSupport.SelectCompany" }, selectCompanyItem);
            return selectCompanyItem;
        }
        /// <summary>
        /// The base class initializes first, then each element in order, with the grid last;
        /// OnAfterInitializeElements runs only after all of them exist.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeSearchForElement();
            this.InitializeMainFormElement();
            this.InitializePageTitleElement();
            this.InitializeSearchTextElement();
            this.InitializeCancelElement();
            this.InitializeSearchElement();
            this.InitializeCompaniesListElement();
            this.OnAfterInitializeElements();
        }

		/// <summary>
        ///  Clears the initialized elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Nulling these six fields makes the matching Initialize methods build fresh elements
            // on their next call, since each builds only when its field is null.
            this._spnSearchFor = null;
            this._frmMainForm = null;
            this._spnPageTitle = null;
            this._txtSearchText = null;
            this._btnCancel = null;
            this._btnSearch = null;
        }

        /// <summary>
        /// Sets the Model default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

		/// <summary>
		/// Initializes the model attributes.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
            // After this runs, FoundCompanies.Value is an empty node with initialized children, so
            // InitializeCompaniesListElement takes its paginator branch and the grid starts with
            // no rows.
            this.Model.FoundCompanies.Value = new CommonLibrarySalesLibTreeModel.NodeBase<CommonLibraryMvcBaseCommonModels.KeyValuePairModelValueNode>();
            this.Model.FoundCompanies.Value.InitializeChildNodes();
        }

        /// <summary>
        /// No transaction defined for this event.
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

        /// <summary>
        ///  Select action for the controller
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Select()
        {
            // With no Model the action returns the CloseModal result and skips the credit check
            // and hooks entirely.
            if (this.Model == null)
            {
                return CloseModal();
            }
            // If a gate fails on an Ajax request, this EmptyResult is what gets returned, with
            // only a message added.
            var actionResult = new EmptyResult() as ActionResult;
            // Credit key for this action; it matches the key passed to no element, since Select
            // has no trigger in this class.
            if (this.HasCreditsToPerformAction("SelectCompaniesSupport.Select"))
            {
                if (this.ExecuteBeforeActionMetaAction("Select"))
                {
                    // The after-hook runs once the Internal method returns; credit is booked only
                    // when IsActionSuccesful reports success afterwards.
                    actionResult = this.SelectInternal();
                    this.ExecuteAfterActionMetaAction("Select");
                    if (this.IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectCompaniesSupport.Select", CONTROLLER_NAME, "Translator");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Select");
                    // For a full-page request the elements are built and the view is rendered so
                    // the message added above can be shown; an Ajax request gets the EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Builds the elements, then the view actions, then renders the configured view with the
        /// current Model.
        /// </summary>
        protected virtual ActionResult SelectInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        ///  SelectCompany action for the controller
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectCompany(string companyCode, string companyName)
        {
            // Arguments are stored before the storage and Model checks, so the properties reflect
            // this request even when the action closes early.
            _selectCompanyCompanyCode = companyCode;
            _selectCompanyCompanyName = companyName;
            // The bound-argument hook and the context URL update run only when
            // ModelStorageEnabled, and they run before the Model null check.
            if (this.ModelStorageEnabled)
            {
                ProcessSelectCompanyBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (this.Model == null)
            {
                return CloseModal();
            }
            var actionResult = new EmptyResult() as ActionResult;
            if (this.HasCreditsToPerformAction("SelectCompaniesSupport.SelectCompany"))
            {
                if (this.ExecuteBeforeActionMetaAction("SelectCompany"))
                {
                    // Same gate as Select, with "SelectCompany" as the hook name and
                    // "SelectCompaniesSupport.SelectCompany" as the credit key.
                    actionResult = this.SelectCompanyInternal();
                    this.ExecuteAfterActionMetaAction("SelectCompany");
                    if (this.IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectCompaniesSupport.SelectCompany", CONTROLLER_NAME, "Translator");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectCompany");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Overridable point that handles the chosen company; by default it only re-renders the
        /// view, with the choice available through SelectCompanyCompanyCode and
        /// SelectCompanyCompanyName.
        /// </summary>
        protected virtual ActionResult SelectCompanyInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty by default; called only when ModelStorageEnabled, right after the arguments are
        /// stored.
        /// </summary>
        protected virtual void ProcessSelectCompanyBoundArguments()
        {
        }

        /// <summary>
        ///  SearchCompanies action for the controller
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SearchCompanies(string inputText)
        {
            // Stores the raw bound text, which may be null or empty if the box was left blank.
            _searchCompaniesInputText = inputText;
            if (this.ModelStorageEnabled)
            {
                ProcessSearchCompaniesBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (this.Model == null)
            {
                return CloseModal();
            }
            var actionResult = new EmptyResult() as ActionResult;
            if (this.HasCreditsToPerformAction("SelectCompaniesSupport.SearchCompanies"))
            {
                if (this.ExecuteBeforeActionMetaAction("SearchCompanies"))
                {
                    // Same gate as Select, with "SearchCompanies" as the hook name and credit
                    // suffix.
                    actionResult = this.SearchCompaniesInternal();
                    this.ExecuteAfterActionMetaAction("SearchCompanies");
                    if (this.IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectCompaniesSupport.SearchCompanies", CONTROLLER_NAME, "Translator");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SearchCompanies");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// By default this re-renders the view without querying anything; a derived controller
        /// fills FoundCompanies here using SearchCompaniesInputText.
        /// </summary>
        protected virtual ActionResult SearchCompaniesInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty by default; called only when ModelStorageEnabled.
        /// </summary>
        protected virtual void ProcessSearchCompaniesBoundArguments()
        {
        }

        /// <summary>
        ///  Cancel action for the controller
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            if (this.Model == null)
            {
                return CloseModal();
            }
            var actionResult = new EmptyResult() as ActionResult;
            if (this.HasCreditsToPerformAction("SelectCompaniesSupport.Cancel"))
            {
                if (this.ExecuteBeforeActionMetaAction("Cancel"))
                {
                    // Same gate as Select, with "Cancel" as the hook name and credit suffix.
                    actionResult = this.CancelInternal();
                    this.ExecuteAfterActionMetaAction("Cancel");
                    if (this.IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectCompaniesSupport.Cancel", CONTROLLER_NAME, "Translator");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }

        protected virtual ActionResult CancelInternal()
        {
            // Unlike the other Internal methods, this one returns the CloseModal result directly
            // and builds no elements.
            return CloseModal();
        }

        /// <summary>
        /// Propagates the clicked event
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CompaniesListGoToPage(int startIdx, int endIdx, int pageNumber, HorizontalLanguageEditInitActionEnum? currentInitAction)
        {
            // When model storage is off and no Model exists, AvoidCallingInitTransaction is set
            // first so it is already in place when InitializeModel runs. This action has no credit
            // check or hooks.
            if (!ModelStorageEnabled && this.Model == null)
            {
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }
            // Only the paging indexes are forwarded; the Internal method decides what a page
            // change does.
            return CompaniesListGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        protected virtual ActionResult CompaniesListGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // By default a page change returns an empty result; a derived controller overrides
            // this to load the requested page.
            return new EmptyResult();
        }
        /// <summary>
        /// CompaniesListOrderBy action for the controller
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CompaniesListOrderBy(string columnId, string sort)
        {
            // Passes the column id and sort text straight through, with no Model check, credit
            // check or hooks.
            return CompaniesListOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult CompaniesListOrderByInternal(string columnId, string sort)
        {
            // By default sorting returns an empty result.
            return new EmptyResult();
        }



        
        /// <summary>
        ///  Override from the abstract class
        /// </summary>
        public override bool IsSupportController { get { return true; } }
    }
}
