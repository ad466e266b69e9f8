/*
 * Serves as the pager container for a paginated element: it holds paginator implementations in
 * Paginators and renders only the active one. The active paginator is set explicitly, chosen by
 * SetCurrentPagingStyle, or defaults to the first in the list. The container draws nothing unless
 * DataSourceCount exceeds PageSize. Otherwise it gives its Controller to the active paginator and
 * wraps it in one row, with an optional cell for a style-switch link. PageSize is read lazily from
 * configuration unless assigned.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.UI;
using System;
using System.Web.Mvc;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging
{
    /// <summary>
    /// MVCViewPaginator represents a container for other IMVCViewPaginator controls
    /// </summary>
    public class MVCViewPaginator : MVCViewElement, IMVCViewPaginator
    {
        #region Enums

        public enum PaginatorStyleType
        {
            GRADUAL_BIND,
            NUMBERED
        }

        #endregion

        #region Properties

        /// <summary>
        /// Holds all IMVCViewPaginator instances
        /// </summary>
        List<IMVCViewPaginator> _paginators = new List<IMVCViewPaginator>();
        public List<IMVCViewPaginator> Paginators
        {
            get
            {
                return _paginators;
            }
        }

        private IMVCViewPaginator _activePaginator;
        /// <summary>
        /// Sets or Gets the IMVCViewPaginator instance, which is currently active.
        /// If null is provided, the first paginator will be active
        /// </summary>
        public IMVCViewPaginator ActivePaginator
        {
            get
            {
                // Returns null only when nothing was assigned and Paginators is empty; assigning
                // null restores the first-in-list default.
                return _activePaginator == null ? Paginators.FirstOrDefault() : _activePaginator;
            }
            set
            {
                _activePaginator = value;
            }
        }

        private string _paginatedElementId;
        /// <summary>
        /// Sets or Gets the identified of a <code>MVCViewGrid</code> or any other <code>IMVCViewPaginatedElement</code> which this instance will paginate
        /// </summary>
        public string PaginatedElementId
        {
            get { return _paginatedElementId; }
            set { _paginatedElementId = value; }
        }

        protected override string TagName
        {
            get
            {
                return "table";
            }
        }

        #endregion

        #region Default Paging

        public int DataSourceCount
        {
            get;
            protected set;
        }

        protected bool DataSourceHasMoreItems { get; set; }

        public IMVCViewPaginatedElement ParentElement { get; set; }

        private int? _pageSize;
        public int PageSize
        {
            get
            {
                // Read from the DefaultGridPageSize app setting on first access and cached.
                // int.Parse throws when that setting is missing or not an integer, so the setting
                // must exist unless PageSize is assigned first.
                if (!_pageSize.HasValue)
                    _pageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                return _pageSize.Value;
            }
            set
            {
                _pageSize = (int?)value;
            }
        }

        public MVCViewElementPostBackTrigger PostBackTrigger { get; set; }

        private int? _currentPage;
        public int CurrentPage
        {
            get
            {
                // Defaults to page 0, the first page, until assigned.
                if (!_currentPage.HasValue)
                    _currentPage = 0;
                return _currentPage.Value;
            }
            set
            {
                _currentPage = (int?)value;
            }
        }

        public virtual int StartDisplayIndex
        {
            get
            {
                // The base getter throws, so display indexes can be read only from subclasses that
                // override it, such as the gradual paginator.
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
                // Integer division, plus one for any remainder: 45 rows at PageSize 10 give 4 + 1
                // = 5 pages, and 40 rows give exactly 4. A PageSize of 0 throws a divide-by-zero
                // exception.
                double numPages = (DataSourceCount / PageSize);
                int NumberOfPages = (int)Math.Floor(numPages) + (DataSourceCount % PageSize > 0 ? 1 : 0);
                return NumberOfPages;
            }
        }

        protected string HiddenFieldId
        {
            get
            {
                // Example: Id "orders_Paginator" gives "orders_Paginator_currPage".
                return String.Format("{0}_currPage", Id);
            }
        }

        #endregion

        #region Change Paging Style

        public MVCViewLink ChangePaginatorStyleButton { get; set; }

        #endregion

        public MVCViewPaginator(int dataSourceCount, bool dataSourceHasMoreItems, MVCViewElement parent, string sentenceCode = null)
            : base(sentenceCode)
        {
            DataSourceCount = dataSourceCount;
            DataSourceHasMoreItems = dataSourceHasMoreItems;
            // Id is derived from the parent, so parent must not be null. ParentElement is null
            // when the parent does not implement IMVCViewPaginatedElement.
            Id = String.Format("{0}_Paginator", parent.Id);
            PaginatedElementId = parent.Id;
            ParentElement = parent as IMVCViewPaginatedElement;
        }

        public bool ShouldRender()
        {
            // Strictly greater: 10 rows at PageSize 10 render nothing, and 11 rows render the
            // pager.
            return DataSourceCount > PageSize;
        }

        /// <summary>
        /// Sets active paginator by style (<code>PaginatorStyleType</code>)
        /// </summary>
        /// <param name="style"></param>
        public void SetCurrentPagingStyle(MVCViewPaginator.PaginatorStyleType style)
        {
            // List.Find returns null when no paginator of the requested type is present;
            // ActivePaginator then falls back to the first in the list.
            if (style == MVCViewPaginator.PaginatorStyleType.GRADUAL_BIND) ActivePaginator = Paginators.Find(p => p is MVCViewGradualBindPaginator);
            else if (style == MVCViewPaginator.PaginatorStyleType.NUMBERED) ActivePaginator = Paginators.Find(p => p is MVCViewNumberedPaginator);
        }

        #region MVCViewElement Overrides

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            if (ShouldRender())
                base.RenderInternal(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);

            // Even when the container renders, the active paginator can suppress its own row
            // through its ShouldRender.
            if (ActivePaginator != null && ActivePaginator.ShouldRender())
            {
                // The row id appends "_paginator" to this Id, so parent "orders" yields
                // "orders_Paginator_paginator".
                writer.AddAttribute(HtmlTextWriterAttribute.Id, String.Format("{0}_paginator", Id));
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioPaginatorContainer");
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.RenderBeginTag(HtmlTextWriterTag.Td);

                // Controller is copied before Render so the child's sentence lookups have a
                // controller, such as the gradual paginator's default link texts.
                ActivePaginator.Controller = this.Controller;
                ActivePaginator.Render(writer);

                writer.RenderEndTag();

                if (ChangePaginatorStyleButton != null)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioSwitchPaginator");
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    ChangePaginatorStyleButton.Render(writer);
                    writer.RenderEndTag();
                }

                writer.RenderEndTag();
            }
        }

        #endregion

    }
}
