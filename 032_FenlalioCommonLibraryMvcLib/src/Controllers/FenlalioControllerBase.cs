/*
 * Provides a base MVC controller that turns JSON into view models, builds skin and static-content
 * URLs, and exposes a few diagnostic actions. Each view-model string has the form "typeName:json".
 * GetViewModelInstance splits it and asks the overridable GetViewModelType for the target type.
 * The base GetViewModelType throws, so the untyped path only works in a derived controller that
 * overrides it. The skin and content URL builders all go through the injected IStaticContentHelper
 * and try more specific variants before falling back to defaults.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using log4net;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.StaticContent;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Threading;
using System.IO;
using log4net.Layout;
using log4net.Repository.Hierarchy;
using log4net.Appender;

namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    public class FenlalioControllerBase : Controller
    {
        /// <summary>
        /// Set once by the constructor and never null, so the URL builders below can use it without
        /// checks.
        /// </summary>
        private IStaticContentHelper _staticContentHelper;
        internal IStaticContentHelper StaticContentHelper { get { return _staticContentHelper; } }

        /// <summary>
        /// The parameterless constructor resolves the helper from ServiceLocator. If the locator
        /// returns null, the chained constructor throws ArgumentNullException.
        /// </summary>
        public FenlalioControllerBase() : this(ServiceLocator.GetService<IStaticContentHelper>())
        {

        }

        public FenlalioControllerBase(IStaticContentHelper staticContentHelper)
        {
            if (staticContentHelper == null)
                throw new ArgumentNullException("staticContentHelper");

            _staticContentHelper = staticContentHelper;
        }


        public CustomList<MVCViewModelBase> GetViewModels(String jsonString)
        {
            return GetViewModels<MVCViewModelBase>(jsonString);
        }

        /// <summary>
        /// Ignores the type prefix in each element and deserializes every one as viewModelType.
        /// </summary>
        public CustomList<MVCViewModelBase> GetViewModels(String jsonString, Type viewModelType)
        {
            return GetViewModels<MVCViewModelBase>(jsonString, viewModelType);
        }

        public T GetViewModel<T>(String jsonString) where T : MVCViewModelBase
        {
            if (String.IsNullOrEmpty(jsonString))
                throw new ArgumentNullException("jsonString");

            // A string with no ':' makes IndexOf return -1, so Substring(0, -1) inside
            // GetViewModelInstance throws ArgumentOutOfRangeException.
            T ret = GetViewModelInstance<T>(jsonString);

            return ret;
        }

        public CustomList<T> GetViewModels<T>(String jsonString) where T : MVCViewModelBase
        {
            if (String.IsNullOrEmpty(jsonString))
                throw new ArgumentNullException("jsonString");

            // The outer JSON must be an array of strings, each one itself "typeName:json". For
            // example, ["Foo:{\"A\":1}"] yields a list with one model.
            String[] models = JsonConvert.DeserializeObject<String[]>(jsonString); //Try to decode the list as a JSON array
            // The list is pre-sized to the number of elements, and one model is added per element
            // in input order.
            CustomList<T> ret = new CustomList<T>(models.Length);
            T m;
            foreach (String model in models)
            {
                m = GetViewModelInstance<T>(model);
                ret.Add(m);
            }

            return ret;
        }

        public CustomList<T> GetViewModels<T>(String jsonString, Type viewModelType) where T : MVCViewModelBase
        {
            if (String.IsNullOrEmpty(jsonString))
                throw new ArgumentNullException("jsonString");

            String[] models = JsonConvert.DeserializeObject<String[]>(jsonString); //Try to decode the list as a JSON array
            CustomList<T> ret = new CustomList<T>(models.Length);
            Int32 dividerPos;
            T m;
            foreach (String model in models)
            {
                // When ':' is missing, dividerPos is -1 and Substring(0) passes the whole string
                // to the deserializer.
                dividerPos = model.IndexOf(':');
                m = (T)JsonConvert.DeserializeObject(model.Substring(dividerPos + 1), viewModelType);
                ret.Add(m);
            }

            return ret;
        }

        private T GetViewModelInstance<T>(String modelString) where T : MVCViewModelBase
        {
            // IndexOf finds the first ':', so the type name cannot contain a colon but the JSON
            // part can. For "Foo:{\"A\":1}", viewModelInfo is "Foo" and the JSON is {"A":1}.
            Int32 dividerPos = modelString.IndexOf(':');
            String viewModelInfo = modelString.Substring(0, dividerPos);
            // The cast to T throws InvalidCastException if the resolved type does not derive from
            // T.
            T model = (T)JsonConvert.DeserializeObject(modelString.Substring(dividerPos + 1), GetViewModelType(viewModelInfo));

            return model;
        }

        /// <summary>
        /// Maps the prefix before ':' to a CLR type. Derived controllers must override it, or every
        /// untyped deserialization fails here.
        /// </summary>
        protected virtual Type GetViewModelType(String viewModelName)
        {
            throw new NotSupportedException("View model types are resolved by derived controllers.");
        }
        /// <summary>
        /// NonAction keeps this out of routing. A null or false argument skips the matching step,
        /// so the backend is called only when goToBE is true.
        /// </summary>
        [NonAction]
        public void Ping(IThreadManager manager, IService svc, Int32? feSleep, Int32? beSleep, Boolean? goToBE, Int32? dbSleep, Boolean? goToDB)
        {
            if (feSleep != null)
                manager.Sleep(feSleep.Value);

            if (goToBE != null && goToBE.Value)
            {
                PingRequestMessage msg = new PingRequestMessage();
                // The backend and database settings are forwarded as they are, including nulls,
                // for the service to interpret.
                msg.BESleep = beSleep;
                msg.DBSleep = dbSleep;
                msg.GoToDB = goToDB;
                svc.Ping(msg);
            }
        }

        public ActionResult Stats()
        {
            // Writes straight to the response output. The EmptyResult returned afterwards adds
            // nothing more to the body.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.Response.Output))
            {
                // Prints whatever the application-state entry "Sessions" holds; a missing entry
                // prints as empty.
                writer.Write("Sessions: {0}", this.ControllerContext.RequestContext.HttpContext.Application["Sessions"]);
            }
            return new EmptyResult();
        }

        public ActionResult IntegrationTest()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(this.Response.Output))
            {
                IntegrationTestInternal(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Hook for derived controllers. The base writes nothing, so IntegrationTest returns an
        /// empty body unless overridden.
        /// </summary>
        protected virtual void IntegrationTestInternal(HtmlTextWriter writer)
        {
        }

        public string GenerateSkinUrl(string path, string overrideSkinFolder)
        {
            // Uses the given folder directly with no fallback. The helper takes folder first and
            // path second.
            return _staticContentHelper.GetSkinFileUrl(overrideSkinFolder, path);
        }

        public string GenerateSkinUrl(string path)
        {
            bool isDefault;
            return GenerateSkinUrl(path, out isDefault);
        }

        /// <summary>
        /// Tries the style skin folder, then the user's original skin folder, then "FenlalioSkin1".
        /// The first non-null URL wins, and isDefault is true only when the last fallback was used.
        /// </summary>
        public string GenerateSkinUrl(string path, out bool isDefault)
        {
            string retPath = null;


            isDefault = false;

            // Check for the "Style" skin folder
            if (retPath == null && UserContext.CurrentUserContext.OriginalSkinCodeForStyles != null)
            {
                retPath = _staticContentHelper.GetSkinFileUrl(UserContext.CurrentUserContext.OriginalSkinCodeForStyles, path);
            }

            // Check for the portal specific skin folder
            if (retPath == null && UserContext.CurrentUserContext.OriginalSkinCode != null)
            {
                retPath = _staticContentHelper.GetSkinFileUrl(UserContext.CurrentUserContext.OriginalSkinCode, path);
            }

            // If not found, return the file from the default skin folder
            if (retPath == null)
            {
                isDefault = true;
                retPath = _staticContentHelper.GetSkinFileUrl("FenlalioSkin1", path);
            }

            if (retPath == null)
            {
                // Reached only when even the default skin has no such file.
                throw new ArgumentException("The file \"" + path + "\" information was not found!");
            }

            return retPath;
        }

        /// <summary>
        /// This method should only be used to get Scripts and other static content, NOT PAGES!!! (use GenerateSkinUrl!)
        /// </summary>
        public string GenerateContentUrl(string path)
        {
            string specificFileName = Path.GetFileNameWithoutExtension(path);
            string specificPath = null;

            // Portal specific
            if (specificFileName != null && !string.IsNullOrEmpty(MVCControllerBase.PortalSuffix))
            {
                // Appends the portal suffix to every occurrence of the file name in the path. For
                // example, @"Images\xls.png" with suffix "_P" becomes @"Images\xls_P.png".
                string newSpecificFileName = path.Replace(specificFileName, specificFileName + MVCControllerBase.PortalSuffix);
                specificPath = _staticContentHelper.GetFileUrl(newSpecificFileName);
            }

            // Falls back to the plain path when there is no suffix or the suffixed file gives no
            // URL.
            return specificPath ?? _staticContentHelper.GetFileUrl(path);
        }

        /// <summary>
        /// Maps a MIME type to an icon URL through GenerateContentUrl, so portal-specific icons
        /// apply. Matching is exact and case-sensitive, and any unlisted type, including null, gets
        /// default.png.
        /// </summary>
        public string GetMineTypeImage(string mimeType)
        {
            switch (mimeType)
            {
                case "application/xlsx":
                    return this.GenerateContentUrl(@"Images\xlsx.png");
                case "application/docx":
                    return this.GenerateContentUrl(@"Images\docx.png");
                case "application/doc":
                case "application/msword":
                    return this.GenerateContentUrl(@"Images\doc.png");
                case "application/xls":
                case "application/vnd.ms-excel":
                case "application/x-excel":
                case "application/x-msexcel":
                    return this.GenerateContentUrl(@"Images\xls.png");
                case "text/plain":
                    return this.GenerateContentUrl(@"Images\txt.png");
                case "application/zip":
                case "application/x-compressed":
                case "application/x-zip-compressed":
                case "multipart/x-zip":
                    return this.GenerateContentUrl(@"Images\zip.png");
                case "text/xml":
                case "application/xml":
                    return this.GenerateContentUrl(@"Images\xml.png");
                case "image/jpeg":
                case "image/pjpeg":
                    return this.GenerateContentUrl(@"Images\jpg.png");
                case "application/pdf":
                    return this.GenerateContentUrl(@"Images\pdf.png");
                case "image/png":
                    return this.GenerateContentUrl(@"Images\png.png");
                case "application/mspowerpoint":
                case "application/powerpoint":
                case "application/vnd.ms-powerpoint":
                case "application/x-mspowerpoint":
                    return this.GenerateContentUrl(@"Images\ppt.png");
                default:

                    return this.GenerateContentUrl(@"Images\default.png");
            }
        }

        public ActionResult Noop()
        {
            return new EmptyResult();
        }
    }
}
