/*
 * Renders a horizontal slider of feedback counters between left and right arrows. RenderInternal
 * writes the outer div and the shared element scripts. WriteChildren emits an initCounters call
 * with the visible count, the arrow cells wired to PreviousSlide and NextSlide, and each counter
 * from FeedbackCountersList in list order.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewFeedbackLinksContainer : MVCViewElement
    {
        /// <summary>
        /// Rendered in list order inside the slider wrapper; starts empty and can be replaced as a
        /// whole through the setter.
        /// </summary>
        private MVCViewElementCollection<MVCViewFeedbackLinkCounter> feedbackCountersList = new MVCViewElementCollection<MVCViewFeedbackLinkCounter>();
        /// <summary>
        /// Kept as a string and written unquoted into the initCounters call, so it must read as a
        /// JavaScript number.
        /// </summary>
        private String numberOfVisibleCounters;
        public MVCViewFeedbackLinksContainer(string sentenceCode = null) : base(sentenceCode)
        {
        }
        
        public MVCViewElementCollection<MVCViewFeedbackLinkCounter> FeedbackCountersList {
            get { return feedbackCountersList; }
            set { feedbackCountersList = value; }        
        }

        public String NumberOfVisibleCounters
        {
            get { return numberOfVisibleCounters; }
            set { numberOfVisibleCounters = value; }
        }

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            if (!(ViewMode == MVCViewElementViewMode.Print && Display != null && Display.HasValue &&
                Display == MVCViewElementDisplay.None))
            {
                AddElementInstructions();

                writer.Write("<" + TagName);
                WriteAttributes(writer);
                if (HasChildren)
                {
                    writer.Write(">");
                    WriteChildren(writer);
                }
                else
                {
                    writer.Write("/>");
                }
                
                
                WriteInstructions(writer);

                if (EnableDragOnRender != null && EnableDragOnRender.HasValue && EnableDragOnRender.Value.Value)
                {
                    RenderEnableDrag(writer, Controller);
                }

                RenderAddToFilters(writer);

                WriteOnMouseHover(writer);
            }



          

            if (HasChildren && !(ViewMode == MVCViewElementViewMode.Print && Display != null && Display.HasValue &&
                Display == MVCViewElementDisplay.None))
            {
                writer.Write("</" + TagName + ">");
            }
        }
        
        
        /// <summary>
        /// Called from RenderInternal only when HasChildren is true. An empty
        /// NumberOfVisibleCounters is replaced by the list count and stays stored, so a later
        /// render keeps that count even after counters are added. Example: three counters and no
        /// setting give initCounters(3).
        /// </summary>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (String.IsNullOrEmpty(this.NumberOfVisibleCounters))
            {
                this.NumberOfVisibleCounters = FeedbackCountersList.Count.ToString();
            }

            // This script tag comes before the slider markup written below.
            writer.Write("<script type=\"text/javascript\"> initCounters("+this.NumberOfVisibleCounters+"); </script>");
            writer.Write("<div id='feedbackLinksContainer'>");
            writer.Write("<table cellpadding='0' cellspacing='0' width='100%'>");
            writer.Write("<tr>");
            // The arrow cells call PreviousSlide and NextSlide on click; the counters sit between
            // them in feedbackLinksSliderWrapper.
            writer.Write("<td><div id='flc_IconMoveLeft' onclick='PreviousSlide()'></div></td>");
            writer.Write("<td id='tdWrapper' align='center'><div id='feedbackLinksSliderWrapper'>");

            foreach (MVCViewFeedbackLinkCounter eachFeedbackLink in FeedbackCountersList)
            {
                eachFeedbackLink.Render(writer);
            }
            
            writer.Write("</div></td>");
            writer.Write("<td><div id='flc_IconMoveRight' onclick='NextSlide()'></div></td>");
            writer.Write("</tr>");
            writer.Write("</table>");
            writer.Write("</div>");
        }

        protected override string TagName
        {
            get { return "div"; }
        }
    }
}
