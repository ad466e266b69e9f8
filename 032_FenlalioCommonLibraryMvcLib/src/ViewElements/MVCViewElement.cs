namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    using System;
    using System.Collections.Generic;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public class MVCViewElement : IMVCViewElement
    {
        public const string SPAN_TAG = "span";

        public MVCViewElement(string sentenceCode = null)
        {
        }
        public MVCViewElementViewMode ViewMode { get; set; }
        public virtual string Id { get; set; }
        public string ClientId { get; set; }
        public MVCControllerBase Controller { get; set; }
        public virtual MVCViewElement ParentElement { get; set; }
        public virtual string CssClass { get; set; }
        protected virtual string DefaultCssClass { get { return null; } }
        protected virtual string TagName { get { return null; } }
        protected virtual bool HasChildren { get { return true; } }
        public virtual IValueWrapper<bool?> IsVisible { get; set; }
        protected virtual void RenderEnableDrag(HtmlTextWriter writer, MVCControllerBase ctrl) { }
        public Func<INode> ValueNode { get; set; }
        public IValueWrapper<string> Alt { get; set; }
        public RenderValueMode AltTextMode { get; set; }
        public IValueWrapper<string> HelpText { get; set; }
        public bool? DisableByResource { get; set; }
        public bool UseTeaser { get; set; }
        public bool UseTeaserNotEnoughCredits { get; set; }
        public Dictionary<string, string> Attributes { get; set; }
        public Dictionary<IValueWrapper<string>, IValueWrapper<string>> AddAttributes { get; set; }
        public MVCViewElementCollection Instructions { get; set; }
        public MVCViewElementTriggerCollection OnChange { get; set; }
        public MVCViewElementTriggerCollection OnClick { get; set; }
        public MVCViewElementTriggerCollection OnFocus { get; set; }
        public MVCViewElementTriggerCollection OnBlur { get; set; }

        public void RenderElementMarker(HtmlTextWriter writer) { }
        public void Render(HtmlTextWriter writer) { }
        protected virtual void RenderInternal(HtmlTextWriter writer) { }
        protected virtual void RenderMarker(HtmlTextWriter writer) { }
        protected virtual void ValidateTagName() { }
        protected virtual void WriteAttributes(HtmlTextWriter writer) { }
        protected virtual void WriteChildren(HtmlTextWriter writer) { }
        protected virtual void AddElementInstructions() { }
        protected virtual void AddElementTriggers() { }
        protected virtual void KeepPermissions2MVVM() { }
        public virtual void UpdateModelBinds() { }
        protected virtual void WriteOnClickAttribute(HtmlTextWriter writer) { }
        protected virtual void WriteOnChangeAttribute(HtmlTextWriter writer) { }
        protected virtual void WriteOnFocusAttribute(HtmlTextWriter writer) { }
        protected virtual void WriteOnBlurAttribute(HtmlTextWriter writer) { }
        protected virtual void WriteAltTextAttribute(HtmlTextWriter writer) { }
        protected virtual void AddWidthAttribute() { }
        protected virtual void AddHeightAttribute() { }
        public virtual string GetFormValueId() { return null; }
        public virtual string GetFormValueJQueryMethod() { return null; }
        protected void WriteAttribute(HtmlTextWriterAttribute attribute, string value, HtmlTextWriter writer) { }
        protected void WriteAttribute(string name, string value, HtmlTextWriter writer) { }
    }
}
