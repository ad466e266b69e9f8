/*
 * Renders an explorer card as nested divs. The header's CSS class reflects CurrentState. A job
 * reports section pairs a filter select with the grid, a communications section gives each of its
 * three grids a title bar with its own filter, and an event reporting line interleaves text spans
 * with error and warning links. WriteChildren writes the header, the content and then the event
 * reports, so the markup appears in that order. The span, link, select and grid fields that these
 * methods render are public and are used without null checks, so they must be assigned before
 * rendering.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Text;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MetaModels;
using CodeMadeSimple.Common;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public class MVCViewExplorerWidget : MVCViewWidget
    {
        /// <summary>
        /// Chooses the extra state class added to the header; see HeaderCssClass.
        /// </summary>
        public ExplorerState CurrentState;

        public MVCViewLabel GenericFilterLabel;

        public MVCViewSpan NodeName;

        public MVCViewSpan RefreshDate;
        

        #region JOBREPORTS

        public MVCViewSpan JobReportsTitle;

        public MVCViewSelect JobReportsFilter;
        
        public MVCViewLink JobReportsMoreLink;

        public MVCViewGrid JobReportsGrid;
        
        #endregion

        #region COMMUNICATIONS

        public MVCViewSpan CommunicationsTitle;

        public MVCViewSelect CommunicationsInboxFilter;

        public MVCViewSelect CommunicationsOutboxFilter;

        public MVCViewSelect CommunicationsQueueMessageFilter;

        public MVCViewLink CommunicationsMoreLink;

        public MVCViewSpan CommunicationsOutboxItemsTitle;

        public MVCViewGrid CommunicationsOutboxItems;

        public MVCViewSpan CommunicationsInboxItemsTitle;

        public MVCViewGrid CommunicationsInboxItems;

        public MVCViewSpan CommunicationsQueueMessageItemsTitle;

        public MVCViewGrid CommunicationsQueueMessageItems;

        #endregion

        #region EVENTREPORTING

        public MVCViewSpan EventReportingText;

        /// <summary>
        /// EventReportingText, Text2 and Text3 are interleaved with the error and warnings links in
        /// WriteEventReports, so together they read as one line of text with links.
        /// </summary>
        public MVCViewSpan EventReportingText2;

        public MVCViewSpan EventReportingText3;

        public MVCViewSpan EventReportingErrorCount;

        public MVCViewLink EventReportingErrorLink;

        public MVCViewSpan EventReportingWarningsCount;

        public MVCViewLink EventReportingWarningsLink;

        public MVCViewLink EventReportingMoreLink;

        #endregion

        /// <summary>
        /// A null sentence code is always passed to the base widget.
        /// </summary>
        public MVCViewExplorerWidget() : base(null)
        {
        }
       
        protected override string TagName
        {
            get { return "div"; }
        }

        protected override string DefaultCssClass
        {
            get { return "FenlalioExplorerWidget"; }
        }

        private string HeaderCssClass
        {
            get
            {
                // The base class always comes first, e.g. Error gives "ExploreItemHeaderArea
                // FenlalioExplorerErrorState".
                StringBuilder sb = new StringBuilder("ExploreItemHeaderArea");
                // An ExplorerState value not covered by these three cases leaves only
                // "ExploreItemHeaderArea".
                switch (CurrentState)
                {
                    case ExplorerState.Error:
                        {
                            sb.Append(" FenlalioExplorerErrorState");
                            break;
                        }
                    case ExplorerState.Normal:
                        {
                            sb.Append(" FenlalioExplorerNormalState");
                            break;
                        }
                    case ExplorerState.Warning:
                        {
                            sb.Append(" FenlalioExplorerWarningState");
                            break;
                        }
                }
                return sb.ToString();
            }
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            WriteHeader(writer);
            WriteContent(writer);
            WriteEventReports(writer);
        }

        /// <summary>
        /// The left part writes text, error link, second text, warnings link and third text, in
        /// that order. The right part holds only the "more" link, and this area has no content
        /// block.
        /// </summary>
        private void WriteEventReports(HtmlTextWriter writer)
        {
            writer.Write("<div class=\"ExploreItemArea\">");
            writer.Write("<div class=\"ExploreItemTitleArea\">");
            {
                writer.Write("<div class=\"ExploreItemTitleLeftArea\">");
                {
                    EventReportingText.Render(writer);
                    EventReportingErrorLink.Render(writer);
                    EventReportingText2.Render(writer);
                    EventReportingWarningsLink.Render(writer);
                    EventReportingText3.Render(writer);
                }
                writer.Write("</div>");
                writer.Write("<div class=\"ExploreItemTitleRightArea\">");
                {
                    EventReportingMoreLink.Render(writer);
                }
                writer.Write("</div>");
            }
            writer.Write("</div>");
            writer.Write("</div>");
        }

        /// <summary>
        /// The header div's class comes from HeaderCssClass, so the state styling applies to the
        /// whole header. The node name sits in the left part and the refresh date in the right
        /// part.
        /// </summary>
        private void WriteHeader(HtmlTextWriter writer)
        {
            writer.Write("<div class=\"" + HeaderCssClass + "\">");
            writer.Write("<div class=\"ExploreItemHeaderLeftArea\">");
            {
                NodeName.Render(writer);
            }
            writer.Write("</div>");
            writer.Write("<div class=\"ExploreItemHeaderRightArea\">");
            {
                RefreshDate.Render(writer);
            }
            writer.Write("</div>");
            writer.Write("</div>");
        }

        /// <summary>
        /// Writes two areas, job reports and then communications. Each has a title bar with left
        /// and right parts followed by a content block.
        /// </summary>
        private void WriteContent(HtmlTextWriter writer)
        {
            writer.Write("<div class=\"ExploreItemArea\">");
            writer.Write("<div class=\"ExploreItemTitleArea\">");
            {
                writer.Write("<div class=\"ExploreItemTitleLeftArea\">");
                {
                    JobReportsTitle.Render(writer);
                }
                writer.Write("</div>");

                // The "more" link and the filter each get their own right-area div, with the link
                // written first.
                writer.Write("<div class=\"ExploreItemTitleRightArea\">");
                {
                    JobReportsMoreLink.Render(writer);
                }
                writer.Write("</div>");

                writer.Write("<div class=\"ExploreItemTitleRightArea\">");
                {
                    JobReportsFilter.Render(writer);
                }
                writer.Write("</div>");
            }
            writer.Write("</div>");
            writer.Write("<div class=\"ExploreItemContentArea\">");
            {
                JobReportsGrid.Render(writer);
            }
            writer.Write("</div>");
            writer.Write("</div>");

            writer.Write("<div class=\"ExploreItemArea\">");
            writer.Write("<div class=\"ExploreItemTitleArea\">");
            {
                writer.Write("<div class=\"ExploreItemTitleLeftArea\">");
                {
                    CommunicationsTitle.Render(writer);
                }
                writer.Write("</div>");

                writer.Write("<div class=\"ExploreItemTitleRightArea\">");
                {
                    CommunicationsMoreLink.Render(writer);
                }
                writer.Write("</div>");
            }
            writer.Write("</div>");
            // Inside the communications content block, each grid is preceded by a sub-title bar
            // with its title on the left and its filter on the right, in the order inbox, outbox,
            // queue.
            writer.Write("<div class=\"ExploreItemContentArea\">");
            {
                writer.Write("<div class=\"ExploreItemContentAreaTitle\">");
                {
                    writer.Write("<div class=\"ExploreItemTitleLeftArea\">");
                    {
                        CommunicationsInboxItemsTitle.Render(writer);
                    }
                    writer.Write("</div>");

                    writer.Write("<div class=\"ExploreItemTitleRightArea\">");
                    {
                        CommunicationsInboxFilter.Render(writer);
                    }
                    writer.Write("</div>");
                }
                writer.Write("</div>");
                // The grid is written after its sub-title bar and outside it, directly in the
                // content block.
                CommunicationsInboxItems.Render(writer);
                writer.Write("<div class=\"ExploreItemContentAreaTitle\">");
                {
                    writer.Write("<div class=\"ExploreItemTitleLeftArea\">");
                    {
                        CommunicationsOutboxItemsTitle.Render(writer);
                    }
                    writer.Write("</div>");

                    writer.Write("<div class=\"ExploreItemTitleRightArea\">");
                    {
                        CommunicationsOutboxFilter.Render(writer);
                    }
                    writer.Write("</div>");
                }
                writer.Write("</div>");
                // The outbox grid follows its sub-title bar in the same way as the inbox grid.
                CommunicationsOutboxItems.Render(writer);
                writer.Write("<div class=\"ExploreItemContentAreaTitle\">");
                {
                    writer.Write("<div class=\"ExploreItemTitleLeftArea\">");
                    {
                        CommunicationsQueueMessageItemsTitle.Render(writer);
                    }
                    writer.Write("</div>");

                    writer.Write("<div class=\"ExploreItemTitleRightArea\">");
                    {
                        CommunicationsQueueMessageFilter.Render(writer);
                    }
                    writer.Write("</div>");
                }
                writer.Write("</div>");
                // The queue grid is the last item in the communications content block.
                CommunicationsQueueMessageItems.Render(writer);
            }
            writer.Write("</div>");
            writer.Write("</div>");
        }
    }
}
