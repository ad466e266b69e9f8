/*
 * Base for form inputs. After the element itself, it writes a red asterisk when the bound value
 * node is marked required, and a help text block when HelpText has a value. Type checks exclude
 * several input types from the asterisk or the help text. It also keeps the sentence code and an
 * optional associated label.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;
using System.Web.Mvc;
using System.Web.UI;
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements {
    /// <summary>
    /// MVCViewInputBase class
    /// </summary>
    public class MVCViewInputBase : MVCViewEnableElement, IMVCViewLabeledElement {
        /// <summary>
        /// Gets or sets the SentenceCode
        /// </summary>
        public string SentenceCode {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the AssociatedLabel
        /// </summary>
        public MVCViewLabel AssociatedLabel {
            get;
            set;
        }

        /// <summary>
        /// Object constructor
        /// </summary>
        /// <param name="sentenceCode"></param>
        public MVCViewInputBase(string sentenceCode = null)
                : base(sentenceCode)
        {
            // The sentence code is kept so the help text element can be created with the same one.
            SentenceCode = sentenceCode;
        }

        /// <summary>
        /// Renders Element
        /// </summary>
        /// <param name="writer"></param>
        protected override void RenderInternal(HtmlTextWriter writer) {

            base.RenderInternal(writer);

            // Width of the asterisk in pixels; a lookup uses 0 instead.
            int paddingRight = 7;

            // The asterisk appears only for an enabled input whose value node yields an
            // IValueNode, and never for radio buttons or hidden fields.
            if (IsEnabled && ValueNode != null && ValueNode.Invoke() is IValueNode
                && !(this is MVCViewRadioButton) && !(this is MVCViewHidden)) {

                IValueNode valueNode;

                if (this is MVCViewLookup) {
                    // A lookup reads the required flag from its HiddenValue when that is an
                    // IValueNode, and otherwise from its own value node.
                    valueNode = ((MVCViewLookup)this).HiddenValue as IValueNode ?? (IValueNode)ValueNode.Invoke();
                    paddingRight = 0;
                }
                else {
                    valueNode = (IValueNode)ValueNode.Invoke();
                }

                //Incase its required

                if (valueNode.IsRequiredAttribute != null && valueNode.IsRequiredAttribute.Value) {
                    // The asterisk is written directly after the element's markup, in an
                    // inline-block font tag of the chosen width.
                    writer.Write(" <font style=\"color:red;display:inline-block;width:"
                            +paddingRight+"px\">*</font>");
                }
            }

            //Render HelpText if its defined
            if (HelpText != null && !String.IsNullOrEmpty(HelpText.Value) 
                    && !(this is MVCViewButton) 
                    && !(this is MVCViewRadioButton)
                    && !(this is MVCViewCheckBox)
                    && !(this is MVCViewHidden)
                    && !(this is MVCViewDateBox)) {

                // A line break separates the help text from the input. Buttons, radio buttons,
                // checkboxes, hidden fields and date boxes get no help text here.
                new MVCViewBreakline(null).Render(writer);

                MVCViewHelpText helpText = new MVCViewHelpText(SentenceCode) {
                    Id = Id + "HelpText",
                    Controller = this.Controller,
                    ParentElement = this,
                    Text = HelpText
                };

                //Check for sentenceCode and translatorDefault
                if (Attributes.ContainsKey("sentenceCode")) {
                    // Copies the sentenceCode and translatorDefault attributes from the input onto
                    // the help text. translatorDefault is read whenever sentenceCode is present.
                    helpText.Attributes.Add("sentenceCode",
                            Attributes["sentenceCode"]);
                    //TranslatorDefault
                    helpText.Attributes.Add("translatorDefault",
                            Attributes["translatorDefault"]);
                }

                helpText.Render(writer);
            }
            
        }
        
    }
}
