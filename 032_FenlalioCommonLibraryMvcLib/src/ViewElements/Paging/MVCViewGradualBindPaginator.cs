/*
 * Renders a show-more pager: each request reloads rows from index 0 up to one page past those
 * shown, so displayed rows accumulate instead of being replaced. It writes one table row with up
 * to three cells. These are a More Items link while rows remain, an optional All Items link while
 * the source reports more items, and a Reset link once past the first page. More and Reset post
 * startIdx, endIdx and pageNumber over AJAX to PostBackTrigger's controller, action and area.
 * PostBackTrigger must be set before rendering, and Controller too for the default link texts.
 */
using System;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging
{
    /// <summary>
    /// Represents a "show more" paginator implementation, in which data is appended as user browses. 
    /// </summary>
    public class MVCViewGradualBindPaginator : MVCViewPaginator
    {
        #region Init

        public MVCViewGradualBindPaginator(int dataSourceCount, bool dataSourceHasMoreItems, MVCViewElement parent) :
            base(dataSourceCount, dataSourceHasMoreItems, parent)
        {
            // Only the CSS class is set here; the base constructor has already derived Id as the
            // parent's Id plus "_Paginator".
            this.CssClass = "FenlalioGradualBindPaginator";
        }

        #endregion

        #region Properties

        private string _moreItemsText;

        public string MoreItemsText
        {
            get
            {
                // A null or empty custom text falls back to the global sentence, looked up through
                // Controller on every read, so assigning an empty string restores the default.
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

        private string _resetItemsText;

        public string ResetItemsText
        {
            get
            {
                // Same fallback rule as MoreItemsText, with the reset sentence key and default.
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

        private string _allItemsText;

        public string AllItemsText
        {
            get
            {
                // Same fallback rule as MoreItemsText, with the all-items sentence key and
                // default.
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
                // Always 0, because gradual binding keeps every row from the start of the data on
                // screen.
                return 0;
            }
        }

        public override int EndDisplayIndex
        {
            get
            {
                // Equals PageSize times (CurrentPage + 1), capped by the row count. With PageSize
                // 10, CurrentPage 2 and 45 rows, min(30, 45) = 30; at CurrentPage 4, min(50, 45) =
                // 45.
                return Math.Min(PageSize * CurrentPage + PageSize, DataSourceCount);
            }
        }

        public MVCViewLink AllItemsLink { get; set; }

        #endregion

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            // All cells share this one row, which is closed at the end even when no link cell is
            // written.
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);

            int startIdx = 0;
            int endIdx = 0;

            // Render more button only if there is more data to display
            if (DataSourceHasMoreItems || this.EndDisplayIndex < DataSourceCount)
            {
                // The link also appears when every counted row is shown but DataSourceHasMoreItems
                // says the source holds more. Example: PageSize 10, CurrentPage 2 and 45 rows give
                // EndDisplayIndex 30. The request then asks for rows 0 through 39 as page 3,
                // reloading the shown rows plus the next page.
                startIdx = 0;
                endIdx = this.EndDisplayIndex + PageSize - 1;
                int pageNumber = CurrentPage + 1;

                writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioPaginatorMorePages");
                writer.RenderBeginTag(HtmlTextWriterTag.Td);

                /****** More Items Button ******/
                MVCViewLink moreButton = new MVCViewLink()
                {
                    Id = String.Format("{0}_goToPage_{1}", Id, "MoreItems"),
                    Text = new StringValueWrapper(MoreItemsText),
                    CssClass = "FenlalioGradualBindPaginatorButton",
                    Controller = this.Controller
                };

                // Register paginator action
                moreButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    ControllerName = PostBackTrigger.ControllerName,
                    ActionName = PostBackTrigger.ActionName,
                    AreaName = PostBackTrigger.AreaName,
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection
                            (
                                new MVCViewArgument[]
                                {
                                    new MVCViewArgument()
                                    {
                                        // The literal values are fixed into the trigger when it is
                                        // built, so each render bakes the next range into the
                                        // link.
                                        Name = "startIdx", 
                                        Value = new MVCViewLiteralArgumentValue()
                                        {
                                            Value = startIdx 
                                        }
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "endIdx",
                                        Value = new MVCViewLiteralArgumentValue()
                                        {
                                            Value = endIdx
                                        }
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "pageNumber",
                                        Value = new MVCViewLiteralArgumentValue()
                                        {
                                            Value = pageNumber
                                        }
                                    }
                                }
                            )
                });

                // Rendered directly into this cell; the link is created per render and is not kept
                // as a child element.
                moreButton.Render(writer);



                writer.RenderEndTag();
            }

            // if On All items is clicked, DataSourceHasMoreItems is false.
            if (DataSourceHasMoreItems && AllItemsLink != null)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioPaginatorAllItems");
                writer.RenderBeginTag(HtmlTextWriterTag.Td);

                // The link's CssClass is overwritten on every render, so it always matches the
                // other paginator buttons.
                AllItemsLink.CssClass = "FenlalioGradualBindPaginatorButton";

                AllItemsLink.Render(writer);

                writer.RenderEndTag();
            }

            if (CurrentPage > 0)
            {
                startIdx = 0;
                // Reset asks for rows 0 through PageSize - 1 as page 0; with PageSize 10 that is
                // rows 0 to 9.
                endIdx = PageSize - 1;
                int pageNumber = 0;
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioPaginatorResetPages");
                writer.RenderBeginTag(HtmlTextWriterTag.Td);

                /****** Reset Paging Button ******/
                MVCViewLink resetButton = new MVCViewLink()
                {
                    Id = String.Format("{0}_goToPage_{1}", Id, "Reset"),
                    Text = new StringValueWrapper(ResetItemsText),
                    CssClass = "FenlalioGradualBindPaginatorButton",
                    Controller = this.Controller
                };

                // Register paginator action
                resetButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    ControllerName = PostBackTrigger.ControllerName,
                    ActionName = PostBackTrigger.ActionName,
                    AreaName = PostBackTrigger.AreaName,
                    UseAjax = true,
                    BlockForm = true,
                    Arguments = new MVCViewArgumentCollection
                            (
                                new MVCViewArgument[]
                                {
                                    new MVCViewArgument()
                                    {
                                        Name = "startIdx", 
                                        Value = new MVCViewLiteralArgumentValue()
                                        {
                                            Value = startIdx 
                                        }
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "endIdx",
                                        Value = new MVCViewLiteralArgumentValue()
                                        {
                                            Value = endIdx
                                        }
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "pageNumber",
                                        Value = new MVCViewLiteralArgumentValue()
                                        {
                                            Value = pageNumber
                                        }
                                    }
                                }
                            )
                });

                resetButton.Render(writer);



                writer.RenderEndTag();
            }

            // Closes the row opened at the start of WriteChildren.
            writer.RenderEndTag();
        }
    }
}
