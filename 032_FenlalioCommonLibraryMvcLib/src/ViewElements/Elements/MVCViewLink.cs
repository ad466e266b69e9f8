/*
 * Renders an anchor with optional text and child elements. A real href is written only while the
 * link is enabled and not disabled by resource; in every other case the href is
 * "javascript:void(0);", so the link stays in the markup but does nothing. Before each child
 * renders, it takes the link's controller when it has none, its teaser flags and resource-disable,
 * and its view mode.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// Представлява link.
    /// </summary>
    public class MVCViewLink : MVCViewEnableElement
    {
        private IValueWrapper<string> _text;
        private IValueWrapper<string> _href;
        private MVCViewElementCollection<MVCViewElement> _childElements;

        protected override string TagName
        {
            get { return "a"; }
        }

        public MVCViewElementCollection<MVCViewElement> ChildElements
        {
            get { return _childElements; }
            set { _childElements = value; }
        }

        #region Properties

        /// <summary>
        /// Текста на линка.
        /// </summary>
        public IValueWrapper<string> Text
        {
            get { return _text; }
            set { _text = value; }
        }

        /// <summary>
        /// Href атрибутите на линка
        /// </summary>
        public IValueWrapper<string> Href
        {
            get { return _href; }
            set { _href = value; }
        }

        /// <summary>
        /// Дали да се отвори в нов прозорец или в текущия
        /// </summary>
        public IValueWrapper<bool> OpenInNewWindow { get; set; }

        /// <summary>
        /// Release (application) whose screens the link points to.
        /// </summary>
        public string ReleaseName { get; set; }

        /// <summary>
        /// The form the link belongs to.
        /// </summary>
        public MVCViewForm ParentForm { get; set; }

        #endregion

		public MVCViewLink(string sentenceCode = null)
			: base(sentenceCode)
		{

		}

        #region Methods

        /// <summary>
        /// Server-side URL of an action, for Href.
        /// </summary>
        public string CreateUrl(string modelKey, string area, string controller, string action, Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection arguments = null)
        {
            // Uses the same helper as the lookup's autocomplete URL, but passes false where the
            // lookup passes true as the last argument.
            return MVCHelper.CreateUrl(modelKey, area, controller, action, arguments, false);
        }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);

            // Href is written only when the wrapper is set and has a value, the link is enabled,
            // and DisableByResource is not true; a null DisableByResource counts as false.
            if (this.Href != null && this.Href.HasValue && this.IsEnabled && !this.DisableByResource.GetValueOrDefault(false))
            {
                WriteAttribute(HtmlTextWriterAttribute.Href, this.Href.Value, writer);
                // Target is written only alongside a real href, and only when the wrapper is set,
                // has a value and that value is true.
                if (this.OpenInNewWindow != null && this.OpenInNewWindow.HasValue && this.OpenInNewWindow.Value)
                {
                    WriteAttribute(HtmlTextWriterAttribute.Target, "_blank", writer);
                }
            }
            else
            {
                // Fallback for a missing href, a disabled link or a resource-disabled link.
                WriteAttribute(HtmlTextWriterAttribute.Href, "javascript:void(0);", writer);
            }
            if (!this.IsEnabled)
            {
                // Disabled links also get the TextDecoration5 class, written after the base
                // attributes.
                this.WriteAttribute(HtmlTextWriterAttribute.Class, "TextDecoration5", writer);
            }
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            if (this.Text != null && this.Text.HasValue)
            {
                // Text is written without encoding and comes before any child elements.
                writer.Write(this.Text.Value);
            }
            if (this.ChildElements != null)
            {
                foreach (MVCViewElement child in this.ChildElements)
                {
                    if (child != null)
                    {
                        // A child's controller is filled only when missing; the teaser and
                        // resource-disable flags are only ever switched on, never cleared.
                        if (child.Controller == null)
                            child.Controller = this.Controller;

                        if (this.UseTeaser)
                            child.UseTeaser = true;
                        if (this.UseTeaserNotEnoughCredits)
                            child.UseTeaserNotEnoughCredits = true;

                        if (DisableByResource.GetValueOrDefault(false) == true)
                        {
                            child.DisableByResource = true;
                        }

                        // View mode is always overwritten with the link's own, so a child cannot
                        // keep a different mode.
                        child.ViewMode = this.ViewMode;
                        child.Render(writer);
                    }
                }
            }

        }

        #endregion
    }
}
