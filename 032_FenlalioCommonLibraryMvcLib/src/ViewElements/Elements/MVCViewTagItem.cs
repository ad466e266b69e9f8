/*
 * Holds one tag's data as string wrappers: the displayed text in Span, the selected Value,
 * ParentValue, the area, controller and action for the removal request, ModelKey and the context
 * URL. MVCViewTag reads these fields when it writes each tag and its removal script, so their
 * values shape that markup rather than anything this class writes itself.
 */
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewTagItem : MVCViewElement
    {
        private IValueWrapper<string> _span;
        private IValueWrapper<string> _value;
        private IValueWrapper<string> _parentValue;
        private IValueWrapper<string> _areaName;
        private IValueWrapper<string> _controller;
        private IValueWrapper<string> _action;
        private IValueWrapper<string> _modelKey;
        private IValueWrapper<string> _contextUrl;

        /// <summary>
        /// Span holds the visible text; MVCViewTag HTML-encodes its value before writing it.
        /// </summary>
        public IValueWrapper<string> Span
        {
            get { return _span; }
            set { _span = value; }
        }

        public IValueWrapper<string> Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public IValueWrapper<string> ParentValue
        {
            get { return _parentValue; }
            set { _parentValue = value; }
        }

        public IValueWrapper<string> AreaName
        {
            get { return _areaName; }
            set { _areaName = value; }
        }

        /// <summary>
        /// Controller here is a string wrapper, not a controller object; MVCViewTag puts it into
        /// the removal URL as a path segment.
        /// </summary>
        public IValueWrapper<string> Controller
        {
            get { return _controller; }
            set { _controller = value; }
        }

        public IValueWrapper<string> Action
        {
            get { return _action; }
            set { _action = value; }
        }

        public IValueWrapper<string> ModelKey
        {
            get { return _modelKey; }
            set { _modelKey = value; }
        }

        /// <summary>
        /// MVCViewTag uses only the second '/'-separated segment of this value, so it must contain
        /// at least one '/'.
        /// </summary>
        public IValueWrapper<string> ContextUrl
        {
            get { return _contextUrl; }
            set { _contextUrl = value; }
        }

        protected override string TagName
        {
            get { return "div"; }
        }

        /// <summary>
        /// Used whenever CssClass is null or empty.
        /// </summary>
        protected override string DefaultCssClass
        {
            get { return "FenlalioTag"; }
        }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            if (CssClass != null && CssClass != string.Empty)
            {
                WriteAttribute(HtmlTextWriterAttribute.Value, this.CssClass, writer);
            }
            else
            {
                WriteAttribute(HtmlTextWriterAttribute.Value, this.DefaultCssClass, writer);
            }
        }

        public MVCViewTagItem(string sentenceCode = null)
            : base(sentenceCode) 
        {
        }
    }
}
