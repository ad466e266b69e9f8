/*
 * Renders one table row with "<" and ">" buttons that move one page back or forward through a
 * server action. Each button copies the teaser flags, is disabled when InvisibleByResource or
 * DisableByResource is true, and gets an Ajax POST trigger only while still enabled, carrying the
 * target page's startIdx, endIdx and pageNumber. The previous button is then disabled on the first
 * page, and the next button when its target starts past the rows and no more items are reported.
 * The row stays empty once the current page starts at or beyond DataSourceCount and no more items
 * are reported.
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
    public class MVCViewPreviousNextPaginator : MVCViewPaginator
    {
        private string _nextItemsText;
        private string _previousItemsText;

        public MVCViewPreviousNextPaginator(int dataSourceCount, bool dataSourceHasMoreItems, MVCViewElement parent)
            : base(dataSourceCount, dataSourceHasMoreItems, parent, null)
        {
            this.CssClass = "FenlalioPreviousNextPaginator MarginTop5"; 
        }

        /// <summary>
        /// Null or empty text falls back to the global sentence; PreviousItemsText does the same.
        /// </summary>
        public string NextItemsText {
            get
            {
                if (String.IsNullOrEmpty(_nextItemsText))
                {
                    return Controller.GetGlobalSentenceValue("Global.MvcResources.NextItems","Next &gt;&gt;");
                }
                
                return _nextItemsText;
            }
            set
            {
                _nextItemsText = value;
            }
        
        }
        public string PreviousItemsText {
            get
            {
                if (String.IsNullOrEmpty(_previousItemsText))
                {
                    return Controller.GetGlobalSentenceValue("Global.MvcResources.PreviousItems","&lt;&lt; Previous");
                }
                return _previousItemsText;
            }
            set
            {
                _previousItemsText = value;
            }
        }

        /// <summary>
        /// Start is inclusive and End exclusive; e.g. PageSize 10, CurrentPage 1 and 15 rows give
        /// 10 to 15.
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

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);

            int startIdx = 0;
            int endIdx = 0;
            // E.g. 30 rows, PageSize 10 and CurrentPage 3 give 30 < 30, which is false, so with no
            // more items the row is left empty.
            if (DataSourceHasMoreItems == true || CurrentPage*PageSize < DataSourceCount)
            {
                startIdx = CurrentPage * PageSize;
                endIdx = startIdx + PageSize - 1;
                // Previous page bounds are inclusive; e.g. CurrentPage 2 and PageSize 10 give 10
                // to 19.
                int prevStartIdx = (CurrentPage - 1) * PageSize;
                int prevEndIdx = prevStartIdx + PageSize - 1;

                // Holds the previous page number first and is reassigned to the next page number
                // if the next trigger is built.
                int nextNumberPage = CurrentPage - 1;

                // Both buttons render inside this one right-aligned cell.
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioPaginatorMorePages");
                writer.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "right");
                writer.RenderBeginTag(HtmlTextWriterTag.Td);

                // Queued writer attributes attach to the next tag the writer begins.
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "Width20");
                MVCViewButton prevBtn = new MVCViewButton
                {
                    Id = String.Format("{0}_goToPage_{1}", Id, "PreviousItems"),
                    Text = new StringValueWrapper("<"),
                    CssClass = "btn btn-xs ",
                    Controller = this.Controller
                };
                // The nullable flags only disable on true; null and false leave the button
                // enabled.
                if(InvisibleByResource != null)
                {
                    if(InvisibleByResource == true)
                    {
                        prevBtn.IsEnabled = false;
                    }
                }
                prevBtn.UseTeaser = this.UseTeaser;
                prevBtn.UseTeaserNotEnoughCredits = this.UseTeaserNotEnoughCredits;

                if (DisableByResource != null)
                {
                    if (DisableByResource == true)
                    {
                        prevBtn.IsEnabled = false;
                    }
                }
                // The trigger is built only for an enabled button, so the disable checks must run
                // before it.
                if (PostBackTrigger != null && prevBtn.IsEnabled)
                {
                    prevBtn.OnClick.Add(new MVCViewElementCallActionTrigger
                    {
                        ControllerName = PostBackTrigger.ControllerName,
                        ActionName = PostBackTrigger.ActionName,
                        AreaName = PostBackTrigger.AreaName,
                        UseAjax = true,
                        Method =  HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument
                            {
                                Name = "startIdx",
                                Value = new MVCViewLiteralArgumentValue { Value = prevStartIdx }
                            },
                            new MVCViewArgument
                            {
                                Name = "endIdx",
                                Value = new MVCViewLiteralArgumentValue { Value = prevEndIdx }
                            },
                            new MVCViewArgument
                            {
                                Name = "pageNumber",
                                Value = new MVCViewLiteralArgumentValue { Value = nextNumberPage }
                            }
                        })
                    });
                }

                // On the first page the target is -1, so the trigger just added is removed and the
                // class list is replaced.
                if (nextNumberPage < 0)
                {
                    prevBtn.IsEnabled = false;
                    prevBtn.OnClick.Clear();
                    prevBtn.CssClass = "btn btn-xs opacity50"; 
                }

                prevBtn.Render(writer);
                // These are queued along with the Width20 class below and attach to the next tag
                // the writer begins.
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioPaginatorMorePages");
                writer.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "right");

                writer.AddAttribute(HtmlTextWriterAttribute.Class, "Width20");
                MVCViewButton nextBtn = new MVCViewButton
                {
                    Id = String.Format("{0}_goToPage_{1}", Id, "NextItems"),
                    Text = new StringValueWrapper(">"),
                    CssClass = "btn btn-xs",
                    Controller = this.Controller
                };
                if (InvisibleByResource != null)
                {
                    if (InvisibleByResource == true)
                    {
                        nextBtn.IsEnabled = false;
                    }
                }
                // Teaser flags are copied whatever the button's enabled state.
                nextBtn.UseTeaser = this.UseTeaser;
                nextBtn.UseTeaserNotEnoughCredits = this.UseTeaserNotEnoughCredits;
                if (DisableByResource != null)
                {
                    if(DisableByResource == true)
                    {
                        nextBtn.IsEnabled = false;
                    }
                }

                if (PostBackTrigger != null && nextBtn.IsEnabled)
                {
                    // Only here does startIdx move to the next page; with no trigger it keeps the
                    // current page's start for the check below.
                    nextNumberPage = CurrentPage + 1;
                    startIdx = nextNumberPage * PageSize;
                    endIdx = startIdx + PageSize - 1;
      
                    nextBtn.OnClick.Add(new MVCViewElementCallActionTrigger
                    {
                        ControllerName = PostBackTrigger.ControllerName,
                        ActionName = PostBackTrigger.ActionName,
                        AreaName = PostBackTrigger.AreaName,
                        UseAjax = true,
                        Method = HttpVerbs.Post,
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
                                Value = new MVCViewLiteralArgumentValue { Value = nextNumberPage }
                            }
                        })
                    });
                }

                // A next page starting exactly at DataSourceCount is disabled unless the source
                // reports more items. Example: 30 rows, PageSize 10, CurrentPage 2 gives startIdx 30,
                // button disabled.
                if (DataSourceCount < startIdx || (DataSourceCount == startIdx && !DataSourceHasMoreItems))
                {
                    nextBtn.OnClick.Clear();
                    nextBtn.IsEnabled = false;
                    // Appends the dimmed class to the existing ones, unlike the previous button,
                    // which replaces them.
                    nextBtn.CssClass += " opacity50";
                }

                nextBtn.Render(writer);

                writer.RenderEndTag();
            }
            // The row is closed even when no cell was written.
            writer.RenderEndTag();

        }
    }
}
