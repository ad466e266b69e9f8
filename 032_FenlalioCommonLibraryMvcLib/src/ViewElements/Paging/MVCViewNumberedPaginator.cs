/*
 * Renders a row of numbered page buttons for a paginator: the current page shows as plain text and
 * every other page as a button. When PostBackTrigger is set, each button calls that trigger's
 * area, controller and action over Ajax with startIdx, endIdx and pageNumber fixed at render time;
 * without it no click action is added to the buttons. If the source reports more items, a trailing
 * button requests the page just after the last numbered one. The displayed range is the current
 * page's slice, capped at DataSourceCount.
 */
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging
{
    public class MVCViewNumberedPaginator : MVCViewPaginator
    {
        private string _moreItemsText;

        public MVCViewNumberedPaginator(int dataSourceCount, bool dataSourceHasMoreItems, MVCViewElement parent)
            : base(dataSourceCount, dataSourceHasMoreItems, parent, null)
        {
            this.CssClass = "FenlalioNumberedPaginator";
        }

        /// <summary>
        /// Start is inclusive and End exclusive; e.g. PageSize 10, CurrentPage 2 and 25 rows give
        /// 20 to 25.
        /// </summary>
        public override int StartDisplayIndex
        {
            get
            {
                return PageSize * CurrentPage;
            }
        }
        public override int EndDisplayIndex
        {
            get
            {
                return Math.Min(this.StartDisplayIndex + this.PageSize, DataSourceCount);
            }
        }

        /// <summary>
        /// Null or empty text falls back to the global sentence, with "..." as its default.
        /// </summary>
        public string MoreItemsText
        {
            get
            {
                if (String.IsNullOrEmpty(_moreItemsText))
                {
                    return Controller.GetGlobalSentenceValue("Global.MvcResources.NumberedPaginatorMoreItems", "...");
                }
                return _moreItemsText;
            }
            set
            {
                _moreItemsText = value;
            }
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);

            // The queued class attribute lands on the row begun next.
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioNumberedPaginator");
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);

            // i is declared outside the loop because after the loop it equals NumberOfPages, which
            // the more-items button reuses as its target page.
            int i = 0;
            int startIdx = 0;
            int endIdx = 0;
            for (i = 0; i < NumberOfPages; i++)
            {
                // The current page is written as a span, not a button, so it cannot be clicked.
                if (i == CurrentPage)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioPaginatorSelectedPage");
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    writer.RenderBeginTag(HtmlTextWriterTag.Span);
                    writer.Write((i + 1).ToString());
                    writer.RenderEndTag();
                    writer.RenderEndTag();
                }
                else
                {
                    // Unlike EndDisplayIndex, endIdx here is inclusive and not capped at
                    // DataSourceCount; e.g. page index 3 with PageSize 10 sends 30 and 39.
                    startIdx = i * PageSize;
                    endIdx = startIdx + PageSize - 1;
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioPaginatorPage");
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    // Ids end with the page index, so each button is unique within this paginator.
                    MVCViewButton button = new MVCViewButton
                    {
                        Id = String.Format("{0}_goToPage_{1}", Id, i),
                        Text = new StringValueWrapper((i + 1).ToString()),
                        CssClass = "FenlalioNumberedPaginatorButton",
                        Controller = this.Controller
                    };

                    // Without a PostBackTrigger the button is rendered with no click action added
                    // here.
                    if (PostBackTrigger != null)
                    {
                        // Only the target names are copied from PostBackTrigger, and the call
                        // always uses Ajax.
                        button.OnClick.Add(new MVCViewElementCallActionTrigger
                        {
                            AreaName = PostBackTrigger.AreaName,
                            ControllerName = PostBackTrigger.ControllerName,
                            ActionName = PostBackTrigger.ActionName,
                            UseAjax = true,
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
                            {
                                new MVCViewArgument
                                {
                                    Name = "startIdx",
                                    Value = new MVCViewLiteralArgumentValue { Value = startIdx }
                                },
                                new MVCViewArgument
                                {
                                    Name = "endIdx",
                                    Value = new MVCViewLiteralArgumentValue { Value = endIdx }
                                },
                                new MVCViewArgument
                                {
                                    Name = "pageNumber",
                                    Value = new MVCViewLiteralArgumentValue { Value = i }
                                }
                            })
                        });
                    }

                    button.Render(writer);
                    writer.RenderEndTag();
                }

            }
            if (DataSourceHasMoreItems == true)
            {
                // Here i equals NumberOfPages; e.g. 3 pages of 10 give startIdx 30, endIdx 39 and
                // pageNumber 3.
                startIdx = i * PageSize;
                endIdx = startIdx + PageSize - 1;

                // This cell gets no class attribute, unlike the numbered ones.
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                MVCViewButton button = new MVCViewButton
                {
                    Id = String.Format("{0}_goToPage_{1}", Id, "MoreItems"),
                    Text = new StringValueWrapper(MoreItemsText),
                    CssClass = "FenlalioNumberedPaginatorButton",
                    Controller = this.Controller
                };

                if (PostBackTrigger != null)
                {
                    button.OnClick.Add(new MVCViewElementCallActionTrigger
                    {
                        ControllerName = PostBackTrigger.ControllerName,
                        ActionName = PostBackTrigger.ActionName,
                        AreaName = PostBackTrigger.AreaName,
                        UseAjax = true,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
                        {
                            new MVCViewArgument
                            {
                                Name = "startIdx",
                                Value = new MVCViewLiteralArgumentValue { Value = startIdx }
                            },
                            new MVCViewArgument
                            {
                                Name = "endIdx",
                                Value = new MVCViewLiteralArgumentValue { Value = endIdx }
                            },
                            new MVCViewArgument
                            {
                                Name = "pageNumber",
                                Value = new MVCViewLiteralArgumentValue { Value = i }
                            }
                        })
                    });
                }

                button.Render(writer);
                writer.RenderEndTag();
            }

            // Closes the row opened before the loop.
            writer.RenderEndTag();
        }
    }
}
