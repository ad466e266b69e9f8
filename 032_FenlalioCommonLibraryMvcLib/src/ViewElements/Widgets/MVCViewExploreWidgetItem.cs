/*
 * Renders a fixed summary card as nested divs. It has a header with the node name and refresh
 * date, followed by three areas: job reports, communications and event reporting. Each area has a
 * title bar, and the job reports and communications areas also have a content block with their
 * grid or grids. Every public span, link and grid field is rendered without a null check, so all
 * of them must be assigned before rendering, and the markup order follows the write calls rather
 * than the order of the field declarations.
 */
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public class MVCViewExploreWidgetItem : MVCViewElement
    {
        /// <summary>
        /// These fields are set from outside and used directly in WriteChildren, so a field left
        /// unassigned makes rendering throw.
        /// </summary>
        public MVCViewSpan NodeName;

        public MVCViewSpan RefreshDate;

        #region JOBREPORTS

        public MVCViewSpan JobReportsTitle;

        public MVCViewLink JobReportsMoreLink;

        public MVCViewGrid JobReportsGrid;

        #endregion

        #region COMMUNICATIONS

        public MVCViewSpan CommunicationsTitle;

        public MVCViewLink CommunicationsMoreLink;

        public MVCViewGrid CommunicationsOutboxItems;
        
        public MVCViewGrid CommunicationsInboxItems;

        public MVCViewGrid CommunicationsQueueMessageItems;

        #endregion

        #region EVENTREPORTING

        public MVCViewSpan EventReportingText;

        public MVCViewSpan EventReportingErrorCount;

        public MVCViewLink EventReportingErrorLink;

        public MVCViewSpan EventReportingWarningsCount;

        public MVCViewLink EventReportingWarningsLink;

        public MVCViewLink EventReportingMoreLink;

        #endregion

        /// <summary>
        /// The sentence code is passed on to the base element unchanged.
        /// </summary>
        public MVCViewExploreWidgetItem(string sentenceCode = null) : base(sentenceCode)
        {
        }

        protected override string TagName
        {
            get { return "div"; }
        }

        /// <summary>
        /// This class is the default one for the outer div, which uses the tag name "div".
        /// </summary>
        protected override string DefaultCssClass
        {
            get { return "FenlalioExploreItem"; }
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            // The header block holds the node name followed by the refresh date, with no inner
            // wrapper.
            writer.Write("<div class=\"ExploreItemHeaderArea\">");
            {
                NodeName.Render(writer);
                RefreshDate.Render(writer);
            }
            writer.Write("</div>");

            // Job reports area: a title bar with the title and the "more" link in separate divs,
            // then a content block holding the job reports grid.
            writer.Write("<div class=\"ExploreItemArea\">");
            writer.Write("<div class=\"ExploreItemTitleArea\">");
                {
                    writer.Write("<div class=\"ExploreItemTitle\">");
                    {
                        JobReportsTitle.Render(writer);
                    }
                    writer.Write("</div>");
                    writer.Write("<div class=\"ExploreItemLink\">");
                    {
                        JobReportsMoreLink.Render(writer);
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

            // Communications area, laid out like the job reports area but with three grids in one
            // content block.
            writer.Write("<div class=\"ExploreItemArea\">");
            writer.Write("<div class=\"ExploreItemTitleArea\">");
            {
                writer.Write("<div class=\"ExploreItemTitle\">");
                {
                    CommunicationsTitle.Render(writer);
                }
                writer.Write("</div>");
                writer.Write("<div class=\"ExploreItemLink\">");
                {
                    CommunicationsMoreLink.Render(writer);
                }
                writer.Write("</div>");
            }
            writer.Write("</div>");
            writer.Write("<div class=\"ExploreItemContentArea\">");
            {
                // The grids are written in the order inbox, outbox, queue, which differs from the
                // order of the field declarations.
                CommunicationsInboxItems.Render(writer);
                CommunicationsOutboxItems.Render(writer);
                CommunicationsQueueMessageItems.Render(writer);
            }
            writer.Write("</div>");
            writer.Write("</div>");

            // The event reporting area has only a title bar, with no content block. Its spans and
            // links are written one after another in the title area without separate wrappers.
            writer.Write("<div class=\"ExploreItemArea\">");
            writer.Write("<div class=\"ExploreItemTitleArea\">");
            {
                EventReportingText.Render(writer);
                EventReportingErrorCount.Render(writer);
                EventReportingErrorLink.Render(writer);
                EventReportingWarningsCount.Render(writer);
                EventReportingWarningsLink.Render(writer);
                EventReportingMoreLink.Render(writer);
            }
            writer.Write("</div>");
            writer.Write("</div>");
        }
    }
}
