/*
 * Emits a JavaScript assignment to window.location.href. Absolute URLs are written as given. Other
 * URLs are prefixed with the application path, and with the request scheme and host when that path
 * was set beforehand. Any arguments are then appended by WriteArguments as a client-side string
 * concatenation.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Messages;
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    public class MVCViewElementRedirectToUrlTrigger : MVCViewElementTrigger
    {
        #region Variables

        private MVCViewArgumentCollection _arguments = null;
        private string _applicationPath = null;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets url.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Gets or sets _applicationPath.
        /// </summary>
        public string ApplicationPath
        {
            get { return _applicationPath; }
            set { _applicationPath = value; }
        }

        /// <summary>
        /// Gets or sets _arguments.
        /// </summary>
        public MVCViewArgumentCollection Arguments
        {
            get { return _arguments; }
            set { _arguments = value; }
        }

        /// <summary>
        /// Gets or sets flag indicating if the url is absolute meaning the absolute url will be used.
        /// Thus the host and application path will not be used.
        /// </summary>
        public bool IsAbsoluteUrl { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Renders Trigger as javascript
        /// </summary>
        /// <param name="elem"></param>
        /// <param name="writer"></param>
        /// <param name="eventName"></param>
        protected override void RenderInternal(MVCViewElement elem, System.Web.UI.HtmlTextWriter writer, string eventName)
        {
            // Stays true only when ApplicationPath was already set; it is false when the path is
            // taken from the current request.
            bool isApplicationPathNull = true;
            if (string.IsNullOrEmpty(ApplicationPath))
            {
                // The looked-up path is stored back into ApplicationPath, so a later render of the
                // same trigger finds it set.
                ApplicationPath = System.Web.HttpContext.Current.Request.ApplicationPath;
                isApplicationPathNull = false;
            }

            writer.Write("window.location.href = ");
            writer.Write("'");
            if (IsAbsoluteUrl)
            {
                writer.Write(Url);
                writer.Write("'");
            }
            else
            {
                if (isApplicationPathNull)
                {
                    writer.Write(System.Web.HttpContext.Current.Request.Url.Scheme);
                    writer.Write("://");
                    writer.Write(System.Web.HttpContext.Current.Request.Url.DnsSafeHost);
                    writer.Write("/");
                }
                
                // Trimming the trailing slash avoids a double slash, e.g. "/app/" and "Page" give
                // "/app/Page", and "/" gives just "/Page".
                writer.Write(ApplicationPath.TrimEnd('/'));
                writer.Write("/" + Url);
                writer.Write("'");
            }
            // The URL literal is already closed here, so arguments are joined on with JavaScript +
            // operators.
            WriteArguments(writer, Arguments);
        }

        /// <summary>
        /// With no arguments, or a null collection, nothing is written. In client-side mode, two
        /// arguments a and b give " + '?' + a + '&amp;' + b + ''". Each argument value writes its
        /// own name and value expression.
        /// </summary>
        private static void WriteArguments(System.IO.TextWriter writer, MVCViewArgumentCollection args, bool isClientSide = true)
        {
            // write parameters
            char concat = '?';
            if (args != null && args.Count > 0)
            {
                if (isClientSide)
                {
                    // Joins the argument chain to the URL literal written before.
                    writer.Write(" + ");
                }
                bool firstPass = true;
                for (int i = 0; i < args.Count; i++)
                {
                    if (isClientSide)
                    {
                        writer.Write("'{0}' + ", concat);
                    }
                    else
                    {
                        writer.Write(concat);
                    }
                    MVCViewArgument arg = args[i];
                    if (arg.Value != null)
                    {
                        arg.Value.WriteValue(arg, writer, true, isClientSide, System.Web.Mvc.HttpVerbs.Get);
                    }
                    if (firstPass)
                    {
                        firstPass = false;
                        // The first argument takes '?' and all later ones take '&'.
                        concat = '&';
                    }
                    if (isClientSide)
                    {
                        writer.Write(" + ");
                    }
                }

                if (isClientSide)
                {
                    writer.Write("'");
                }

                // Together with the quote above this writes '', an empty string literal that
                // completes the final " + " from the loop.
                if (isClientSide)
                {
                    writer.Write("'");
                }
            }
        }

        #endregion
    }
}
