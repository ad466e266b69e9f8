/*
 * Abstract base for grid pagers. It keeps the row count, page size, current page and parent,
 * renders its table only when ShouldRender allows, and gives subclasses helpers that render a page
 * button or link in a table cell. Each helper wires the control through AddTrigger to an AJAX POST
 * to PostBackTrigger's controller, action and area. The post carries startIdx, endIdx and
 * pageNumber derived through PageInfo, and the trigger's other arguments. For a selectable grid it
 * also carries the current selection. Subclasses supply the display indexes and decide which cells
 * to write.
 */
#region Using staements

using System;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

#endregion

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging
{
    /// <summary>
    /// Entry point from UI components, to grid controls, through which we will navigation trough the records
    /// </summary>
    public abstract class MvcViewPaginatorGrid : MVCViewElement, IMVCViewPaginator
    {
        #region Properties

        private int? _pageSize;

        public int PageSize
        {
            get
            {
                // Defaults to CommonSettings.DefaultGridPageSize on first read and caches it; an
                // explicit assignment replaces the default.
                if (!_pageSize.HasValue)
                    _pageSize = CommonSettings.DefaultGridPageSize;
                return _pageSize.Value;
            }
            set
            {
                _pageSize = value;
            }
        }

        private int? _currentPage;

        public int CurrentPage
        {
            get
            {
                if (!_currentPage.HasValue)
                    _currentPage = 0;
                return _currentPage.Value;
            }
            set
            {
                _currentPage = value;
            }
        }

        public virtual int StartDisplayIndex
        {
            get
            {
                // The base getter throws; subclasses that need display indexes must override it.
                throw new NotImplementedException();
            }
        }

        public virtual int EndDisplayIndex
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public int NumberOfPages
        {
            get
            {
                // Counts pages by integer division plus one for a remainder, then never reports
                // fewer pages than the current one. For example, 45 rows at PageSize 10 give 5,
                // but CurrentPage 7 raises the result to 8.
                double numPages = (DataSourceCount / PageSize);
                int NumberOfPages = (int)Math.Floor(numPages) + (DataSourceCount % PageSize > 0 ? 1 : 0);
                NumberOfPages = Math.Max(CurrentPage + 1, NumberOfPages);
                return NumberOfPages;
            }
        }

        #endregion

        #region Abstract MvcViewPaginatorGrid

        public int DataSourceCount { get; protected set; }

        protected virtual bool DataSourceHasMoreItems { get; set; }

        public string ParentId { get; set; }

        public MVCViewElement Parent { get; set; }

        public MVCViewElementPostBackTrigger PostBackTrigger { get; set; }

        protected override string TagName
        {
            get
            {
                return "table";
            }
        }

        protected string HiddenFieldId
        {
            get
            {
                return String.Format("{0}_currPage", Id);
            }
        }

        public IMVCViewPaginatedElement ParentElement { get; set; }

        #endregion Mvc View Grid

        #region Constructors

        public MvcViewPaginatorGrid(int dataSourceCount, bool dataSourceHasMoreItems, MVCViewElement parent, string sentenceCode = null)
            : base(sentenceCode)
        {
            DataSourceCount = dataSourceCount;
            DataSourceHasMoreItems = dataSourceHasMoreItems;
            // Id and ParentId come from the parent, which must not be null; a parent with Id
            // "orders" gives this pager Id "orders_Paginator".
            Id = String.Format("{0}_Paginator", parent.Id);
            ParentId = parent.Id;
            Parent = parent;
        }

        public bool ShouldRender()
        {
            // True past the first page even when the rows fit one page; otherwise true only when
            // rows exceed a page or the source reports more. Example: 8 rows at PageSize 10 on
            // page 0 with no more items hides the pager.
            return CurrentPage > 0 || DataSourceCount > PageSize || DataSourceHasMoreItems;
        }

        #endregion Constructors

        #region MVCViewElement overrides

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            if (ShouldRender())
                base.RenderInternal(writer);
        }

        protected void CreateAndRenderMVCViewButton(HtmlTextWriter writer, string name, string label, string cssClass, int pageNumber, string tdClass)
        {
            // Control ids follow Id + "_goToPage_" + name, so each name must be distinct within
            // one pager to keep ids unique.
            MVCViewButton button = new MVCViewButton()
            {
                Id = String.Format("{0}_goToPage_{1}", Id, name),
                Text = new StringValueWrapper(label),
                CssClass = cssClass,
                Controller = this.Controller
            };

            AddTrigger(pageNumber, button);

            writer.AddAttribute(HtmlTextWriterAttribute.Class, tdClass);
            writer.RenderBeginTag(HtmlTextWriterTag.Td);

            button.Render(writer);

            writer.RenderEndTag();
        }

        /// <summary>
        /// Same steps as CreateAndRenderMVCViewButton, but the cell holds an MVCViewLink instead of
        /// a button.
        /// </summary>
        protected void CreateAndRenderMVCViewLink(HtmlTextWriter writer, string name, string label, string cssClass, int pageNumber, string tdClass)
        {
            MVCViewLink button = new MVCViewLink()
            {
                Id = String.Format("{0}_goToPage_{1}", Id, name),
                Text = new StringValueWrapper(label),
                CssClass = cssClass,
                Controller = this.Controller
            };

            AddTrigger(pageNumber, button);

            writer.AddAttribute(HtmlTextWriterAttribute.Class, tdClass);
            writer.RenderBeginTag(HtmlTextWriterTag.Td);

            button.Render(writer);

            writer.RenderEndTag();
        }

        protected void AddTrigger(int pageNumber, MVCViewElement buttonOrLink)
        {
            // Without a PostBackTrigger, no click trigger is attached and the control renders
            // without one.
            if (PostBackTrigger != null)
            {
                // PageInfo receives a page number one higher than pageNumber, and each value read
                // back is lowered by one before it is sent.
                PageInfo pageInfo = new PageInfo(pageNumber + 1, PageSize);

                MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger()
                {
                    ControllerName = PostBackTrigger.ControllerName,
                    ActionName = PostBackTrigger.ActionName,
                    AreaName = PostBackTrigger.AreaName,
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection
                            (
                                new MVCViewArgument[]
                                {
                                    new MVCViewArgument()
                                    {
                                        Name = "startIdx", 
                                        Value = new MVCViewLiteralArgumentValue()
                                        {
                                            Value = pageInfo.StartIndex - 1
                                        }
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "endIdx",
                                        Value = new MVCViewLiteralArgumentValue()
                                        {
                                            Value = pageInfo.EndIndex - 1
                                        }
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "pageNumber",
                                        Value = new MVCViewLiteralArgumentValue()
                                        {
                                            Value = pageInfo.PageNumber - 1
                                        }
                                    }
                                }
                            )
                };

                if (PostBackTrigger.Arguments != null)
                {
                    foreach (MVCViewArgument arg in PostBackTrigger.Arguments)
                    {
                        // The three paging names are skipped so the values computed above are not
                        // sent a second time alongside the trigger's own copies.
                        if (arg.Name != "startIdx" && arg.Name != "endIdx" && arg.Name != "pageNumber")
                        {
                            trigger.Arguments.Add(arg);
                        }
                    }
                }

                // The argument name is ParentId plus "Selection" with underscores removed, so
                // ParentId "order_grid" gives "ordergridSelection". Its value carries the grid's
                // ClientId and IsMultiSelection flag.
                if ((Parent is IMVCViewGrid) && ((IMVCViewGrid)Parent).IsSelectable)
                {
                    // add selection as param, if grid is selectable
                    // we will add the parameter without underscores, so it can be model-bound without a problem
                    trigger.Arguments.Add(new MVCViewArgument()
                    {
                        Name = String.Format("{0}Selection", ParentId).Replace("_", ""),
                        Value = new MVCViewSelectionArgumentValue()
                        {
                            GridId = Parent.ClientId,
                            MultiSelection = ((IMVCViewGrid)Parent).IsMultiSelection
                        }
                    });
                }

                // The trigger joins the control's OnClick list, so the POST is tied to clicking
                // that button or link.
                buttonOrLink.OnClick.Add(trigger);
            }
        }

        #endregion
    }
}
