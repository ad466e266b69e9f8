/*
 * Base for timeline elements rendered as a div: subclasses override RenderTimelineInternal, and
 * any failure there is wrapped in an exception naming the element type and Id. The base
 * RenderTimelineInternal writes nothing.
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewTimeline : MVCViewElement
    {
        protected override string TagName
        {
            get { return "div"; }
        }

        public virtual MVCControllerBase Controller { get; set; }

        public virtual string Id { get; set; }

        public string Name { get; set; }

        public Func<INode> ValueNode { get; set; }

        public IValueWrapper<string> HelpText { get; set; }

        public IValueWrapper<string> Title { get; set; }

        public virtual object Value { get; set; }

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            try
            {
                RenderTimelineInternal(writer);
            }
            catch (MVCViewTimelineRenderException mVCViewTimelineRenderException)
            {
                throw mVCViewTimelineRenderException;
            }
            catch (Exception ex)
            {
                // Every other exception becomes the inner exception, so the original stack trace
                // stays reachable.
                throw new MVCViewTimelineRenderException(this, ex);
            }
        }

        protected virtual void RenderTimelineInternal(HtmlTextWriter writer)
        {
        }

        public MVCViewTimeline(string sentenceCode = null)
            : base(sentenceCode) 
        {
        }

        /// <summary>
        /// Being private, it can only be caught outside as Exception; its message carries the
        /// element type's full name and the Id.
        /// </summary>
        private class MVCViewTimelineRenderException : Exception
        {
            internal MVCViewTimelineRenderException(MVCViewTimeline mvcViewTimeline, Exception innerException)
                : base(string.Format("An error occurred while rendering view element of type '{0}' with ID '{1}'", mvcViewTimeline.GetType().FullName, mvcViewTimeline.Id), innerException)
            {
            }
        }
    }
}
