/*
 * Defines an abstract hover renderer whose public Render forwards the element and writer to a
 * subclass's RenderInternal, plus a serializable list type that holds such renderers.
 */
using System;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    
    public abstract class MVCViewElementHover
    {
        protected abstract void RenderInternal(MVCViewElement elem, System.Web.UI.HtmlTextWriter writer);

        public void Render(MVCViewElement elem, System.Web.UI.HtmlTextWriter writer)
        {
            RenderInternal(elem, writer);
        }

    }

    [Serializable]
    public class MVCViewElementHoverCollection : CustomList<MVCViewElementHover> { }
}
