/*
 * Renders an anchor whose navigation comes from a redirect trigger rather than from its href. When
 * attributes are written, the trigger is added to the element's click actions and emitted as the
 * onclick attribute, while href is fixed to a no-op script. The body is the HTML-encoded Text
 * value, and Date is only carried for callers to read.
 */
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewObjectLink : MVCViewElement
    {
        private IValueWrapper<string> _text;
        private MVCViewElementRedirectToUrlTrigger _href;
        private DateTime _date;
        protected override string TagName
        {
            get { return "a"; }
        }

        public IValueWrapper<string> Text
        {
            get { return _text; }
            set { _text = value; }
        }

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        public MVCViewElementRedirectToUrlTrigger RedirectToUrlTrigger
        {
            get { return _href; }
            set { _href = value; }
        }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);
            // This must run before WriteOnClickAttribute so that the trigger is part of what gets
            // written. It is appended again on every render.
            OnClick.Add(RedirectToUrlTrigger);
            WriteOnClickAttribute(writer);
            WriteAttribute(HtmlTextWriterAttribute.Href, "javascript:void(0);", writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            // Text must be set, and its value is encoded so that any markup in it shows as plain
            // text.
            writer.Write(HttpUtility.HtmlEncode(Text.Value));
        }

        public MVCViewObjectLink(string sentenceCode = null) : base(sentenceCode) { }
    }


}
