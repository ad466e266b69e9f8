/*
 * Wraps ASP.NET session access with timing logs. It lists in-process sessions by reflecting over
 * the runtime's internal cache, renders one session's contents as HTML rows, and resolves the
 * login URL and the authentication state. The get and set helpers key the session by the enum
 * member's name, so a read finds a value only if the write used the same member name. Session
 * listing is a lazy iterator, so its reflection runs only as the caller enumerates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using System.Linq;
using Newtonsoft.Json;
using System.Web.SessionState;
using System.Reflection;
using System.Runtime.Remoting.Contexts;
using System.Web;
using System.Diagnostics;
using System.Data.SqlTypes;
using System.Configuration;
using System.Security.Principal;
using System.Security.Claims;
using System.Text;
using System.Web.Configuration;
using System.Web.Security;

namespace Fenlalio.CommonLibrary.Helpers
{
    public static class SessionHelper
    {
        /// <summary>
        /// Logger named "Session" that gets one Info line per bag read or write, giving the elapsed
        /// whole milliseconds.
        /// </summary>
        private static readonly log4net.ILog _logger = log4net.LogManager.GetLogger("Session");

        #region _bag

        public static object GetValueFromBag(HttpSessionStateBase session, BagValueKey key)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            // The session key is the enum member's name as text, not its numeric value.
            object bagObject = session[key.ToString()];
            sw.Stop();
            _logger.InfoFormat("GET;{0} ms", new object[] { Convert.ToInt32(sw.ElapsedMilliseconds) });
            return bagObject;
        }

        public static void SetValueOnBag(HttpSessionStateBase session, BagValueKey key, object value)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            session[key.ToString()]=value;
            sw.Stop();
            _logger.InfoFormat("SET;{0} ms", new object[] { Convert.ToInt32(sw.ElapsedMilliseconds) });
        }

        public static IEnumerable<SessionStateItemCollection> GetActiveSessions()
        {
            // Walks non-public runtime members in turn: the static CacheInternal property, its
            // _caches array, each cache's _entries table and each entry's Value property. It
            // depends on these internal names being present.
            var cacheMemoryMonitor = typeof (HttpRuntime).GetProperty("CacheInternal", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null, null);

            var caches = (object[]) cacheMemoryMonitor.GetType().GetField("_caches", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cacheMemoryMonitor);

            for (int c = 0; c < caches.Length; c++)
            {
                var entries = (Hashtable) caches[c].GetType().GetField("_entries", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(caches[c]);

                foreach (DictionaryEntry de in entries)
                {
                    var v = de.Value.GetType().GetProperty("Value", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(de.Value, null);

                    // Keeps only entries whose value is an in-process session state, matched by
                    // full type name, so sessions held out of process are not reached.
                    if (v.GetType().ToString() == "System.Web.SessionState.InProcSessionState")
                    {
                        var sessionItems = (SessionStateItemCollection)v.GetType().GetField("_sessionItems", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(v);
                        // Sessions without an item collection are skipped rather than yielded as
                        // null.
                        if (sessionItems != null)
                        {
                            yield return sessionItems;
                        }
                    }
                }
            }
        }


        public static string GetSessionDetail(dynamic session, string sesssionObjectDetailUrl = null)
        {
            StringBuilder sb = new StringBuilder();
            // The listing starts with the current UTC time, then has one row per key in the order
            // link, type name, key, value.
            sb.Append(DateTime.UtcNow + ":<br/>");
            foreach (var key in session.Keys)
            {
                var sessionObject = session[key.ToString()];
                var s = sessionObject == null ? "" : sessionObject.GetType().ToString();
                var v = "";
                if (sessionObject == null)
                    v = "[NULL]";
                else
                    v = sessionObject.ToString();
                // When ToString falls back to the type name, the value column is blanked so the
                // name is not shown twice. For example, a List<int> prints its type name, so only
                // the type column is filled. A null value shows an empty type and [NULL].
                if (v == s)
                {
                    v = "";
                }
                var lp = "";
                if (!string.IsNullOrEmpty(sesssionObjectDetailUrl))
                {
                    string detailUrl = string.Format("{0}?key={1}", sesssionObjectDetailUrl, key);
                    // The key is appended as a query parameter, and the whole URL is
                    // attribute-encoded for the href.
                    lp = string.Format("<a href=\"{0}\">Detail</a>", HttpUtility.HtmlAttributeEncode(detailUrl));
                }
                // Type, key and value are HTML-encoded, while the link markup already built is
                // inserted as it is.
                sb.Append(string.Format("{0} | {1} | {2} | {3} </br>", lp, HttpUtility.HtmlEncode(s), HttpUtility.HtmlEncode(key.ToString()), HttpUtility.HtmlEncode(v)));
            }
            return sb.ToString();
        }

        #endregion

        public static string GetLoginUrl(string skinCode)
        {
            // A configured StsLoginURL takes precedence: with "/sts/login" and skin "blue" the
            // result is "/sts/login?SkinName=blue". Without it, the forms authentication login
            // page is returned.
            if(ConfigurationManager.AppSettings["StsLoginURL"] != null)
            {
                string loginUrl = ConfigurationManager.AppSettings["StsLoginURL"];
                return loginUrl + "?SkinName=" + skinCode;
            } 

            return FormsAuthentication.LoginUrl;
        }

        public static bool IsAuthenticated()
        {
            // Returns false, rather than throwing, outside a request or when no user or identity
            // is attached.
            if (HttpContext.Current != null && HttpContext.Current.User != null && HttpContext.Current.User.Identity != null && HttpContext.Current.User.Identity.IsAuthenticated)
                return true;

            return false;
        }
    }
}
