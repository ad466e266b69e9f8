/*
 * Builds the element tree for a modal screen where a user is searched for by text and picked from
 * a paged results grid, and serves that screen's actions. InitializeElements starts at the form;
 * each field-backed Initialize method creates its element only while its field is null, sets
 * ParentElement to the already-built parent, then initializes and adds its children, so repeat
 * calls reuse what exists. Search and Select store their argument in a field, run an optional
 * storage hook, then pass the same permission, before-action and after-action steps as Index
 * before rendering the view. Cancel closes the modal, and paging of the grid is left to the
 * derived controller.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.Generated
{
    public abstract partial class SelectUserAdminModeSupportControllerGenerated : AlneDexMVCSupportControllerBase<InAdminModeSelectorModel>
    {
        /// <summary>
        /// Area and controller names are reused by the click triggers and grid paginators below, so
        /// every request they build routes back to this same controller.
        /// </summary>
        private const string AREA_NAME = "Administration";
        private const string CONTROLLER_NAME = "SelectUserAdminModeSupport";
        private const string VIEW_NAME = "~/Areas/Administration/Views/InAdminModeSelector/SelectUserAdminModeSupportView.aspx";

        /// <summary>
        /// Each element field stays null until its Initialize method first runs; that null check is
        /// what lets the Initialize methods be called more than once without building a second
        /// copy.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewFieldSet _frmMainFormFdsSearchSectionFieldSet;
        protected MVCViewTable _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable;
        protected MVCViewTableRow _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0;
        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1;
        protected MVCViewLabel _lblSearchInputTextLabel;
        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2;
        protected MVCViewTextBox _txtSearchInputText;
        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3;
        protected MVCViewTableRow _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1;
        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1;
        protected MVCViewDiv _divMainButtons;
        protected MVCViewButton _btnCancel;
        protected MVCViewButton _btnSearch;
        protected MVCViewGrid _grdSelectResults;
        protected MVCViewLink _grdSelectResultsLnkLinkChangePagingStyle;

        /// <summary>
        /// Hold the last argument received by Select and Search. They are assigned first in those
        /// actions, so the ProcessSelectBoundArguments and ProcessSearchBoundArguments hooks
        /// already see them.
        /// </summary>
        private string _selectElementCode;
        private string _searchInputText;


        public override string ReleaseName
        {
            // The same release name is passed as the last argument of each CreditViewAction call
            // in the actions below.
            get { return "CommonLibrary"; }
        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        public override string ScreenCode
        {
            // Prefix of the sentence codes given to the elements and of the credit keys the
            // actions record.
            get { return "CommonLibrary.Administration.SelectUserAdminMode"; }
        }
       
        public string SelectElementCode
        {
            get { return _selectElementCode; }
            set { _selectElementCode = value; }
        }
        
        public string SearchInputText
        {
            get { return _searchInputText; }
            set { _searchInputText = value; }
        }

        /// <summary>
        /// Created lazily on the first breadcrumb request and then kept for the life of the
        /// controller instance; later calls return this same list, so any change a caller makes to
        /// it is seen by later calls.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Screens that may appear in this screen's breadcrumb; here only the in-admin-mode
        /// selector screen.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("CommonLibrary.Administration.InAdminModeSelector");
            }

            return availableScreenCodes;
        }

        
        /// <summary>
        /// Root of the tree. The form is created before its children so they can point
        /// ParentElement at it, and the field set is added before the grid, which fixes their order
        /// in ChildElements.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainFormSearchSectionFieldSetElement();
                _frmMainForm.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSet);

                InitializeSelectResultsElement();
                _frmMainForm.ChildElements.Add(_grdSelectResults);

                // The view finds the built form through ViewData under the key "frmMainForm", so
                // the key must match what the view reads.
                ViewData["frmMainForm"] = _frmMainForm;

                // Pressing Enter inside the form fires the Search button, whose client id is
                // resolved through GetId.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearch")));
            }
        }

        /// <summary>
        /// Search section field set with the literal legend "Select User"; it holds only the layout
        /// table.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetElement()
        {
            if (_frmMainFormFdsSearchSectionFieldSet == null)
            {
                _frmMainFormFdsSearchSectionFieldSet = new MVCViewFieldSet(null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSearchSectionFieldSet",
                    ParentElement = _frmMainForm,
                    SentenceCode = "CommonLibrary.Administration.SelectUserAdminMode.frmMainForm_swSearchSection",
                };
                _frmMainFormFdsSearchSectionFieldSet.Legend = new StringValueWrapper("Select User");
                _frmMainFormFdsSearchSectionFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainFormSearchSectionFieldSetSearchSectionTableElement();
                _frmMainFormFdsSearchSectionFieldSet.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable);
            }
        }

        /// <summary>
        /// Two-row layout table: row 0 carries the label, text box and validation cells, and row 1
        /// carries the button line.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableElement()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable",
                    CssClass = "Form",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSet,
                };
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0);

                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1);
            }
        }

        /// <summary>
        /// The three cells are added in column order: label, input, then validation.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable,
                };
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells = new MVCViewTableCellCollection();

                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell1Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1);

                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell2Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2);

                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell3Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3);
            }
        }

        /// <summary>
        /// The label cell is built before the input cell on purpose:
        /// InitializeSearchInputTextElement reads _lblSearchInputTextLabel for AssociatedLabel,
        /// which would still be null if the text box were created first.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell1Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0,
                };
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeSearchInputTextLabelElement();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ChildElements.Add(_lblSearchInputTextLabel);
            }
        }

        public virtual void InitializeSearchInputTextLabelElement()
        {
            if (_lblSearchInputTextLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // "Search for".
                var labelTextWrapper = new StringValueWrapper("Search for");

                _lblSearchInputTextLabel = new MVCViewLabel("CommonLibrary.Administration.SelectUserAdminMode.lblSearchInputTextLabel")
                {
                    Controller = this,
                    Id = "lblSearchInputTextLabel",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1,
                    HelpText = labelTextWrapper,
                    Title = labelTextWrapper,
                    Text = labelTextWrapper,
                    AssociatedElementId = "txtSearchInputText",
                };
                // Runs only when the Text wrapper is a StringFormatValueWrapper. Each format value
                // becomes one entry with an empty s and v set to the value, or empty when the
                // value is missing; for values [x, missing] the attribute holds
                // [{s:"",v:x},{s:"",v:""}].
                if (_lblSearchInputTextLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesList = new List<object>();
                    var sentencesFormatValuesList = _lblSearchInputTextLabel.Text as StringFormatValueWrapper;
                    foreach (var item in sentencesFormatValuesList.Values)
                    {
                        sentenceValuesList.Add(new
                        {
                            s = String.Empty,
                            v = item.HasValue ? item.Value : String.Empty,
                        });
                    }
                    _lblSearchInputTextLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
            }
        }

        /// <summary>
        /// Input cell with the "Field" class; its only child is the search text box.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell2Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0,
                };
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeSearchInputTextElement();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements.Add(_txtSearchInputText);
            }
        }

        public virtual void InitializeSearchInputTextElement()
        {
            if (_txtSearchInputText == null)
            {
                // Help text and title are empty; the visible caption comes from the label that
                // names this box in AssociatedElementId.
                var elementNameWrapper = new StringValueWrapper("");

                _txtSearchInputText = new MVCViewTextBox("CommonLibrary.Administration.SelectUserAdminMode.txtSearchInputText") 
                {
                    Controller = this,
                    Id = "txtSearchInputText",
                    Name = "txtSearchInputText",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2,
                    HelpText = elementNameWrapper,
                    Title = elementNameWrapper,
                };
                // Depends on the label having been built first, through the cell order in row 0.
                _txtSearchInputText.AssociatedLabel = _lblSearchInputTextLabel;
            }
        }

        /// <summary>
        /// Validation cell; it is created without a child collection and holds no elements.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell3Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0,
                };
            }
        }

        /// <summary>
        /// Second row of the layout table, holding the single button cell.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable,
                };
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Cell1Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// One cell spanning three columns, so the button line sits under the label, input and
        /// validation cells of row 0.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow1Cell1Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow1_tdCell1",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1,
                    ColumnSpan = new IntValueWrapper(3),
                };
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainButtonsElement();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ChildElements.Add(_divMainButtons);

                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }



        /// <summary>
        /// Button line: Cancel is added before Search, which sets their order in ChildElements.
        /// </summary>
        public virtual void InitializeMainButtonsElement()
        {
            if (_divMainButtons == null)
            {
                _divMainButtons = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divMainButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1,
                };
                _divMainButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeCancelElement();
                _divMainButtons.ChildElements.Add(_btnCancel);
                             
                InitializeSearchElement();
                _divMainButtons.ChildElements.Add(_btnSearch);
            }
        }

        public virtual void InitializeCancelElement()
        {
            if (_btnCancel == null)
            {
                // As with the label, one wrapper supplies help text, title and caption.
                var elementNameWrapper = new StringValueWrapper("Cancel and close");

                _btnCancel = new MVCViewButton("CommonLibrary.Administration.SelectUserAdminMode.btnCancel")
                {
                    Controller = this,
                    Id = "btnCancel",
                    ParentElement = _divMainButtons,
                    HelpText = elementNameWrapper,
                    Title = elementNameWrapper,
                    Text = elementNameWrapper,
                };

                if (_btnCancel.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesList = new List<object>();
                    var sentencesFormatValuesList = _btnCancel.Text as StringFormatValueWrapper;
                    foreach (var item in sentencesFormatValuesList.Values)
                    {
                        sentenceValuesList.Add(new
                        {
                            s = String.Empty,
                            v = item.HasValue ? item.Value : String.Empty,
                        });
                    }
                    _btnCancel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }

                // Clicking sends an AJAX GET to the Cancel action and blocks the form while it
                // waits; the base CancelInternal closes the modal.
                _btnCancel.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "Cancel",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                });

                // The key passed here is the same one Cancel checks with
                // HasCreditsToPerformAction.
                GetServiceActionConfiguration(new[] { "SelectUserAdminModeSupport.Cancel" }, _btnCancel);
            }
        }

        public virtual void InitializeSearchElement()
        {
            if (_btnSearch == null)
            {
                // This is also the button the form's Enter-key trigger targets.
                var elementNameWrapper = new StringValueWrapper("Search");

                _btnSearch = new MVCViewButton("CommonLibrary.Administration.SelectUserAdminMode.btnSearch")
                {
                    Controller = this,
                    Id = "btnSearch",
                    ParentElement = _divMainButtons,
                    HelpText = elementNameWrapper,
                    Title = elementNameWrapper,
                    Text = elementNameWrapper,
                };

                if (_btnSearch.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesList = new List<object>();
                    var sentencesFormatValuesList = _btnSearch.Text as StringFormatValueWrapper;
                    foreach (var item in sentencesFormatValuesList.Values)
                    {
                        sentenceValuesList.Add(new
                        {
                            s = String.Empty,
                            v = item.HasValue ? item.Value : String.Empty,
                        });
                    }
                    _btnSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }

                // AJAX GET to Search with the form blocked; its one argument carries the text
                // typed in the search box.
                _btnSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "Search",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[] {
                        new MVCViewArgument() 
                        {
                            // The argument name must match Search's inputText parameter. The
                            // lambda defers reading _txtSearchInputText until the argument is
                            // evaluated, and the value is URI-encoded, so typing "a b" is sent as
                            // "a%20b".
                            Name = "inputText",
                            Value = new MVCViewFormElementArgumentValue() 
                            { 
                                Element = () => _txtSearchInputText,
                                AddEncodeUri = true,
                            },
                        },
                    }),
                });

                // Same key as the permission check inside the Search action.
                GetServiceActionConfiguration(new[] { "SelectUserAdminModeSupport.Search" }, _btnSearch);
            }
        }

        /// <summary>
        /// Results grid bound to Model.Users, with a name column and a Select link column; rows
        /// come from the row factory built further down.
        /// </summary>
        public virtual void InitializeSelectResultsElement()
        {
            if (_grdSelectResults == null)
            {
                var elementNameWrapper = new StringValueWrapper("");

                _grdSelectResults = new MVCViewGrid("CommonLibrary.Administration.SelectUserAdminMode.grdSelectResults")
                {
                    Controller = this,
                    Id = "grdSelectResults",
                    ValueNode = () => Model.Users,
                    ParentElement = _frmMainForm,
                    HelpText = elementNameWrapper,
                    Title = elementNameWrapper,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                };

                // Paginators and the paging-style link are attached only when the Users node
                // already holds data; otherwise the grid gets neither.
                if (Model.Users.Value != null)
                {
                    // Takes its total from ChildNodesCount and its more-data flag from
                    // HasMoreChildNodes, and posts back to SelectResultsGoToPage, which the
                    // derived controller implements.
                    var paginatorPagingSelectResults = new MVCViewNumberedPaginatorGrid(Model.Users.Value.ChildNodesCount, Model.Users.Value.HasMoreChildNodes, _grdSelectResults);
                    paginatorPagingSelectResults.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginatorPagingSelectResults.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorPagingSelectResults.PostBackTrigger.ActionName = "SelectResultsGoToPage";
                    paginatorPagingSelectResults.PostBackTrigger.ControllerName = CONTROLLER_NAME;

                    _grdSelectResults.Paginators.Add(paginatorPagingSelectResults);

                    // Second paginator over the same counts and the same post-back action; the
                    // grid holds both.
                    var paginatorGradualSelectResults = new MVCViewGradualBindPaginatorGrid(Model.Users.Value.ChildNodesCount, Model.Users.Value.HasMoreChildNodes, _grdSelectResults);
                    paginatorGradualSelectResults.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginatorGradualSelectResults.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorGradualSelectResults.PostBackTrigger.ActionName = "SelectResultsGoToPage";
                    paginatorGradualSelectResults.PostBackTrigger.ControllerName = CONTROLLER_NAME;

                    _grdSelectResults.Paginators.Add(paginatorGradualSelectResults);

                    // The gradual-bind paginator is made the active one, so it is used first; the
                    // numbered one stays in Paginators as the alternative.
                    _grdSelectResults.ActivePaginator = paginatorGradualSelectResults;

                    // The link is built before it is assigned, so ChangePagingStyleButton never
                    // receives null here.
                    InitializeSelectResultsLinkChangePagingStyleElement();
                    _grdSelectResults.ChangePagingStyleButton = _grdSelectResultsLnkLinkChangePagingStyle;
                } 

                // Header ids must equal the HeaderId values set on the row columns below; that
                // match is what ties each cell to its header. Ordering is switched off for both
                // columns.
                var colSSRName = new MVCViewGridHeaderColumn("CommonLibrary.Administration.SelectUserAdminMode.tdSSRNameCol1P2Gen@")
                {
                    Id = "grdSelectResults_thSSRNameCol",
                    Text = new StringValueWrapper("Name"),
                    DisplayOrderBy = false,
                };
                _grdSelectResults.HeaderColumns.Add(colSSRName);

                // Select column: no caption and a fixed 10% width, repeated on each row cell
                // below.
                var colSSRSelect = new MVCViewGridHeaderColumn(null)
                {
                    Id = "grdSelectResults_thSSRSelectCol",
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%"),
                };
                _grdSelectResults.HeaderColumns.Add(colSSRSelect);

                // Row factory given a row index and one user pair. The index is appended to the
                // span and link ids so they differ per row; row 2 gives
                // tdSSRNameCol1P2Gen_spnSSRName_2 and lnkSelectItem1P3Gen_2.
                MVCViewGridRowCreator<StringValuePairModelValueNode> rowC = (rowIdxSelectResults, item) =>
                {
                    // The row takes the grid's IsVisible wrapper, so rows follow the grid's
                    // visibility.
                    MVCViewGridRow row = new MVCViewGridRow(_grdSelectResults, rowIdxSelectResults, null)
                    {
                        Controller = this,
                        IsVisible = _grdSelectResults.IsVisible,
                    };

                    // Column ids are the same on every row; only the elements placed inside them
                    // carry the row index.
                    MVCViewGridColumn tdSSRNameCol = new MVCViewGridColumn(row, null)
                    {
                        Id = "grdSelectResultstd_thSSRNameCol",
                        HeaderId = "grdSelectResults_thSSRNameCol",
                    };
                    row.Columns.Add(tdSSRNameCol);

                    // The column is passed as the parent so the span's ParentElement points at
                    // this row's cell.
                    MVCViewSpan tdSSRNameCol1P2GenSSRName = InitializeSSRNameCol1P2GenSSRNameElement(tdSSRNameCol, item, rowIdxSelectResults);
                    tdSSRNameCol.Elements.Add(tdSSRNameCol1P2GenSSRName);

                    MVCViewGridColumn tdSSRSelectCol = new MVCViewGridColumn(row, null)
                    {
                        Id = "grdSelectResultstd_thSSRSelectCol",
                        HeaderId = "grdSelectResults_thSSRSelectCol",
                        Width = new System.Web.UI.WebControls.Unit("10%"),
                    };
                    row.Columns.Add(tdSSRSelectCol);

                    // The link gets this row's item, whose Key becomes the Select argument.
                    MVCViewLink lnkSelectItem1P3Gen = InitializeSelectItem1P3GenElement(tdSSRSelectCol, item, rowIdxSelectResults);
                    tdSSRSelectCol.Elements.Add(lnkSelectItem1P3Gen);

                    return row;
                };

                // Links the row factory to Model.Users, whose entries are
                // StringValuePairModelValueNode items paired with StringValuePairModel values.
                _grdSelectResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<StringValuePairModelValueNode, StringValuePairModel>(Model.Users, rowC);
                // When the users node exists and is enabled, it gets a node identifier named
                // "grdSelectResults", the same name as the grid's id.
                if (!object.ReferenceEquals(Model.Users, null) && Model.Users.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.Users);
                    nodeIdentifier.Name = "grdSelectResults";
                    Model.Users.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Name cell content for one row. It is built fresh on each call with no cached field,
        /// since each row needs its own span.
        /// </summary>
        public virtual MVCViewSpan InitializeSSRNameCol1P2GenSSRNameElement(MVCViewElement sSRNameColColumn, StringValuePairModelValueNode item, int rowIdxSelectResults)
        {
            MVCViewSpan result = new MVCViewSpan(null)
            {
                Controller = this,
                Id = String.Format("tdSSRNameCol1P2Gen_spnSSRName_{0}", rowIdxSelectResults),
                ParentElement = sSRNameColColumn,
            };

            // Text is the pair's Value only when both the node and that Value have a value;
            // otherwise Text is left null.
            result.Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null;

            // Same sentence-values step as on the label, applied to the per-row text.
            if (result.Text is StringFormatValueWrapper) 
            {
                var sentenceValuesList = new List<object>();
                var sentencesFormatValuesList = result.Text as StringFormatValueWrapper;
                foreach (var item2 in sentencesFormatValuesList.Values)
                {
                    sentenceValuesList.Add(new
                    {
                        s = String.Empty,
                        v = item2.HasValue ? item2.Value : String.Empty,
                    });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            }

            return result;
        }

        /// <summary>
        /// Select link for one row, again built fresh on each call; only its id and argument change
        /// between rows.
        /// </summary>
        public virtual MVCViewLink InitializeSelectItem1P3GenElement(MVCViewElement sSRSelectColColumn, StringValuePairModelValueNode item, int rowIdxSelectResults)
        {
            var elementNameWrapper = new StringValueWrapper("Select");

            MVCViewLink result = new MVCViewLink("CommonLibrary.Administration.SelectUserAdminMode.lnkSelectItem1P3Gen@")
            {
                Controller = this,
                Id = String.Format("lnkSelectItem1P3Gen_{0}", rowIdxSelectResults),
                ParentElement = sSRSelectColColumn,
                HelpText = elementNameWrapper,
                Title = elementNameWrapper,
                Text = elementNameWrapper,
                OpenInNewWindow = new DelegateValueWrapper<Boolean>(delegate() 
                {
                    return false;
                }),
            };

            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValuesList = new List<object>();
                var sentencesFormatValuesList = result.Text as StringFormatValueWrapper;
                foreach (var item2 in sentencesFormatValuesList.Values)
                {
                    sentenceValuesList.Add(new
                    {
                        s = String.Empty,
                        v = item2.HasValue ? item2.Value : String.Empty,
                    });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            }

            // AJAX GET to Select; elementCode carries the pair's Key, and Select stores it in
            // _selectElementCode.
            result.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = CONTROLLER_NAME,
                ActionName = "Select",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new[] {
                            new MVCViewArgument() 
                            {
                                Name = "elementCode",
                                Value = item.Value.Key,
                            },
                        }),
            });

            // Same key as the permission check in the Select action.
            GetServiceActionConfiguration(new[] { "SelectUserAdminModeSupport.Select" }, result);
            return result;
        }

        /// <summary>
        /// Link the grid uses as its paging-style switch; it is built only from the grid
        /// initializer and only when users data is present.
        /// </summary>
        public virtual void InitializeSelectResultsLinkChangePagingStyleElement()
        {
            if (_grdSelectResultsLnkLinkChangePagingStyle == null)
            {
                var elementNameWrapper = new StringValueWrapper("Change paging style");

                _grdSelectResultsLnkLinkChangePagingStyle = new MVCViewLink("CommonLibrary.Administration.SelectUserAdminMode.grdSelectResults_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "grdSelectResults_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<Boolean?>(delegate() 
                    {
                        return true;
                    }),
                    ParentElement = _grdSelectResults,
                    HelpText = elementNameWrapper,
                    Title = elementNameWrapper,
                    Text = elementNameWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(delegate() 
                    {
                        return false;
                    }),
                };

                if (_grdSelectResultsLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesList = new List<object>();
                    var sentencesFormatValuesList = _grdSelectResultsLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (var item in sentencesFormatValuesList.Values)
                    {
                        sentenceValuesList.Add(new
                        {
                            s = String.Empty,
                            v = item.HasValue ? item.Value : String.Empty,
                        });
                    }
                    _grdSelectResultsLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }

                // Unlike the other triggers this one uses POST, so the ChangePagingStyle action
                // must accept POST requests.
                _grdSelectResultsLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                });

                GetServiceActionConfiguration(new[] { "SelectUserAdminModeSupport.ChangePagingStyle" }, _grdSelectResultsLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Base elements are set up first, then this screen's tree, and OnAfterInitializeElements
        /// runs last, when every element built here already exists.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
			
            InitializeMainFormElement();

			OnAfterInitializeElements();
		}

        /// <summary>
        /// Sets the listed element fields back to null, so the next InitializeElements call builds
        /// new instances of them instead of reusing the old ones.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormFdsSearchSectionFieldSet = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = null;
            _lblSearchInputTextLabel = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = null;
            _txtSearchInputText = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1 = null;
            _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow1TdCell1 = null;
            _divMainButtons = null;
            _btnCancel = null;
            _btnSearch = null;
        }

        /// <summary>
        /// Fills only values the model does not already have. For example, CurrentPagingStyle
        /// becomes 0 only when it has no value; an existing value such as 1 is kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.IsProcedureDocumentsConfidentialityManagement.HasValue)
            {
                Model.IsProcedureDocumentsConfidentialityManagement.Value = false; 
            }
            if (!Model.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = 0; 
            }
            if (!Model.ParametersFilled.HasValue)
            {
                Model.ParametersFilled.Value = false; 
            }

            if (!Model.IsContractDocumentsConfidentiality.HasValue)
            {
                Model.IsContractDocumentsConfidentiality.Value = false; 
            }
        }

        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Nothing is copied from posted form data here; the search text reaches the controller as
        /// Search's inputText argument.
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
        /// Entry action. With no model the modal is closed. Otherwise the permission check runs and
        /// then the before-action step; only when both pass does IndexInternal build the view, the
        /// after-action step run and, if the action succeeded, the view credit get recorded.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
			if (Model == null)
            {
                return CloseModal();
            }
            else
            {
                // Fallback result. When the permission or before-action check fails, only non-AJAX
                // requests get a rebuilt view showing the message, so AJAX callers receive this
                // EmptyResult.
                var result = (ActionResult)new EmptyResult();
                #region Permissions
                if (HasCreditsToPerformAction("SelectUserAdminModeSupport.Index"))
                { 
                    #endregion
                    if (ExecuteBeforeActionMetaAction("Index"))
                    {
                        result = IndexInternal();

                        ExecuteAfterActionMetaAction("Index");
                        #region Permissions
                        if (IsActionSuccesful())
	                    {
		                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectUserAdminModeSupport.Index", CONTROLLER_NAME, "CommonLibrary");
	                    }
                        #endregion
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Index");

                        if (!Request.IsAjaxRequest())
                        {
                            // Elements are initialized here because this path skips IndexInternal,
                            // and the view needs the element tree to render.
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                    #region Permissions
                }
                else
                {
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                #endregion
                return result;
            }
        }

        /// <summary>
        /// Elements are built before view actions, then the view is rendered with the current
        /// model.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Select(string elementCode)
        {
			// Stored before the storage step and the model check, so the hook and any derived code
			// can read it as SelectElementCode.
			_selectElementCode = elementCode;
			// With model storage enabled, the bound-argument hook runs first and the current
			// context URL is updated after it.
			if (ModelStorageEnabled)
            {
                ProcessSelectBoundArguments();
                UpdateCurrentContextUrl();
            }
			// The model check comes after the storage step, so a missing model still closes the
			// modal after the hook has run.
			if (Model == null)
            {
                return CloseModal();
            }
            else
            {
                var result = (ActionResult)new EmptyResult();
                #region Permissions
                if (HasCreditsToPerformAction("SelectUserAdminModeSupport.Select"))
                { 
                    #endregion
                    if (ExecuteBeforeActionMetaAction("Select"))
                    {
                        result = SelectInternal();

                        ExecuteAfterActionMetaAction("Select");
                        #region Permissions
                        if (IsActionSuccesful())
	                    {
		                    // The credit key is ScreenCode plus the action path, giving
		                    // "CommonLibrary.Administration.SelectUserAdminMode.SelectUserAdminModeSupport.Select".
		                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectUserAdminModeSupport.Select", CONTROLLER_NAME, "CommonLibrary");
	                    }
                        #endregion
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Select");

                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                    #region Permissions
                }
                else
                {
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                #endregion
                return result;
            }
        }

        /// <summary>
        /// The base version only redisplays the screen; it does not read _selectElementCode.
        /// </summary>
        protected virtual ActionResult SelectInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Runs only when model storage is enabled, before the model null check; empty in this
        /// class.
        /// </summary>
        protected virtual void ProcessSelectBoundArguments()
        {
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Search(string inputText)
        {
			// The search text is stored first, for the same reason as elementCode in Select.
			_searchInputText = inputText;
			if (ModelStorageEnabled)
            {
                ProcessSearchBoundArguments();
                UpdateCurrentContextUrl();
            }
			if (Model == null)
            {
                return CloseModal();
            }
            else
            {
                var result = (ActionResult)new EmptyResult();
                #region Permissions
                if (HasCreditsToPerformAction("SelectUserAdminModeSupport.Search"))
                { 
                    #endregion
                    if (ExecuteBeforeActionMetaAction("Search"))
                    {
                        result = SearchInternal();

                        ExecuteAfterActionMetaAction("Search");
                        #region Permissions
                        if (IsActionSuccesful())
	                    {
		                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectUserAdminModeSupport.Search", CONTROLLER_NAME, "CommonLibrary");
	                    }
                        #endregion
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Search");

                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                    #region Permissions
                }
                else
                {
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                #endregion
                return result;
            }
        }

        /// <summary>
        /// The base version does not filter Model.Users; it rebuilds the elements and renders
        /// whatever the model holds.
        /// </summary>
        protected virtual ActionResult SearchInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Storage hook for Search; same timing as ProcessSelectBoundArguments.
        /// </summary>
        protected virtual void ProcessSearchBoundArguments()
        {
        }

        /// <summary>
        /// Takes no arguments and has no storage step, unlike Select and Search, but uses the same
        /// permission and meta-action sequence.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
			if (Model == null)
            {
                return CloseModal();
            }
            else
            {
                var result = (ActionResult)new EmptyResult();
                #region Permissions
                if (HasCreditsToPerformAction("SelectUserAdminModeSupport.Cancel"))
                { 
                    #endregion
                    if (ExecuteBeforeActionMetaAction("Cancel"))
                    {
                        result = CancelInternal();

                        ExecuteAfterActionMetaAction("Cancel");
                        #region Permissions
                        if (IsActionSuccesful())
	                    {
		                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectUserAdminModeSupport.Cancel", CONTROLLER_NAME, "CommonLibrary");
	                    }
                        #endregion
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Cancel");

                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                    #region Permissions
                }
                else
                {
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                #endregion
                return result;
            }
        }

        /// <summary>
        /// Returns CloseModal instead of a view, so a successful Cancel dismisses the screen.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return CloseModal();
        }

        /// <summary>
        /// Grid post-back from both paginators. Only when model storage is off and no model is
        /// loaded is the model initialized here.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SelectResultsGoToPage(int startIdx, int endIdx, int pageNumber, InAdminModeSelectorInitActionEnum? currentInitAction)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                // Set before InitializeModel, so that call sees the flag.
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }
            // Only the page range and page number are passed on; currentInitAction is not used in
            // this method.
            return SelectResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Implemented by the concrete controller: shows the requested page of the SelectResults grid.
        /// </summary>
        protected abstract ActionResult SelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber);

        /// <summary>
        /// Ordering entry point; the base version returns an empty result, and both header columns
        /// have DisplayOrderBy switched off.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectResultsOrderBy(string columnId, string sort)
        {
            return SelectResultsOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult SelectResultsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Marks this controller as a support controller for the base class.
        /// </summary>
        public override bool IsSupportController
        {
            get { return true; }
        }
    }
}
