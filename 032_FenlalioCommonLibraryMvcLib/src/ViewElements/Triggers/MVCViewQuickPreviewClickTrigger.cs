using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>
    /// Quick preview click trigger.
    /// </summary>
    public class MVCViewQuickPreviewClickTrigger : MVCViewElementTrigger
    {

        /// <summary>
        /// Gets or sets name of the area.
        /// </summary>
        public string AreaName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets name of the controller.
        /// </summary>
        public string ControllerName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets name of the action.
        /// </summary>
        public string ActionName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets name of the application.
        /// </summary>
        public string ApplicationName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets preview client type
        /// </summary>
        public QuickPreviewType Type
        {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets controller.
        /// </summary>
        public MVCControllerBase Controller
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the arguments.
        /// </summary>
        public MVCViewArgumentCollection Arguments
        {
            get;
            set;
        }

        /// <summary>
        /// Renders the trigger.
        /// </summary>
        /// <param name="elem"></param>
        /// <param name="writer"></param>
        /// <param name="eventName"></param>
        protected override void RenderInternal(MVCViewElement elem, System.Web.UI.HtmlTextWriter writer, string eventName)
        {
            // The preview image link exists only when a controller is available; otherwise it is
            // null.
            string imageLink = Controller != null ? Controller.GenerateContentUrl("Images\\quick_preview.png") : null;

            // Without an application name or a controller, the URL is built from area, controller
            // and action. Otherwise the controller's screen link is used.
            if (string.IsNullOrEmpty(this.ApplicationName) || Controller == null)
            {
                switch (Type)
                {
                    case QuickPreviewType.Normal:
                        // The boolean argument is true only for the pointer preview type.
                        writer.Write("return quickPreviewEventDetectLinks(event, '" + elem.ClientId + "', false, ");
                        break;
                    case QuickPreviewType.Pointer:
                        writer.Write("return quickPreviewEventDetectLinks(event, '" + elem.ClientId + "', true, ");
                        break;
                }

                MVCHelper.WriteUrl(writer, null, AreaName, ControllerName, ActionName, Arguments, true, null, false, null, ApplicationName, null);

                writer.Write(string.Format(", $('#" + elem.ClientId + "'));", imageLink));

            }
            else
            {
                string url = Controller.GetScreenLink(string.Format("{0}.{1}.{2}", ApplicationName, AreaName, ControllerName), ActionName, ApplicationNamesEnum.XMLCore);
                // If no screen link is found, nothing is written for this trigger.
                if (!string.IsNullOrEmpty(url))
                {
                    switch (Type)
                    {
                        case QuickPreviewType.Normal:
                            writer.Write("return quickPreviewEventDetectLinks(event, '" + elem.ClientId + "', false, '");
                            break;
                        case QuickPreviewType.Pointer:
                            writer.Write("return quickPreviewEventDetectLinks(event, '" + elem.ClientId + "', true, '");
                            break;
                    }

                    writer.Write(url);
                    writer.Write("'");

                    // Arguments are appended to the quoted screen link as client-side
                    // concatenation.
                    MVCHelper.WriteArguments(writer, null, Arguments, null, true, false, null, null);

                    writer.Write(string.Format(", $('#" + elem.ClientId + "'));", imageLink));
                }
            }
        }
    }
}
