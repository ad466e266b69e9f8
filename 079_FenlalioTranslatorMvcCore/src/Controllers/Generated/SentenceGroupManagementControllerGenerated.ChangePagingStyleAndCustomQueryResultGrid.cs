/*
 * Lazily builds two elements of the sentence group management screen: a link that posts the
 * current search and paging state to the ChangePagingStyle action, and a dynamic grid that shows
 * custom query results. Each initializer builds its element only while the backing field is null,
 * so repeated calls keep the first instance. Both read the model while they build, so the model's
 * search, paging and custom query state has to be in place before they run. The grid gets two
 * paginators and its own change-paging-style link only when a custom query result is present.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Linq;
    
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

    using Fenlalio.Translator.Mvc.Core.Models;


    /// <summary>
    /// Controller to manage sentence groups.
    /// </summary>
    public abstract partial class SentenceGroupManagementControllerGenerated : TranslatorManagementControllerBase<SentenceGroupManagementModel>
    {
                #region ExecutionContext Configuration


        #endregion

        #region Elements references

        
        /// <summary>
        /// Builds the result list's change-paging-style link once. Later calls see the non-null
        /// field and return, so the model values copied into the trigger arguments are the ones
        /// present on the first call.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {


            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                


// A single wrapper instance serves as the link's help text, title and visible text.
var title88c36c97 = new StringValueWrapper("Change paging style");
this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Translator.Core.SentenceGroupManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
{
	Controller = this,
	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
	IsVisible = new DelegateValueWrapper<bool?>(() =>
	{
		// Visibility is a delegate, but it returns true on every evaluation, and the link never
		// opens a new window.
		return true;
	}),
	ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
	HelpText = title88c36c97,
	Title = title88c36c97,
	Text = title88c36c97,
	OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
	{
		return false;
	})
};

                // This runs only when Text is a format wrapper. Each format value becomes an
                // anonymous object with an empty Name, and a wrapper with no value gives an empty
                // string. The list is serialized into the data-sentencevalues attribute.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // Values are collected in the same order as text.Values.
                    List<object> values = new List<object>();
                    var text = this
                        ._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;

                    foreach (var wrapper in text.Values)
                    {
                        values.Add(new
                        {
                            Name = string.Empty,
                            Value = wrapper.HasValue ? wrapper.Value : string.Empty
                        });
                    }

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

// The click trigger posts by Ajax and blocks the form. Most arguments are model values turned into
// strings now, for example PageNumber 3 becomes "3". displayAdvancedParams is sent unencoded as a
// jQuery visibility check on trAdvancedSearchParams, and the three form-element arguments are
// resolved through lambdas.
this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(
	new MVCViewElementCallActionTrigger
	{
		AreaName = AREA_NAME,
		ControllerName = "SentenceGroupManagement",
		ActionName = "ChangePagingStyle",
		UseAjax = true,
		BlockForm = true,
		Method = System.Web.Mvc.HttpVerbs.Post,
		Arguments = new MVCViewArgumentCollection(
			new MVCViewArgument
			{
				Name = "perspective",
				Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
			},
			new MVCViewArgument
			{
				Name = "initAction",
				Value = new StringValueWrapper(this.Model.InitAction.ToString())
			},
			new MVCViewArgument
			{
				Name = "allWords2Search",
				Value = new MVCViewFormElementArgumentValue
				{
					Element = () =>
					{
						// The lambda reads the field when the argument is evaluated, not when this
						// link is built, so the text box may be assigned after this method runs.
						return this._txtAllWords2SearchAdvanced;
					}
				}
			},
			new MVCViewArgument
			{
				Name = "pageNumber",
				Value = new StringValueWrapper(this.Model.PageNumber.ToString())
			},
			new MVCViewArgument
			{
				Name = "startIndex",
				Value = new StringValueWrapper(this.Model.StartIndex.ToString())
			},
			new MVCViewArgument
			{
				Name = "endIndex",
				Value = new StringValueWrapper(this.Model.EndIndex.ToString())
			},
			new MVCViewArgument
			{
				Name = "currentPagingStyle",
				Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
			},
			new MVCViewArgument
			{
				Name = "displayAdvancedParams",
				Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
				{
					AvoidCommas = true
				},
				AvoidEncode = true
			},
			new MVCViewArgument
			{
				Name = "orderParam",
				Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
			},
			new MVCViewArgument
			{
				Name = "searchExecuted",
				Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
			},
			new MVCViewArgument
			{
				Name = "code",
				Value = new MVCViewFormElementArgumentValue
				{
					Element = () =>
					{
						// This is resolved later in the same way, reading the code field at
						// evaluation time.
						return this._txtCode;
					}
				}
			},
			new MVCViewArgument
			{
				Name = "groupType",
				Value = new MVCViewFormElementArgumentValue
				{
					Element = () =>
					{
						// The group type select is likewise read only when the argument is
						// evaluated.
						return this._selGroupType;
					}
				}
			}
		)
	}
);

                // The finished link, with its click trigger already attached, is passed with the
                // single key SentenceGroupManagement.ChangePagingStyle.
                this.GetServiceActionConfiguration(
					new List<string>
					{
						"SentenceGroupManagement.ChangePagingStyle"
					}, 
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }


        /// <summary>
        /// Builds the custom query result grid once. Column definitions and rows come from the
        /// model at that moment, and its value node and visibility are delegates that read the
        /// model on each evaluation.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {

            if (this._grdCustomQueryResultGrid == null)
            {
                


// The grid's title and help text are an empty string.
var titlefd74119c = new StringValueWrapper("");
// When the model's column or result node has no value, the grid gets an empty sequence instead of
// calling Select on null.
this._grdCustomQueryResultGrid = new MVCViewDynamicGrid("Translator.Core.SentenceGroupManagement.grdCustomQueryResultGrid")
{
	Controller = this,
	Id = "grdCustomQueryResultGrid",
	ValueNode = () =>
	{
		return this.Model.CustomQueryResult;
	},
	IsVisible = new DelegateValueWrapper<bool?>(() =>
	{
		// Visibility follows the model's custom search mode flag each time it is checked.
		return this.Model.CustomSearchMode.Value.Value;
	}),
	ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
	HelpText = titlefd74119c,
	Title = titlefd74119c,
	ColumnDefinitions = new CustomList<QueryResultColumnModel>(
		this.Model.CustomQueryColumns.Value == null ? Enumerable.Empty<QueryResultColumnModel>() : this.Model.CustomQueryColumns.Value.Select(vn =>
		{
			return vn.Value;
		})
	),
	RowData = new CustomList<QueryResultRowModel>(
		this.Model.CustomQueryResult.Value == null ? Enumerable.Empty<QueryResultRowModel>() : this.Model.CustomQueryResult.Value.Select(vn =>
		{
			return vn.Value;
		})
	)
};

                // Without a result value, the grid gets no paginators and no change-paging-style
                // button.
                if (this.Model.CustomQueryResult.Value != null)
                {
                    // The first paginator is a numbered one. It is sized from the result's child
                    // node count and its has-more flag, and it posts back to
                    // CustomQueryResultGridGoToPage with every current view argument.
                    var paginator =
                        new MVCViewNumberedPaginatorGrid(
                            this.Model.CustomQueryResult.Value.ChildNodesCount,
                            this.Model.CustomQueryResult.Value.HasMoreChildNodes,
                            this._grdCustomQueryResultGrid
                        )
                        {
                            PostBackTrigger = new MVCViewElementPostBackTrigger
                            {
                                AreaName = AREA_NAME,
                                ActionName = "CustomQueryResultGridGoToPage",
                                ControllerName =
                                    "SentenceGroupManagement",
                                Arguments = this.GetAllMvcViewArguments()
                            }
                        };

                    this._grdCustomQueryResultGrid.Paginators.Add(paginator);

                    // Despite its variable name, this is the gradual-bind paginator. It uses the
                    // same count, has-more flag and post-back action as the numbered one.
                    var numberedPaginator =
                        new MVCViewGradualBindPaginatorGrid(
                            this.Model.CustomQueryResult.Value.ChildNodesCount,
                            this.Model.CustomQueryResult.Value.HasMoreChildNodes,
                            this._grdCustomQueryResultGrid
                        )
                        {
                            PostBackTrigger = new MVCViewElementPostBackTrigger()
                            {
                                AreaName = AREA_NAME,
                                ActionName = "CustomQueryResultGridGoToPage",
                                ControllerName =
                                    "SentenceGroupManagement",
                                Arguments = this.GetAllMvcViewArguments()
                            }
                        };

                    this._grdCustomQueryResultGrid.Paginators.Add(numberedPaginator);

                    // The gradual-bind paginator becomes the active one, and the numbered
                    // paginator stays in the list as the other style.
                    this._grdCustomQueryResultGrid.ActivePaginator = numberedPaginator;

                    // This initializes the grid's own change-paging-style link, a different field
                    // from the result list link above. It must run before that field is assigned
                    // as the button on the next line.
                    this.InitializeCustomQueryResultGridLinkChangePagingStyleElement();

                    this._grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }

                // The node identifier is set only for a non-null, enabled result node, and its
                // name matches the grid Id.
                if (!object.ReferenceEquals(this.Model.CustomQueryResult, null)
                    && this.Model.CustomQueryResult.IsEnabled)
                {
                    this.Model.CustomQueryResult.NodeId = new MVCViewElementNodeIdentifier(this.Model.CustomQueryResult)
                    {
                        Name = "grdCustomQueryResultGrid"
                    };
                }
            }
        }

        #endregion
    }
}
