/*
 * Base HttpApplication that passes application, request and session lifecycle events to the
 * IModelStorage service from ServiceLocator, logging each one at debug level, and times each
 * request when instrumentation is on. Before the handler runs, Initialize starts a per-request
 * stopwatch held through RequestHelper and constructs an ExecutionContext. At request end, CleanUp
 * stops that stopwatch, queues an MVCRequestLog through Persister and disposes the current
 * execution context, all before the storage's OnRequestEnd runs. Derived applications also get
 * helpers that map area routes and a default page route.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.LatePersist;
using Fenlalio.CommonLibrary.MvcLib.ModelStorage;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace Fenlalio.CommonLibrary.MvcLib
{
    public class MVCApplicationBase : HttpApplication
    {
        /// <summary>
        /// Key under which the request's stopwatch is stored and read through RequestHelper.
        /// </summary>
        private static string FENLALIO_STOPWATCH_CONTEXT = "VORTALSTOPWATCHCONTEXT";

        /// <summary>
        /// Stopwatch for the current request. CleanUp checks it for null before logging and sets it
        /// back to null afterwards.
        /// </summary>
        private static Stopwatch ExecTime
        {
            get { return (Stopwatch) RequestHelper.GetData(FENLALIO_STOPWATCH_CONTEXT); }

            set { RequestHelper.SetData(FENLALIO_STOPWATCH_CONTEXT, value); }
        }

        protected virtual void RegisterRoutes(RouteCollection routes)
        {
        }

        protected virtual void Application_Start()
        {
            LogHelper.Instance.Debug("Application Start");

            ServiceLocator.GetService<IModelStorage>().OnApplicationStart();
        }

        protected virtual void Application_End()
        {
            LogHelper.Instance.Debug("Application End");

            ServiceLocator.GetService<IModelStorage>().OnApplicationEnd();
        }

        protected virtual void Application_PreRequestHandlerExecute(object sender, EventArgs e)
        {
            Initialize();
        }

        /// <summary>
        /// Timing starts only when CommonSettings.InstrumentationEnabled is set, but the
        /// ExecutionContext is constructed in every case. CleanUp later disposes whatever
        /// ExecutionContext.CurrentContext reports.
        /// </summary>
        public static void Initialize()
        {
            if (CommonSettings.InstrumentationEnabled)
            {
                ExecTime = new Stopwatch();
                ExecTime.Start();
            }
            var executionContext = new ExecutionContext();
        }

        protected virtual void Application_BeginRequest(object sender, EventArgs e)
        {
            LogHelper.Instance.Debug("Begin Request");

            ServiceLocator.GetService<IModelStorage>().OnRequestStart();
        }

        protected virtual void Application_EndRequest(object sender, EventArgs e)
        {
            LogHelper.Instance.Debug("End Request");
            CleanUp(this.Request.Url.GetLeftPart(UriPartial.Path), this.Request.Url.Query);

            ServiceLocator.GetService<IModelStorage>().OnRequestEnd();
        }

        protected virtual void Session_Start(object sender, EventArgs e)
        {
            LogHelper.Instance.Debug("Session Start");

            // A session may not hold a UserContext yet. The cast then yields null, and the
            // null-conditional passes a null login GUID to the storage.
            UserContext context = (UserContext) Session["UserContext"];

            ServiceLocator.GetService<IModelStorage>().OnSessionStart(context?.LoginGUID, Session.SessionID);
        }

        protected virtual void Session_End(object sender, EventArgs e)
        {
            LogHelper.Instance.Debug("Session End");

            UserContext context = (UserContext) Session["UserContext"];

            ServiceLocator.GetService<IModelStorage>().OnSessionEnd(context?.LoginGUID, Session.SessionID);
        }

        /// <summary>
        /// The request log is written only when instrumentation is on and a stopwatch exists for
        /// this request. Disposal of the execution context happens either way.
        /// </summary>
        public static void CleanUp(string url, string query)
        {
            var sw = ExecTime;

            if (CommonSettings.InstrumentationEnabled && sw != null)
            {
                sw.Stop();
                var log = new MVCRequestLog();
                log.UniqueId = Guid.NewGuid();

                if (ExecutionContext.HasContext)
                    log.ExecutionUniqueId = ExecutionContext.CurrentContext.UniqueId;

                // Convert.ToInt32 throws OverflowException on a long above int.MaxValue, which is
                // about 24.8 days in milliseconds.
                log.ExecutionTime = Convert.ToInt32(sw.ElapsedMilliseconds);

                log.Url = url;
                log.Querystring = query;
                Persister.Instance.AddAsync(log);

                // Clear for next interaction
                ExecTime = null;
            }

            if (ExecutionContext.HasContext)
                ExecutionContext.CurrentContext.Dispose();
        }

        /// <summary>
        /// Maps "{areaName}/{controller}/{action}/{args}" under a new GUID route name, so repeated
        /// calls never clash on name, and tags the route with the area data token. For example,
        /// RegisterArea(routes, "Admin") sends "/Admin" to controller Home, action Default. If a
        /// controller name is given without a namespace, no branch matches and nothing is mapped.
        /// </summary>
        protected void RegisterArea(RouteCollection routes, string areaName, string controllerName = null, string namespaceStr = null)
        {
            if (controllerName == null && namespaceStr == null)
            {
                Route route = routes.MapRoute(name: Guid.NewGuid().ToString(), url: areaName + "/{controller}/{action}/{args}", defaults: new {controller = "Home", action = "Default", args = UrlParameter.Optional});
                route.DataTokens["area"] = areaName;
            }
            else if (controllerName != null && namespaceStr != null)
            {
                Route route = routes.MapRoute(name: Guid.NewGuid().ToString(), url: areaName + "/{controller}/{action}/{args}", defaults: new {controller = controllerName, action = "Default", args = UrlParameter.Optional}, namespaces: new[] {namespaceStr});
                route.DataTokens["area"] = areaName;
            }
            else if (controllerName == null && namespaceStr != null)
            {
                Route route = routes.MapRoute(name: Guid.NewGuid().ToString(), url: areaName + "/{controller}/{action}/{args}", defaults: new {controller = "Home", action = "Default", args = UrlParameter.Optional}, namespaces: new[] {namespaceStr});
                route.DataTokens["area"] = areaName;
            }
        }

        /// <summary>
        /// Maps the empty URL under the fixed name "Home_Default". RouteCollection rejects
        /// duplicate route names, so a second call throws.
        /// </summary>
        protected void RegisterDefaultPage(RouteCollection routes, string areaName, string controllerName, string actionName, string namespaceStr)
        {
            Route route = routes.MapRoute("Home_Default", "", new {controller = controllerName, action = actionName}, new[] {namespaceStr});
            route.DataTokens["area"] = areaName;
        }
    }
}
