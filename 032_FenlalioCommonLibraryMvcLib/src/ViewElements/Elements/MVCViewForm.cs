/*
 * Renders an HTML form that posts multipart data back to the current URL and carries two hidden
 * fields for the post-back action name and its arguments. The hidden fields are created once, and
 * their ids follow the form Id. Rendered whole, the form writes the hidden fields, the child
 * elements and the extra scripts in that order. It can instead be opened and closed around other
 * content with OpenFormTag and CloseFormTag, which write directly to the response and share a
 * saved writer. Autocomplete can be turned off per form.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements {
    public class MVCViewForm : MVCViewCompositeElement {
        /// <summary>
        /// Both hidden fields are created in the constructor with fixed names; their ids follow the
        /// form Id through the Id setter.
        /// </summary>
        private MVCViewHidden _postActionNameHidden;
        private MVCViewHidden _postArgumentsHidden;
        private BooleanValueWrapper _autocomplete = BooleanValueWrapper.TRUE;

        /// <summary>
        /// Created on first access, so ExtraScripts never returns null.
        /// </summary>
        private List<IMVCControllerExtraScript> _extraScripts;
        public List<IMVCControllerExtraScript> ExtraScripts {
            get {
                if (this._extraScripts == null)
                    _extraScripts = new List<IMVCControllerExtraScript>();
                return _extraScripts;
            }
        }
        public MVCViewForm(string sentenceCode = null): base(sentenceCode) {
            _postArgumentsHidden = new MVCViewHidden(null);
            _postArgumentsHidden.Name = "Post_Back_Arguments_Hidden";
            _postActionNameHidden = new MVCViewHidden(null);
            _postActionNameHidden.Name = "Post_Back_Action_Name_Hidden";
        }

        public MVCViewHidden PostArgumentsHidden {
            get {
                return _postArgumentsHidden;
            }
        }
        public MVCViewHidden PostActionNameHidden {
            get {
                return _postActionNameHidden;
            }
        }

        /// <summary>
        /// Setting Id also renames the hidden fields: Id "order" gives "order_actName" and
        /// "order_args".
        /// </summary>
        public override string Id {
            get {
                return base.Id;
            }
            set {
                base.Id = value;
                //Set the correct Ids
                _postArgumentsHidden.Id = GetPostArgumentsHiddenId();
                _postActionNameHidden.Id = GetPostActionNameHiddenId();
            }
        }
        protected override string TagName {
            get { return "form"; }
        }

        //Added to be able to define autocomplete attribute for current Form
        public BooleanValueWrapper Autocomplete
        {
            get
            {
                return _autocomplete;
            }
            set
            {
                // Null resets to TRUE, so the getter never returns null and
                // WriteAutocompleteAttribute can read it directly.
                if (value == null)  //by default display autocomplete
                    _autocomplete = BooleanValueWrapper.TRUE;
                else
                    _autocomplete = value;
            }
        }

        private String GetPostActionNameHiddenId() {
            return string.Format("{0}_actName", Id);
        }

        private String GetPostArgumentsHiddenId() {
            return string.Format("{0}_args", Id);
        }



        /// <summary>
        /// Posts as multipart/form-data to the current request's path; Uri.LocalPath leaves out the
        /// query string.
        /// </summary>
        protected override void WriteAttributes(HtmlTextWriter writer) {
            base.WriteAttributes(writer);
            WriteAttribute("method", "post", writer);
            WriteAttribute("action", Controller.Request.Url.LocalPath, writer);
            WriteAttribute("enctype", "multipart/form-data", writer);
            WriteAutocompleteAttribute(writer);
        }

        //Added to render Autocomplete=off attribute
        public void WriteAutocompleteAttribute(HtmlTextWriter writer)
        {
            // Only false writes autocomplete="off"; true writes no attribute.
            if (!(Autocomplete.Value.Value))
            {
                WriteAttribute(HtmlTextWriterAttribute.AutoComplete, "off", writer);
            }
        }

        /// <summary>
        /// A null ChildElements marks a form meant to be used through OpenFormTag and CloseFormTag.
        /// Otherwise the order is: action-name hidden field, arguments hidden field, child
        /// elements, then extra scripts.
        /// </summary>
        protected override void WriteChildren(HtmlTextWriter writer) {
            if (ChildElements == null) {
                throw new NotSupportedException("Use the OpenFormTag and CloseFormTag");
            }
            _postActionNameHidden.Render(writer);
            _postArgumentsHidden.Render(writer);
            base.WriteChildren(writer);
            foreach (IMVCControllerExtraScript extraScript in this.ExtraScripts)
            {
                extraScript.Render(writer);
            }
           
        }
    
        /// <summary>
        /// Set by OpenFormTag and reused by CloseFormTag, so CloseFormTag must follow OpenFormTag
        /// on the same instance.
        /// </summary>
        HtmlTextWriter writer;
        /// <summary>
        /// Writes the opening tag and both hidden fields straight to the response output; here the
        /// action comes from MVCControllerBase.GetCurrentUrl.
        /// </summary>
        public void OpenFormTag(HtmlHelper helper) {
            this.writer = new HtmlTextWriter(helper.ViewContext.HttpContext.Response.Output);
            writer.Write("<form");
            WriteAttributes(this.writer);
            WriteAttribute("method", "post", this.writer);
            WriteAttribute("action", MVCControllerBase.GetCurrentUrl(helper), this.writer);
            WriteAttribute("enctype", "multipart/form-data", this.writer);
            writer.Write(">");
            _postActionNameHidden.Render(this.writer);
            _postArgumentsHidden.Render(this.writer);
        }

        public void CloseFormTag(HtmlHelper helper) {
            writer.Write("</form>");
        }
    }
}
