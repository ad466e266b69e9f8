/*
 * Lazily builds, once per controller instance, the view elements for a grid of custom query
 * results, the link that switches its paging style, and a separator row in the form table. Each
 * Initialize method returns at once if its backing field is already set; otherwise it creates the
 * element, attaches it to a parent element field, and stores it in the field. The grid initializer
 * copies column and row data out of the model. When results exist, it adds a numbered and a
 * gradual paginator and then calls the link initializer. The link posts the current search state
 * to ChangePagingStyle through Ajax.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;
using Fenlalio.Translator.Mvc.Core.Models;

using Fenlalio.CommonLibrary.Helpers;
using System.Linq;
using System.Collections.Generic;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class LanguageManagementControllerGenerated : TranslatorManagementControllerBase< LanguageManagementModel >
    {

              /// <summary>
              /// Creates the custom query result grid and stores it in _grdCustomQueryResultGrid;
              /// any later call leaves the existing grid untouched.
              /// </summary>
              public virtual void InitializeCustomQueryResultGridElement()
        {
            if ((_grdCustomQueryResultGrid == null))
            {
            // One empty-string wrapper is shared as both HelpText and Title, so the grid gets no
            // tooltip text.
            StringValueWrapper tooltipValueWrapper = new StringValueWrapper("");
            LanguageManagementControllerGenerated controller = this;
            MVCViewDynamicGrid grid = new MVCViewDynamicGrid("Translator.Core.LanguageManagement.grdCustomQueryResultGrid");
            grid.Controller = this;
            grid.Id = "grdCustomQueryResultGrid";
            // The delegate is evaluated each time the grid asks for its node, so it always returns
            // the model's current CustomQueryResult rather than a copy.
            grid.ValueNode = delegate ()
            {
                return base.Model.CustomQueryResult;
            };
            // The grid is visible only while the model's CustomSearchMode flag is true; the flag
            // is read each time visibility is queried.
            grid.IsVisible = new DelegateValueWrapper<bool?>(delegate ()
            {
                return base.Model.CustomSearchMode.Value.Value;
            });
            // The parent cell field is read here, at initialization time; if that cell has not
            // been initialized yet, the grid's parent is null.
            grid.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
            grid.HelpText = tooltipValueWrapper;
            grid.Title = tooltipValueWrapper;
            // When the column list is null, the grid gets an empty list; otherwise each value node
            // is unwrapped to its QueryResultColumnModel. The result is a snapshot taken now, so
            // later model changes are not reflected.
            grid.ColumnDefinitions = new CustomList<QueryResultColumnModel>((base.Model.CustomQueryColumns.Value == null ? Enumerable.Empty<QueryResultColumnModel>() : base.Model.CustomQueryColumns.Value.Select(delegate (QueryResultColumnModelValueNode vn)
            {
                return vn.Value;
            })));
            // Rows follow the same rule as columns: a null result gives an empty list, and
            // otherwise each row node is unwrapped to its QueryResultRowModel.
            grid.RowData = new CustomList<QueryResultRowModel>((base.Model.CustomQueryResult.Value == null ? Enumerable.Empty<QueryResultRowModel>() : base.Model.CustomQueryResult.Value.Select(delegate (QueryResultRowModelValueNode vn)
            {
                return vn.Value;
            })));
            // The grid is stored before the paginators and the link are built, because both read
            // _grdCustomQueryResultGrid as their owner or parent.
            controller.@_grdCustomQueryResultGrid = grid;
            if ((base.Model.CustomQueryResult.Value != null))
            {
                // Paginators are added only when the result has a value. They are sized from
                // ChildNodesCount and HasMoreChildNodes, and both post back to
                // CustomQueryResultGridGoToPage.
                MVCViewNumberedPaginatorGrid numberedPaginatorDynamicGrid = new MVCViewNumberedPaginatorGrid(base.Model.CustomQueryResult.Value.ChildNodesCount, base.Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                numberedPaginatorDynamicGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();;
                numberedPaginatorDynamicGrid.PostBackTrigger.AreaName = AREA_NAME;;
                numberedPaginatorDynamicGrid.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";;
                numberedPaginatorDynamicGrid.PostBackTrigger.ControllerName = "LanguageManagement";;
                // The view arguments are gathered once, at this moment, and attached to the
                // numbered paginator's postback.
                numberedPaginatorDynamicGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                _grdCustomQueryResultGrid.Paginators.Add(numberedPaginatorDynamicGrid);
                MVCViewGradualBindPaginatorGrid gradualPaginatorDynamicGrid = new MVCViewGradualBindPaginatorGrid(base.Model.CustomQueryResult.Value.ChildNodesCount, base.Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                gradualPaginatorDynamicGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();;
                gradualPaginatorDynamicGrid.PostBackTrigger.AreaName = AREA_NAME;;
                gradualPaginatorDynamicGrid.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";;
                gradualPaginatorDynamicGrid.PostBackTrigger.ControllerName = "LanguageManagement";;
                gradualPaginatorDynamicGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                _grdCustomQueryResultGrid.Paginators.Add(gradualPaginatorDynamicGrid);
                // Both paginators stay in Paginators, but the gradual one is the active one; the
                // numbered one stays available for the paging-style switch.
                _grdCustomQueryResultGrid.ActivePaginator = gradualPaginatorDynamicGrid;
// The link initializer runs only after the grid field is set, since the link uses that grid as its
// parent element.
InitializeCustomQueryResultGridLinkChangePagingStyleElement();                _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
            }if (!object.ReferenceEquals(base.Model.CustomQueryResult, null) && base.Model.CustomQueryResult.IsEnabled){
                // When CustomQueryResult exists and is enabled, its node gets an identifier named
                // after the grid id, which ties the model node to this grid.
                MVCViewElementNodeIdentifier viewElementIdentifier = new MVCViewElementNodeIdentifier(base.Model.CustomQueryResult);
                viewElementIdentifier.@Name = "grdCustomQueryResultGrid";
                base.Model.CustomQueryResult.@NodeId = viewElementIdentifier;
            }}
         }

        /// <summary>
        /// Creates the paging-style link once and wires its click to the ChangePagingStyle action.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            if ((_grdCustomQueryResultGridLnkLinkChangePagingStyle == null))
            {
            // The same "Change paging style" wrapper supplies the link's HelpText, Title and
            // visible Text.
            StringValueWrapper tooltipValueWrapper = new StringValueWrapper("Change paging style");
            LanguageManagementControllerGenerated controller = this;
            MVCViewLink link = new MVCViewLink("Translator.Core.LanguageManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle");
            link.Controller = this;
            link.Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle";
            // The link is always visible and always opens in the same window, since both delegates
            // return constants.
            link.IsVisible = new DelegateValueWrapper<bool?>(delegate ()
            {
                return true;
            });
            link.ParentElement = _grdCustomQueryResultGrid;
            link.HelpText = tooltipValueWrapper;
            link.Title = tooltipValueWrapper;
            link.Text = tooltipValueWrapper;
            link.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate ()
            {
                return false;
            });;
            controller.@_grdCustomQueryResultGridLnkLinkChangePagingStyle = link;
            // This runs only when Text is a StringFormatValueWrapper. Each format value becomes an
            // entry with an empty Id and its value, or an empty string when it has no value, and
            // the list is serialized into the data-sentencevalues attribute.
            if ((_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper))
            {
                List<object> arguments = new List<object>();
                StringFormatValueWrapper sentenceAttributeValue = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> subArguments in sentenceAttributeValue.Values)
                {
                    arguments.Add(new { Id = string.Empty, Value = ((IValueWrapper)subArguments).HasValue ? @subArguments.Value : string.Empty });
                }
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arguments);
            }
            // The click trigger posts with Ajax and blocks the form while the request runs.
            MVCViewElementCallActionTrigger actionCallTigger14 = new MVCViewElementCallActionTrigger();
            actionCallTigger14.AreaName = AREA_NAME;;
            actionCallTigger14.ControllerName = "LanguageManagement";;
            actionCallTigger14.ActionName = "ChangePagingStyle";;
            actionCallTigger14.UseAjax = true;;
            actionCallTigger14.BlockForm = true;;
            actionCallTigger14.Method = HttpVerbs.Post;;
            actionCallTigger14.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
            new MVCViewArgument
            {
                // Scalar arguments are converted to strings now, at initialization. Form-element
                // arguments instead use delegates, so they read their elements only when they are
                // evaluated.
                Name = "perspective",
                Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
            },
            new MVCViewArgument
            {
                Name = "initAction",
                Value = new StringValueWrapper(base.Model.InitAction.ToString())
            },
            new MVCViewArgument
            {
                Name = "allWords2Search",
                Value = new MVCViewFormElementArgumentValue
                {
                    Element= delegate ()
                    {
                        // Because the delegate returns the field only when it is invoked,
                        // _txtAllWords2SearchAdvanced can be initialized after this link.
                        return (MVCViewElement)_txtAllWords2SearchAdvanced;
                    }
                }
            },
            new MVCViewArgument
            {
                Name = "pageNumber",
                Value = new StringValueWrapper(base.Model.PageNumber.ToString())
            },
            new MVCViewArgument
            {
                Name = "startIndex",
                Value = new StringValueWrapper(base.Model.StartIndex.ToString())
            },
            new MVCViewArgument
            {
                Name = "endIndex",
                Value = new StringValueWrapper(base.Model.EndIndex.ToString())
            },
            new MVCViewArgument
            {
                Name = "currentPagingStyle",
                Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())
            },
            new MVCViewArgument
            {
                Name = "displayAdvancedParams",
                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(\':visible\')"){AvoidCommas= true},AvoidEncode= true
            },
            new MVCViewArgument
            {
                Name = "orderParam",
                Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())
            },
            new MVCViewArgument
            {
                Name = "searchExecuted",
                Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())
            },
            new MVCViewArgument
            {
                Name = "name",
                Value = new MVCViewFormElementArgumentValue
                {
                    Element= delegate ()
                    {
                        // The name, code and state arguments are filled from the current form
                        // elements in the same deferred way.
                        return (MVCViewElement)_txtName;
                    }
                }
            },
            new MVCViewArgument
            {
                Name = "code",
                Value = new MVCViewFormElementArgumentValue
                {
                    Element= delegate ()
                    {
                        return (MVCViewElement)_txtCode;
                    }
                }
            },
            new MVCViewArgument
            {
                Name = "state",
                Value = new MVCViewFormElementArgumentValue
                {
                    Element= delegate ()
                    {
                        return (MVCViewElement)_selState;
                    }
                }
            }});;
            // The trigger is appended to any OnClick triggers already on the link.
            _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(actionCallTigger14);
// Passes the ChangePagingStyle action key and the link to the base-class configuration call.
base.GetServiceActionConfiguration(new string[]{
"LanguageManagement.ChangePagingStyle"}, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Creates the second separator row of the form table once and fills it with its single
        /// cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null))
            {
            LanguageManagementControllerGenerated controller = this;
            // The null is cast to string so the call binds to the constructor overload that takes
            // a string.
            MVCViewTableRow row = new MVCViewTableRow((string)null);
            row.Controller = this;
            row.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";
            row.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;;
            controller.@_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = row;
            // The cell collection must exist before the cell initializer below runs, because its
            // result is added to this collection.
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
// The cell initializer sets its field first, and that field is then added to this row's cells.
InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
    }
}
