/*
 * A div-rendering element that renders a list of child elements. Before rendering each child, it
 * passes down its controller, teaser flags, resource-disable flag and view mode. UpdateModelBinds
 * is forwarded to every child, so nested composites are updated recursively. The non-generic class
 * fixes the child type to MVCViewElement.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements {
    /// <summary>
    /// Represents an element that renders child elements
    /// </summary>
    /// <typeparam name="T">MVCViewElement or descendent</typeparam>
    [Serializable]
    public class MVCViewCompositeElement<T> : MVCViewElement where T : MVCViewElement {
        /// <summary>
        /// Starts as null and can be replaced through ChildElements. A null list renders no
        /// children.
        /// </summary>
        private MVCViewElementCollection<T> _childElements;

        /// <summary>
        /// Overrides MVCViewElement.TagName. Returns div.
        /// </summary>
        /// <remarks>
        /// Markup
        /// <code>
        /// &lt;div&gt;
        /// </code>
        /// </remarks>
        protected override string TagName {
            get {
                return "div";
            }
        }
                
        /// <summary>
        /// Represents collection of child elements that will be rendered.
        /// </summary>
        public MVCViewElementCollection<T> ChildElements {
            get {
                return _childElements;
            }
            set {
                _childElements = value;
            }
        }

        protected override void WriteChildren(HtmlTextWriter writer) {
            // Base content is written first, so it comes before the children.
            base.WriteChildren(writer);
            if (ChildElements != null) {
                foreach (T element in ChildElements) {
                    // Null entries in the list are skipped rather than rendered.
                    if (element != null) {
                        if (element.Controller == null) {
                            // Only a child with no controller inherits this one, so a controller
                            // set explicitly on the child is kept.
                            element.Controller = Controller;
                        }
                        if (UseTeaser) {
                            // The flags are only ever turned on. A child with UseTeaser already
                            // true keeps it even when this element's flag is false.
                            element.UseTeaser = true;
                        }

                        if (UseTeaserNotEnoughCredits) {
                            element.UseTeaserNotEnoughCredits = true;
                        }

                        if (DisableByResource == true) {
                            element.DisableByResource = true;
                        }
                        // ViewMode, unlike the flags, is always overwritten with the parent's
                        // value.
                        element.ViewMode = ViewMode;
                        element.Render(writer);
                    }
                }
            }
        }

        public override void UpdateModelBinds() {
            if (ChildElements != null) {
                foreach (T child in ChildElements) {
                    // Each child gets the call, and composite children pass it further down their
                    // own lists.
                    child.UpdateModelBinds();
                }
            }
        }
       
        public MVCViewCompositeElement(string sentenceCode) : base(sentenceCode) { }
    }

    [Serializable]
    public class MVCViewCompositeElement : MVCViewCompositeElement<MVCViewElement> {
        public MVCViewCompositeElement(string sentenceCode) : base(sentenceCode) { }
    }
}
