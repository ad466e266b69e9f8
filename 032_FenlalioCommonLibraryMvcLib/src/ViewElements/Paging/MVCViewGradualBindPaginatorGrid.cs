/*
 * Renders a grid paginator that widens the shown rows with a more-items link instead of jumping
 * between pages, with an optional all-items link and a reset link back to the first page. The
 * display range depends on the parent: for a grid whose controller has model storage enabled only
 * the current page's slice is shown, otherwise every row from 0 to the end of the current page is
 * shown. WriteChildren renders the base output, then one table row holding the links, whose labels
 * fall back to global sentences when not set.
 */
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging
{
    public class MVCViewGradualBindPaginatorGrid : MvcViewPaginatorGrid
    {
        private string _moreItemsText;
        private string _resetItemsText;
        private string _allItemsText;

        public MVCViewGradualBindPaginatorGrid(int dataSourceCount, bool dataSourceHasMoreItems, MVCViewElement parent)
           : base(dataSourceCount, dataSourceHasMoreItems, parent, null)
        {
            this.CssClass = "FenlalioGradualBindPaginator";
        }

        /// <summary>
        /// Null or empty custom text falls back to the global sentence, so assigning an empty
        /// string restores the default; ResetItemsText and AllItemsText follow the same rule.
        /// </summary>
        public string MoreItemsText
        {
            get
            {
                if (String.IsNullOrEmpty(_moreItemsText))
                {
                    return Controller.GetGlobalSentenceValue("Global.MvcResources.GradualBindPaginatorMoreItems", "More Items");
                }

                return _moreItemsText;
            }

            set
            {
                _moreItemsText = value;
            }
        }

        public string ResetItemsText
        {
            get
            {
                if (String.IsNullOrEmpty(_resetItemsText))
                {
                    return Controller.GetGlobalSentenceValue("Global.MvcResources.GradualBindPaginatorReset", "Reset");
                }

                return _resetItemsText;
            }

            set
            {
                _resetItemsText = value;
            }
        }

        public string AllItemsText
        {
            get
            {
                if (String.IsNullOrEmpty(_allItemsText))
                {
                    return Controller.GetGlobalSentenceValue("Global.MvcResources.GradualBindPaginatorAllItems", "All Items");
                }
                return _allItemsText;
            }

            set
            {
                _allItemsText = value;
            }
        }

        public override int StartDisplayIndex
        {
            get
            {
                // With model storage on a grid parent the range starts at the current page, e.g.
                // PageSize 10 and CurrentPage 2 give 20; otherwise it starts at 0, so all earlier
                // pages stay shown.
                if (Parent is IMVCViewGrid && Parent.Controller.ModelStorageEnabled)
                {
                    return this.PageSize * CurrentPage;
                }
                return 0;
            }
        }

        /// <summary>
        /// Both branches give min(PageSize * (CurrentPage + 1), DataSourceCount); e.g. PageSize 10,
        /// CurrentPage 2 and 25 rows give 25.
        /// </summary>
        public override int EndDisplayIndex
        {
            get
            {
                if (Parent is IMVCViewGrid && Parent.Controller.ModelStorageEnabled)
                {
                    return Math.Min(this.StartDisplayIndex + this.PageSize, DataSourceCount);
                }
                return Math.Min(PageSize * (CurrentPage + 1), DataSourceCount);
            }
        }

        /// <summary>
        /// True when the base flag is set or rows remain past the current page; e.g. 25 rows,
        /// PageSize 10 and CurrentPage 1 give 25 &gt; 20, so true.
        /// </summary>
        protected override bool DataSourceHasMoreItems
        {
            get
            {
                if (Parent is IMVCViewGrid && Parent.Controller.ModelStorageEnabled)
                {
                    return base.DataSourceHasMoreItems || DataSourceCount > StartDisplayIndex + PageSize;
                }
                return base.DataSourceHasMoreItems || DataSourceCount > PageSize * (CurrentPage + 1);
            }
            // Only the base flag is stored; the getter can still return true from the row count.
            set
            {
                base.DataSourceHasMoreItems = value;
            }
        }

        public MVCViewLink AllItemsLink { get; set; }

        /// <summary>
        /// The class attribute is queued before the td so it lands on that cell; the trigger for
        /// pageNumber is attached before the link renders.
        /// </summary>
        private MVCViewLink RenderLink(HtmlTextWriter writer, int pageNumber, string css, string name, string label)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, css);
            writer.RenderBeginTag(HtmlTextWriterTag.Td);

            MVCViewLink link = new MVCViewLink()
            {
                Id = String.Format("{0}_goToPage_{1}", Id, name),
                Text = new StringValueWrapper(label),
                CssClass = "FenlalioGradualBindPaginatorButton",
                Controller = this.Controller
            };

            AddTrigger(pageNumber, link);
            link.Render(writer);

            writer.RenderEndTag();

            return link;
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);

            writer.RenderBeginTag(HtmlTextWriterTag.Tr);

            // More items asks for the next page; the all-items link is only offered alongside it.
            if (DataSourceHasMoreItems == true) { RenderLink(writer, CurrentPage + 1, "FenlalioPaginatorMorePages", "MoreItems", MoreItemsText); }
            if (DataSourceHasMoreItems == true && AllItemsLink != null)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioPaginatorAllItems");
                writer.RenderBeginTag(HtmlTextWriterTag.Td);

                // The link's CssClass is overwritten on each render to match the other buttons.
                AllItemsLink.CssClass = "FenlalioGradualBindPaginatorButton";
                AllItemsLink.Render(writer);
                writer.RenderEndTag();
            }

            // Reset returns to page 0 and appears only after leaving the first page.
            if (CurrentPage > 0) { RenderLink(writer, 0, "FenlalioPaginatorResetPages", "Reset", ResetItemsText); }


            writer.RenderEndTag();
        }

    }
}
