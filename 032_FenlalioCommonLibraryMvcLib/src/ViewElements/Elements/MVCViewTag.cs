/*
 * Renders a div of removable tags, one per item, each showing its text and, outside view mode, an
 * "x" link that calls getAction with a URL built from the item's fields. Items come either from
 * ItemCreator, which rebuilds them on every render, or from an Items collection set directly.
 * Every value placed in the script is JavaScript-encoded and the whole script is then
 * HTML-attribute-encoded, because it sits inside an onclick attribute.
 */
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewTag : MVCViewElement, IMVCViewLabeledElement
    {     
        private MVCViewElementCollection<MVCViewTagItem> _items;
        private IMVCViewElementCreator<MVCViewTagItem> _itemCreator;
        private string _name;

        public bool IsInViewMode { get; set; }

        public MVCViewTag(string sentenceCode = null)
            : base(sentenceCode) 
        {
        }

        public MVCViewElementCollection<MVCViewTagItem> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        public IMVCViewElementCreator<MVCViewTagItem> ItemCreator
        {
            get { return _itemCreator; }
            set { _itemCreator = value; }
        }

        public MVCViewLabel AssociatedLabel { get; set; }

        protected override string TagName
        {
            get { return "div"; }
        }

        protected string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        protected virtual void RenderOnClick(HtmlTextWriter writer)
        {
            // Writes nothing when there are no triggers; otherwise each trigger writes its script
            // for the "click" event inside a single onclick attribute.
            if (OnClick.Count > 0)
            {
                writer.Write(" onclick=\"");
                foreach (var onClickTrigger in OnClick)
                {
                    onClickTrigger.Render(this, writer, "click");
                }
                writer.Write("\"");
            }
        }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            if (string.IsNullOrEmpty(CssClass))
            {
                // The default class is stored in CssClass, so it stays set on the element after
                // this render.
                CssClass = "FenlalioTagContainer";
            }

            base.WriteAttributes(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);

            // When ItemCreator is set, any Items assigned earlier are discarded and replaced by a
            // fresh collection filled by the creator.
            if (ItemCreator != null)
            {
                _items = new MVCViewElementCollection<MVCViewTagItem>();
                ItemCreator.AddElements(_items);
                foreach (var item in _items)
                {
                    // Takes the second segment of the context URL: "/shop/home" splits into "",
                    // "shop" and "home", giving "shop". A value without '/' has no second segment
                    // and throws.
                    string contextValue = item.ContextUrl.Value.Split('/')[1];
                    // Builds the path "/context/area/controller/action" followed by the Selected,
                    // ParentValue and mkey query values, each encoded on its own.
                    string onChangeScript = "javascript:getAction('/" + JsEncode(contextValue) + "/" + JsEncode(item.AreaName) + "/" + JsEncode(item.Controller) + "/" + JsEncode(item.Action) + "?Selected=" + JsEncode(item.Value) + "&ParentValue=" + JsEncode(item.ParentValue) + "&mkey=" + JsEncode(item.ModelKey) + "',true)";

                    writer.Write(string.Format("<div class=\"{0}\">",  string.IsNullOrEmpty(item.CssClass) ? "FenlalioTag" : item.CssClass));
                    writer.Write("  <span class=\"FenlalioTagSpan\">" + HttpUtility.HtmlEncode(item.Span.Value) + "</span>");
                    // The link is left out in view mode, so tags are shown but cannot be removed.
                    if (!IsInViewMode)
                    {
                        writer.Write("  <a href=\"javascript:void(0);\" onclick=\"" + HttpUtility.HtmlAttributeEncode(onChangeScript) + "\" class=\"FenlalioTagLink\">x</a>");
                    }
                    writer.Write("</div>");
                }
            }
            else if (_items != null)
            {
                // Same markup as the ItemCreator branch, over the items set directly; with neither
                // set, only base children are written.
                foreach (var item in _items)
                {
                    string contextValue = item.ContextUrl.Value.Split('/')[1];
                    string onChangeScript = "javascript:getAction('/" + JsEncode(contextValue) + "/" + JsEncode(item.AreaName) + "/" + JsEncode(item.Controller) + "/" + JsEncode(item.Action) + "?Selected=" + JsEncode(item.Value) + "&ParentValue=" + JsEncode(item.ParentValue) + "&mkey=" + JsEncode(item.ModelKey) + "',true)";

                    writer.Write(string.Format("<div class=\"{0}\">", string.IsNullOrEmpty(item.CssClass) ? "FenlalioTag" : item.CssClass));
                    writer.Write("  <span class=\"FenlalioTagSpan\">" + HttpUtility.HtmlEncode(item.Span.Value) + "</span>");
                    if (!IsInViewMode)
                    {
                        writer.Write("  <a href=\"javascript:void(0);\" onclick=\"" + HttpUtility.HtmlAttributeEncode(onChangeScript) + "\" class=\"FenlalioTagLink\">x</a>");
                    }
                    writer.Write("</div>");
                }
            }
        }

        private static string JsEncode(object value)
        {
            // Any value goes through Convert.ToString first, so null becomes an empty string
            // before encoding.
            return HttpUtility.JavaScriptStringEncode(Convert.ToString(value));
        }
    }
}
