/*
 * File input element: normally the base input markup with type="file", but when an accept
 * attribute was requested it renders a WebForms FileUpload control instead.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.UI.WebControls;
using System.Linq; // don't remove this it is use in RenderInternal

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements {

    public class MVCViewFile : MVCViewInputElement {

        public MVCViewFile(string sentenceCode = null) : base(sentenceCode) {
        }

        protected override void RenderInternal(HtmlTextWriter writer) {
            // Only the key's name is tested. The rendered control always gets accept="xml", class
            // "multi" and the element's Id as a static client id, whatever accept value was
            // supplied.
            if (AddAttributes.Keys.Any(item => item.Value.CompareTo("accept") == 0)) {
                FileUpload webControl = new FileUpload();
                webControl.ID = Id;
                webControl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
                webControl.CssClass = "multi";
                webControl.Attributes.Add("accept", "xml");
                webControl.RenderControl(writer);
            } else { 
                base.RenderInternal(writer);
            }
        }


        protected override void WriteAttributes(HtmlTextWriter writer) {
            base.WriteAttributes(writer);
            WriteAttribute(HtmlTextWriterAttribute.Type, "file", writer);
        }
    }
}
