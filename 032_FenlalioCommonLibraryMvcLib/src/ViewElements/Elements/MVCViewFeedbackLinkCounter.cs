/*
 * Renders one counter tile, made of a figure, an icon and a label in a small two-row table and
 * coloured according to its Type. RenderInternal writes a floated div wrapper through the shared
 * element helpers. It then appends the tile from GenerateFeedbackLinkCounter, which picks the
 * colour and icon classes and leaves the two rows to CreateFirstRow and CreateSecondRow. Number
 * and Text supply the figure and label. A sentence code given to the constructor is attached to
 * the label as data-sentencecode.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewFeedbackLinkCounter : MVCViewElement
    {
        /// <summary>
        /// The same sentence code passed to the base constructor, kept so the label span can carry
        /// it.
        /// </summary>
        private string FeedbackSentenceCode;


        public MVCViewFeedbackLinkCounter(string sentenceCode = null) : base(sentenceCode)
        {
            this.FeedbackSentenceCode = sentenceCode;
        }

        /// <summary>
        /// Selects the two CSS classes in GenerateFeedbackLinkCounter; a value not matched there
        /// leaves both empty.
        /// </summary>
        public MVCViewEnumFeedbackLinkCounterType Type { get; set; }

        /// <summary>
        /// The figure shown in the tile; the exact string "0" switches the colour class to
        /// flc_CounterZero. Must be set before rendering, since its Value is read without a null
        /// check.
        /// </summary>
        public IValueWrapper<String> Number { get; set; }

        /// <summary>
        /// Label under the figure, HTML encoded; also read without a null check.
        /// </summary>
        public IValueWrapper<String> Text { get; set; }
   

        /// <summary>
        /// The wrapper tag, attributes, instructions, drag, filter and hover scripts are skipped
        /// only in print mode with Display None. The tile markup from GenerateFeedbackLinkCounter
        /// is written in every case.
        /// </summary>
        protected override void RenderInternal(HtmlTextWriter writer)
        {
            if (!(ViewMode == MVCViewElementViewMode.Print && Display != null && Display.HasValue &&
                Display == MVCViewElementDisplay.None))
            {
                AddElementInstructions();


                // The inline float:left style is written ahead of the element's own attributes.
                writer.Write("<" + TagName + " style='float:left;'");
                WriteAttributes(writer);
                if (HasChildren)
                {
                    writer.Write(">");
                    WriteChildren(writer);
                }
                else
                {
                    // Without children the wrapper is self-closed, so the tile written below lands
                    // after it as a sibling rather than inside it.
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






            writer.Write(GenerateFeedbackLinkCounter());




            // Uses the same print/display test as the opening, so a closing tag is written only
            // when an opening tag with children was.
            if (HasChildren && !(ViewMode == MVCViewElementViewMode.Print && Display != null && Display.HasValue &&
                Display == MVCViewElementDisplay.None))
            {
                writer.Write("</" + TagName + ">");
            }
        }

        /// <summary>
        /// Public entry to the protected RenderInternal, so a single counter can be rendered from
        /// outside the class hierarchy.
        /// </summary>
        public void RenderElement(HtmlTextWriter writer)
        {
            RenderInternal(writer);
        }
        

      

        protected override string TagName
        {
            get { return "div"; }
        }

        /// <summary>
        /// Maps Type to a colour class for the outer div and an icon class for the icon cell. It
        /// then builds one table: the first row holds the figure and the icon, the second the label
        /// spanning both columns.
        /// </summary>
        public string GenerateFeedbackLinkCounter() {
            string numberColor = "";
            string classIcon = "";
            //Buyer
            if (this.Type == MVCViewEnumFeedbackLinkCounterType.BUYER_PENDING_TASK) {
                numberColor = "flc_BuyerPendingTask";
                classIcon = "flc_IconBuyerPendingTask";
            }
            else if (this.Type == MVCViewEnumFeedbackLinkCounterType.BUYER_PROCEDURES_IN_EDITION) {
                numberColor = "flc_BuyerProceduresInEdition";
                classIcon = "flc_IconBuyerProceduresInEdition";
            } else if (this.Type == MVCViewEnumFeedbackLinkCounterType.BUYER_PUBLISHED) {
                numberColor = "flc_BuyerPublished";
                classIcon = "flc_IconBuyerPublished";
            } else if (this.Type == MVCViewEnumFeedbackLinkCounterType.BUYER_ACTIVE_REQUESTS) {
                numberColor = "flc_BuyerActiveRequests";
                classIcon = "flc_IconBuyerActiveRequests";
            } else if (this.Type == MVCViewEnumFeedbackLinkCounterType.BUYER_UNDER_APPROVAL) {
                numberColor = "flc_BuyerUnderApproval";
                classIcon = "flc_IconBuyerUnderApproval";
            } else if (this.Type == MVCViewEnumFeedbackLinkCounterType.BUYER_CLARIFICATIONS) {
                numberColor = "flc_BuyerClarifications";
                classIcon = "flc_IconBuyerClarifications";
            }

            //Supplier
            else if (this.Type == MVCViewEnumFeedbackLinkCounterType.SUPPLIER_INTERESTED) {
                numberColor = "flc_SupplierInterested";
                classIcon = "flc_IconSupplierInterested";
            } else if (this.Type == MVCViewEnumFeedbackLinkCounterType.SUPPLIER_PROPOSAL_IN_EDITION) {
                numberColor = "flc_SupplierProposalInEdition";
                classIcon = "flc_IconSupplierProposalInEdition";
            } else if (this.Type == MVCViewEnumFeedbackLinkCounterType.SUPPLIER_PENDING_AWARDS) {
                numberColor = "flc_SupplierPendingAwards";
                classIcon = "flc_IconSupplierPendingAwards";
            } else if (this.Type == MVCViewEnumFeedbackLinkCounterType.SUPPLIER_DIRECT_INVITATIONS) {
                numberColor = "flc_SupplierDirectInvitations";
                classIcon = "flc_IconSupplierDirectInvitations";
            } else if (this.Type == MVCViewEnumFeedbackLinkCounterType.SUPPLIER_NEW_REPORTS) {
                numberColor = "flc_SupplierNewReports";
                classIcon = "flc_IconSupplierNewReports";
            } else if (this.Type == MVCViewEnumFeedbackLinkCounterType.SUPPLIER_CLARIFICATIONS) {
                numberColor = "flc_SupplierClarifications";
                classIcon = "flc_IconSupplierClarifications";
            }

            // Exact string match, so "00" or " 0" keep the type's colour; the icon class is
            // unchanged either way.
            if (this.Number.Value == "0")
            {
                numberColor = "flc_CounterZero";
            }


            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append("<div class='feedbackLinkCounters " + numberColor + "'>");
            builder.Append("<table class='feedbackLinkCounterMainTable'>");
            builder.Append(CreateFirstRow(classIcon));
            builder.Append(CreateSecondRow());
            builder.Append("</table>");
            builder.Append("</div>");

            return builder.ToString();
        }

        private string CreateFirstRow(string classIcon) {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append("<tr>");
            builder.Append("<td class='feedbackLinkCounterNumber'>");
            builder.Append("<span>" + HttpUtility.HtmlEncode(Number.Value) + "</span>");
            builder.Append("</td>");
            builder.Append("<td class='feedbackLinkCounterIcon'>");
            // classIcon is always one of the fixed strings chosen above, or empty.
            builder.Append("<div class='" + classIcon + "'/>");
            builder.Append("</td>");
            builder.Append("</tr>");

            return builder.ToString();
        }

        private string CreateSecondRow() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append("<tr>");
            builder.Append("<td class='feedbackLinkCounterName' colspan='2'>");
            // Without a sentence code the span is plain. Otherwise the code is attribute-encoded
            // into data-sentencecode; the text is HTML encoded in both cases.
            if (String.IsNullOrEmpty(this.FeedbackSentenceCode))
            {
                builder.Append("<span>" + HttpUtility.HtmlEncode(Text.Value) + "</span>");
            }
            else {
                var textWithSentenceCodeAttribute = string.Format("<span data-sentencecode=\"{0}\">{1}</span>", HttpUtility.HtmlAttributeEncode(this.FeedbackSentenceCode), HttpUtility.HtmlEncode(Text.Value));
                builder.Append(textWithSentenceCodeAttribute);
            }
            
            
            
            builder.Append("</td>");
            builder.Append("</tr>");

            return builder.ToString();
        }
    }
}
