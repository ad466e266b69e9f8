/*
 * Renders a label whose for attribute names an associated element, prefixed with the model's
 * view-element prefix when a model is present. When Draggable is set, rendering wraps the label in
 * a span that carries the original id. The label itself temporarily gets the id plus "_lbl", after
 * which the original id is restored and a draggable script aimed at the span is written.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// Представлява елемена label.
    /// </summary>
    public class MVCViewLabel : MVCViewSpan, IMVCDraggable
    {
        private String _associatedElementId;

        protected override string TagName
        {
            get { return "label"; }
        }

        /// <summary>
        /// The prefix is added on every read, so the stored value stays unprefixed; for example
        /// prefix "m1_" and stored "txtName" return "m1_txtName". Controller must be non-null here.
        /// </summary>
        public string AssociatedElementId { get { if (Controller.UntypedModel != null) { return Controller.UntypedModel.ViewElementsPrefix.Value + _associatedElementId; } 
                                                    else { return _associatedElementId; } }
                                            set { _associatedElementId = value; } }
        public bool Draggable { get; set; }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);
            // Tests the raw field, so the for attribute is written only when a value was actually
            // set.
            if (this._associatedElementId != null)
                WriteAttribute(HtmlTextWriterAttribute.For, this.AssociatedElementId, writer);
        }


        protected override void RenderInternal(HtmlTextWriter writer)
        {
            // запазва оригиналното ид
            String origid = this.Id;
            if (this.Draggable)
            {
                // пишем го ръчно преди да сложим изчисленото ид
                writer.Write("<span id=\"{0}\">", this.Id);
                // за елемента ползваме изчисленото ид
                this.Id = GetFormValueId();
            }

            base.RenderInternal(writer);

            if (this.Draggable)
            {
                // сетва обратно
                this.Id = origid;
                // пишем скрипта за дровдропването
                writer.Write("<script type=\"text/javascript\">");
                MVCHelper.WriteDraggableScript(writer, this.Id);
                writer.Write("</script>");
                writer.Write("</span>");
            }
        }

        public override string GetFormValueId()
        {
            if (Draggable)
            {
                // Same suffix that RenderInternal gives the inner element.
                return String.Format("{0}_lbl", this.Id);
            }
            return base.GetFormValueId();
        }

        public MVCViewLabel(string sentenceCode = null)
			: base(sentenceCode)
        {
        }
    }
}
