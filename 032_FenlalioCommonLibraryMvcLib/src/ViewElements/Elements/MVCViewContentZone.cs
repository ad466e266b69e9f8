using System.Linq;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// A div whose content is the answer of an action of another MVC instance, loaded into it on
    /// the client once the page is ready.
    /// </summary>
    public class MVCViewContentZone : MVCViewElement
    {
        public MVCViewContentZone(string sentenceCode = null)
            : base(sentenceCode)
        {
        }

        public ContentZoneModeEnum Mode { get; set; }

        /// <summary>
        /// Screen code ("Application.Area.Controller") of the instance that serves the content.
        /// </summary>
        public string MVCInstance { get; set; }

        public string ActionName { get; set; }

        public MVCViewArgumentCollection Arguments { get; set; }

        /// <summary>
        /// Content written inside the zone before it is loaded from MVCInstance/ActionName.
        /// </summary>
        public MVCViewElementCollection<MVCViewElement> ChildElements { get; set; }

        protected override string TagName
        {
            get { return "div"; }
        }

        protected override string DefaultCssClass
        {
            get { return "FenlalioContentZone"; }
        }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);
            WriteAttribute("data-contentzonemode", Mode.ToString(), writer);
        }

        /// <summary>
        /// After the div, a script loads the action's answer into it; the action is called with
        /// the zone's arguments and isContentZone=true, so it answers with the content only.
        /// </summary>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            if (ChildElements == null)
            {
                return;
            }
            foreach (MVCViewElement child in ChildElements)
            {
                if (child != null)
                {
                    if (child.Controller == null)
                    {
                        child.Controller = Controller;
                    }
                    child.ViewMode = ViewMode;
                    child.Render(writer);
                }
            }
        }

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            base.RenderInternal(writer);

            string clientId = ClientId;
            if (Controller == null || string.IsNullOrEmpty(clientId) || string.IsNullOrEmpty(MVCInstance))
            {
                return;
            }

            MVCViewArgumentCollection arguments = new MVCViewArgumentCollection(Arguments ?? Enumerable.Empty<MVCViewArgument>());
            arguments.Add(new MVCViewArgument { Name = MVCControllerBase.CONTENT_ZONE_VIEW_FLAG_QUERY_STRING_KEY, Value = BooleanValueWrapper.TRUE });

            writer.Write("<script type=\"text/javascript\">$(function(){{$('#{0}').load(", HttpUtility.JavaScriptStringEncode(clientId));
            writer.Write("'{0}'", HttpUtility.JavaScriptStringEncode(Controller.GetScreenLink(MVCInstance, ActionName)));
            MVCHelper.WriteArguments(writer, null, arguments);
            writer.Write(");});</script>");
        }
    }
}
