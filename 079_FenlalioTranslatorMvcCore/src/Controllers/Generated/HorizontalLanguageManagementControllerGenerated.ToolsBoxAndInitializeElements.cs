/*
 * Builds a horizontal-language management page on first request and prepares the model it reads.
 * The Initialize…Element methods each create one element (a perspective box link, two cells of the
 * bottom boxes row, and the tools link box) only while its backing field is null. A parent cell
 * builds its child by calling the child's initializer and then adds it to its collection.
 * InitializeElements runs the page-wide sequence, the placeholder methods give per-perspective
 * grid title text, CleanElements nulls the cached fields so the next pass rebuilds them, and the
 * last two methods fill model defaults and fresh model containers.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Linq.Expressions;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class HorizontalLanguageManagementControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementModel>
    {
        #region AllHorizontalLanguagesPerspectiveBoxLinkElement
        /// <summary>
        /// Initializes the AllHorizontalLanguagesPerspectiveBoxLinkElement element.
        /// </summary>
        public virtual void InitializeAllHorizontalLanguagesPerspectiveBoxLinkElement()
        {
            #region Initialize element block
            // The null check makes this idempotent: a second call keeps the existing link with its
            // triggers and attributes. A new link is built only after CleanElements sets this
            // field back to null.
            if (_lnkAllHorizontalLanguagesPerspectiveBoxLink == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // "All" and point to the same object.
                var sentenceValuesLnkAllHorizontalLanguagesPerspectiveBoxLink=new StringValueWrapper("All");
                // The first constructor argument is the sentence key, and Id is the client id that
                // is also used as the ViewData key below. OpenInNewWindow is a delegate that
                // returns false each time it is evaluated, so the link opens in the same window.
                _lnkAllHorizontalLanguagesPerspectiveBoxLink = new MVCViewLink("Translator.Core.HorizontalLanguageManagement.lnkAllHorizontalLanguagesPerspectiveBoxLink") {Controller = this, Id = "lnkAllHorizontalLanguagesPerspectiveBoxLink",HelpText= sentenceValuesLnkAllHorizontalLanguagesPerspectiveBoxLink,Title= sentenceValuesLnkAllHorizontalLanguagesPerspectiveBoxLink,Text= sentenceValuesLnkAllHorizontalLanguagesPerspectiveBoxLink,OpenInNewWindow=new DelegateValueWrapper<bool>(() => false),};
                
                #region Attributes block
                // This block runs only when Text holds a StringFormatValueWrapper. Each of its
                // format values becomes an anonymous {Code, Value} pair with an empty Code, and a
                // value without content becomes an empty string. For example, values "a" and an
                // empty one give [{Code:"",Value:"a"},{Code:"",Value:""}].
                if (_lnkAllHorizontalLanguagesPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentencesLnkAllHorizontalLanguagesPerspectiveBoxLinkLnkAllHorizontalLanguagesPerspectiveBoxLinkText = new List<object>();
                    var stringFormatValueWrapperLnkAllHorizontalLanguagesPerspectiveBoxLinkText = _lnkAllHorizontalLanguagesPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValueWrapperLnkAllHorizontalLanguagesPerspectiveBoxLinkText.Values)
                        sentencesLnkAllHorizontalLanguagesPerspectiveBoxLinkLnkAllHorizontalLanguagesPerspectiveBoxLinkText.Add(new { Code = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    // The pair list is serialized into the data-sentencevalues HTML attribute so
                    // that the client side can read the format values.
                    _lnkAllHorizontalLanguagesPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesLnkAllHorizontalLanguagesPerspectiveBoxLinkLnkAllHorizontalLanguagesPerspectiveBoxLinkText);
                }
                #endregion
                #region Events block
                
                #region OnClick block
                // A click sends an AJAX GET to the Folder action of HorizontalLanguageManagement
                // in AREA_NAME and blocks the form while it runs. CurrentPerspective and
                // InitAction are turned into strings now, when the trigger is built, so the
                // arguments keep the values the model had at initialization. folderName is fixed
                // to "AllHorizontalLanguages".
                _lnkAllHorizontalLanguagesPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "HorizontalLanguageManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument { Name = "perspective", Value=new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument { Name = "initAction", Value=new StringValueWrapper(Model.InitAction.ToString()) }, new MVCViewArgument { Name = "folderName", Value=new StringValueWrapper("AllHorizontalLanguages") } })
                });
                #endregion
                // The link is published in ViewData under its Id, which is how the view gets the
                // instance built here.
                ViewData["lnkAllHorizontalLanguagesPerspectiveBoxLink"] = _lnkAllHorizontalLanguagesPerspectiveBoxLink;
                // The key follows the Controller.Action.folder pattern and matches the controller,
                // action and folderName of the click trigger. The link is passed along with the
                // key, so the configuration is applied to this element.
                GetServiceActionConfiguration(new[] { "HorizontalLanguageManagement.Folder.AllHorizontalLanguages" }, _lnkAllHorizontalLanguagesPerspectiveBoxLink);
                #endregion
            }
            #endregion
        }
        #endregion
        #region MainTable_RowBottom_Cell1_Form_BoxesTrRowElement

        #region MainTable_RowBottom_Cell1_Form_BoxesTrRow_BoxesTableElement

        #region MainTable_RowBottom_Cell1_Form_BoxesTrRow_BoxesTable_SeparatorCell2Element
        /// <summary>
        /// Initializes the MainTable_RowBottom_Cell1_Form_BoxesTrRow_BoxesTable_SeparatorCell2 element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            #region Initialize element block
            // The cell takes 2% of the row width. Its ParentElement is read from the boxes row
            // field at this moment, so that row must already be built; otherwise the parent stays
            // null.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell() {Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",Width=new Unit("2%"),ParentElement=_tblMainTableTrRowBottomTdCell1TblFormTrBoxes,};
            }
            #endregion
        }
        #endregion
        #region MainTable_RowBottom_Cell1_Form_BoxesTrRow_BoxesTable_BoxToolsCellElement
        /// <summary>
        /// Initializes the MainTable_RowBottom_Cell1_Form_BoxesTrRow_BoxesTable_BoxToolsCell element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            #region Initialize element block
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                // The tools cell takes 32% of the row width. The field is assigned before the
                // child is built, so the child's ParentElement below refers to this cell.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell() {Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",Width=new Unit("32%"),ParentElement=_tblMainTableTrRowBottomTdCell1TblFormTrBoxes,};
                #region ChildElements block
                // A new collection is created each time the cell is built, so a rebuild after
                // CleanElements does not carry over old children.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer must run before the Add: it fills the box field, or it
                // keeps an existing box if that field was already set.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
                #endregion
            }
            #endregion
        }
        #endregion
        #region MainTable_RowBottom_Cell1_Form_BoxesTrRow_BoxesTable_BoxToolsCell_BoxToolsElement
        /// <summary>
        /// Initializes the MainTable_RowBottom_Cell1_Form_BoxesTrRow_BoxesTable_BoxToolsCell_BoxTools element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            #region Initialize element block
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                // An empty-text wrapper is shared by HelpText and Title at construction.
                var sentenceValuesTblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools=new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Translator.Core.HorizontalLanguageManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools") {Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",ParentElement=_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,HelpText= sentenceValuesTblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools,Title= sentenceValuesTblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools,};
                // Only Title is replaced afterwards, so the box shows "Tools" as its title while
                // HelpText stays empty.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
            #endregion
        }
        #endregion
        #endregion

        #endregion
        /// <summary>
        /// Initializes the elements.
        /// </summary>
        public override void InitializeElements()
        {
            // Base initialization runs first, then the main form element tree.
            base.InitializeElements();
            InitializeMainFormElement();
            if (Model.DisplayAdvancedParams.Value.HasValue)
            {
                // This reads the search widget field, so InitializeMainFormElement (or the base)
                // must already have created it. The stored flag is applied only when the nullable
                // holds true or false; an unset value leaves the widget's own setting in place.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state, extra folders and then the after-initialize hook run in this order, so
            // the hook sees the fully built elements.
            SetGridState();
            this.AddExtraFolders();
            OnAfterInitializeElements();
        }
        /// <summary>
        /// Initializes the perspective placeholder value.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) 
        {
            #region Perspectives block
            // Only the key "GridTitle" gives a value, and only for the two perspectives below. Any
            // other key or perspective falls through and returns null. For example,
            // LastModifiedHorizontalLanguages with "GridTitle" returns "LAST MODIFIED SCOPES" and
            // sets the matching sentence code on the element.
            switch (Model.CurrentPerspective)
            {
                case HorizontalLanguageManagementPerspectiveEnum.LastModifiedHorizontalLanguages:
                    if (key == "GridTitle")
                    {
                        
                         var value2 = new StringValueWrapper("LAST MODIFIED SCOPES");
                        // value2 was just created, so only a null element skips the sentence code;
                        // the text is returned either way.
                        if (value2 != null&&element!=null)
                            element.SetSentenceCode("Translator.Core.HorizontalLanguageManagement.LastModifiedHorizontalLanguages_GridTitle");
                        return value2;
                    }
                    break;
                case HorizontalLanguageManagementPerspectiveEnum.AllHorizontalLanguages:
                    if (key == "GridTitle")
                    {
                        
                         // AllHorizontalLanguages uses "ALL SCOPES" with its own sentence code,
                         // following the same rule on a null element.
                         var value3 = new StringValueWrapper("ALL SCOPES");
                        if (value3 != null&&element!=null)
                            element.SetSentenceCode("Translator.Core.HorizontalLanguageManagement.AllHorizontalLanguages_GridTitle");
                        return value3;
                    }
                    break;
            }
            #endregion
            // Null tells the caller that no placeholder applies for this key and perspective.
            return null;
        }

        /// <summary>
        /// Initializes the perspective placeholder help text.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) 
        {
            #region Perspectives block
            // For "GridTitle" in both perspectives the help text is an empty wrapper, not null, so
            // a caller can tell "no text" apart from "no placeholder" (null for other keys).
            switch (Model.CurrentPerspective)
            {
                case HorizontalLanguageManagementPerspectiveEnum.LastModifiedHorizontalLanguages:
                    if (key == "GridTitle")
                    {
                        
                        var value2 = new StringValueWrapper("");
                        return value2;
                    }
                    break;
                case HorizontalLanguageManagementPerspectiveEnum.AllHorizontalLanguages:
                    if (key == "GridTitle")
                    {
                        
                        var value3 = new StringValueWrapper("");
                        return value3;
                    }
                    break;
            }
            #endregion
            return null;
        }

        /// <summary>
        /// Initializes the perspective placeholder tool tip.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) 
        {
            #region Perspectives block
            // The tooltip lookup follows the same rule: an empty wrapper for "GridTitle" in either
            // perspective, and null otherwise.
            switch (Model.CurrentPerspective)
            {
                case HorizontalLanguageManagementPerspectiveEnum.LastModifiedHorizontalLanguages:
                    if (key == "GridTitle")
                    {
                        
                        var value2 = new StringValueWrapper("");
                        return value2;
                    }
                    break;
                case HorizontalLanguageManagementPerspectiveEnum.AllHorizontalLanguages:
                    if (key == "GridTitle")
                    {
                        
                        var value3 = new StringValueWrapper("");
                        return value3;
                    }
                    break;
            }
            #endregion
            return null;
        }

        /// <summary>
        /// Clean elements to avoid problems between binding with methods
        /// </summary>
        protected virtual void CleanElements() 
        {
            // Each Initialize…Element method builds only when its field is null, so nulling these
            // fields makes the next initialization pass build the element tree again instead of
            // reusing elements from an earlier pass.
            _frmMainForm = null;
            _tblMainTable = null;
            
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;

            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            
            // The search widget and its inputs, buttons and links are cleared together, so a
            // rebuilt widget does not end up next to stale child fields.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtName = null;
            _txtCode = null;
            _selState = null;
            _btnGoButton = null;
            _btnSearchButton = null;
            _lnkCollapseFields = null;
            _lnkAdvancedSearch = null;

            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;

            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;

            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;

            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;

            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;

            // The bottom boxes row, its option, folder and tools cells, and the box links inside
            // them are reset here, including both perspective box links.
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblForm = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            _lnkCreateBoxLink = null;
            _lnkActivateBoxLink = null;
            _lnkDeactivateBoxLink = null;
            _lnkDeleteBoxLink = null;

            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            _lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink = null;
            _lnkAllHorizontalLanguagesPerspectiveBoxLink = null;

            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
        /// <summary>
        /// Sets the model default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default applies only when the value is unset, so values that are already
            // present are kept.
            if (!Model.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = false;
            }
            if (!Model.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            if (!Model.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = false;
            }
            if (!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }
            if (!Model.StartIndex.HasValue)
            {
                // The first page spans StartIndex 1 to EndIndex equal to the DefaultGridPageSize
                // app setting. For example, with "20" the rows are 1 to 20. int.Parse throws if
                // the setting is missing or not numeric.
                Model.StartIndex.Value = 1;
            }
            if (!Model.EndIndex.HasValue)
            {
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!Model.PageNumber.HasValue)
            {
                // PageNumber starts at 0, while StartIndex starts at 1.
                Model.PageNumber.Value = 0;
            }
            // This reads SearchCriteria.Value, which InitializeModelAttributes assigns, and it
            // throws if that value is still null here.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                // The default sort order is looked up with the current perspective's name as the
                // folder key.
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }
        /// <summary>
        /// Initializes the model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
          
             // Each call replaces the search criteria with a new, empty parameters model,
             // discarding any previous one.
             Model.SearchCriteria.Value = new HorizontalLanguageIndexedSearchQueryParametersModel();
             Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
             // The child nodes are initialized right after each tree root is created, so the
             // result rows and columns start as empty collections.
             Model.CustomQueryResult.Value.InitializeChildNodes();
             Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
             Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
    }
}
