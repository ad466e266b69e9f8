/*
 * Turns area, controller and action names, argument collections, a model key and user messages
 * into URLs, query strings and small JavaScript or HTML fragments, and parses and compares query
 * arguments back. The Create* and Get* methods wrap a StringWriter around a matching Write* method
 * and return its text. Each Write* URL path writes the application path first, which a release
 * name can rewrite. Area, controller and action follow, then arguments, model key, popup and
 * callback data and messages, in that order. In client-side mode the output is a JavaScript
 * expression of single-quoted pieces joined with +, for use inside calls such as getAction(...);
 * server-side mode writes a plain URL. Paths and hosts come from HttpContext.Current, so most
 * members need a live request; the remaining members build search-screen query strings and read
 * applet settings from configuration or an XML file.
 */
using log4net;
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing.Imaging;
using System.Xml;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    /// <summary>
    /// Stateless static helpers: the only fields are the four read-only separator strings, so calls
    /// share no mutable state.
    /// </summary>
    public static class MVCHelper
    {
        /// <summary>
        /// Query separators: '?' starts a query and '&amp;' joins later pairs. The encoded forms
        /// (%3f and %26, as produced by HttpUtility.UrlEncode) replace them when the
        /// Dictionary-based WriteArguments runs with encodeUrl set.
        /// </summary>
        private static readonly string QUESTION_MARK = "?";
        private static readonly string QUESTION_MARK_ENCODED = HttpUtility.UrlEncode(QUESTION_MARK);
        private static readonly string AND = "&";
        private static readonly string AND_ENCODED = HttpUtility.UrlEncode(AND);

        /// <summary>
        /// Sentence code of a screen element: the screen code and the element name joined by a dot.
        /// </summary>
        public static string GenerateLanguageSentenceCode(string screenCode, string elementName)
        {
            // For screen code "Orders" and element "Title" the result is "Orders.Title"; a null
            // part formats as empty, so ("Orders", null) gives "Orders.".
            return string.Format("{0}.{1}", screenCode, elementName);
        }

        /// <summary>
        /// Writes the statement getAction(&lt;url expression&gt;); using the
        /// MVCViewArgumentCollection overload of WriteUrl in client mode, so the arguments and
        /// model key are concatenated onto the quoted path, with no messages and no popup view.
        /// </summary>
        public static void WriteAjaxGetCall(TextWriter writer, string modelKey, string areaName, string controllerName, string actionName, MVCViewArgumentCollection args)
        {
            writer.Write("getAction(");
            WriteUrl(writer, modelKey, areaName, controllerName, actionName, args, true, null, false);
            writer.Write(");");
        }

        /// <summary>
        /// Same as the overload above, but blockForm is passed to getAction as a second literal
        /// argument, true or false, and the call is closed after it.
        /// </summary>
        public static void WriteAjaxGetCall(TextWriter writer, string modelKey, string areaName, string controllerName, string actionName, bool blockForm, MVCViewArgumentCollection args)
        {
            writer.Write("getAction(");
            WriteUrl(writer, modelKey, areaName, controllerName, actionName, args, true, null, false);
            if (blockForm)
            {
                writer.Write(",true);");
            }
            else
            {
                writer.Write(",false);");
            }
        }

        /// <summary>
        /// URL whose application segment may be rewritten for another release (see
        /// WriteApplicationPah); arguments come from a plain dictionary, encodeUrl is fixed to
        /// false and values are URL-encoded through the default encodeArgs. With clientSide true
        /// the whole result, arguments included, is one single-quoted literal.
        /// </summary>
        public static string CreateUrl(string modelKey, string release, string areaName, string controllerName, string actionName, Dictionary<string, object> args = null,
            bool clientSide = true, IEnumerable<IMessage> msgs = null)
        {
            string url = null;
            using (StringWriter writer = new StringWriter())
            {
                WriteUrl(writer, modelKey, release, areaName, controllerName, actionName, args, clientSide, msgs, false);
                url = writer.ToString();
            }
            return url;
        }

        public static string CreateUrl(string applicationPath, string url, string initAction)
        {
            string appPath = String.Empty;
            // IndexOf("/") == 0 means the path starts with a slash; only that first character is
            // dropped, because the format string supplies its own slash before the segment.
            if (HttpContext.Current.Request.ApplicationPath.IndexOf("/") == 0)
            {
                appPath = HttpContext.Current.Request.ApplicationPath.Substring(1);
            }
            else
            {
                appPath = HttpContext.Current.Request.ApplicationPath;
            }

            return String.Format("{0}://{1}/{2}/{3}/{4}",
                       HttpContext.Current.Request.Url.Scheme,  
                       HttpContext.Current.Request.Url.DnsSafeHost, 
                       string.IsNullOrEmpty(applicationPath) ? appPath : applicationPath,
                       url,
                       initAction);
        }

        /// <summary>
        /// Same absolute form as the overload above without the trailing action segment; scheme,
        /// host and the default application path all come from HttpContext.Current, so a live
        /// request is required.
        /// </summary>
        public static string CreateUrl(string applicationPath, string url)
        {
            string appPath = String.Empty;
            if (HttpContext.Current.Request.ApplicationPath.IndexOf("/") == 0)
            {
                appPath = HttpContext.Current.Request.ApplicationPath.Substring(1);
            }
            else
            {
                appPath = HttpContext.Current.Request.ApplicationPath;
            }

            return String.Format("{0}://{1}/{2}/{3}",
                       HttpContext.Current.Request.Url.Scheme,
                       HttpContext.Current.Request.Url.DnsSafeHost,
                       string.IsNullOrEmpty(applicationPath) ? appPath : applicationPath,
                       url);
        }

        /// <summary>
        /// Plain (server-side, unquoted) URL of an action with the model key, for Href and
        /// callback URLs.
        /// </summary>
        public static string CreateUrl(string modelKey, string areaName, string controllerName, string actionName)
        {
            return CreateUrl(modelKey, areaName, controllerName, actionName, false);
        }

        /// <summary>
        /// Writes the path, area/controller/action and ?mkey=&lt;modelKey&gt; only, with no other
        /// arguments. With clientSide true (the default) the text is single-quoted for use as a
        /// JavaScript string literal.
        /// </summary>
        public static string CreateUrl(string modelKey, string areaName, string controllerName, string actionName, bool clientSide = true)
        {
            string url = null;
            using (StringWriter writer = new StringWriter())
            {
                WriteUrl(writer, modelKey, areaName, controllerName, actionName, clientSide);
                url = writer.ToString();
            }
            return url;
        }
        /// <summary>
        /// Forwards with encodeUrl false and encodeArgs true, so each dictionary value is
        /// URL-encoded while names and separators stay literal.
        /// </summary>
        public static string CreateUrl(string modelKey, string areaName, string controllerName, string actionName, Dictionary<string, object> args = null,
            bool clientSide = true, IEnumerable<IMessage> msgs = null)
        {
            return CreateUrl(modelKey, areaName, controllerName, actionName, false,true, args, clientSide, msgs);
        }

        /// <summary>
        /// encodeUrl encodes each whole name=value pair along with the '?' and '&amp;' separators,
        /// as %3f and %26. encodeArgs is consulted only when encodeUrl is false and encodes just
        /// the values. The model key and message text are written as given in either case.
        /// </summary>
        public static string CreateUrl(string modelKey, string areaName, string controllerName, string actionName, bool encodeUrl, bool encodeArgs, Dictionary<string, object> args = null,
            bool clientSide = true, IEnumerable<IMessage> msgs = null)
        {
            string url = null;
            using (StringWriter writer = new StringWriter())
            {
                WriteUrl(writer, modelKey, areaName, controllerName, actionName, args, clientSide, msgs, encodeUrl,encodeArgs);
                url = writer.ToString();
            }
            return url;
        }

        /// <summary>
        /// Arguments come from an MVCViewArgumentCollection, so each value writes itself through
        /// WriteValue. In client mode the result is a concatenation expression such as
        /// '/Portal/Area/Ctrl/Act' + '?' + &lt;value&gt; + '&amp;mkey=k1' rather than one quoted
        /// string.
        /// </summary>
        public static string CreateUrl(string modelKey, string areaName, string controllerName, string actionName, MVCViewArgumentCollection args = null, 
            bool clientSide = true, IEnumerable<IMessage> msgs = null)
        {
            string url = null;
            using (StringWriter writer = new StringWriter())
            {
                WriteUrl(writer, modelKey, areaName, controllerName, actionName, args, clientSide, msgs);
                url = writer.ToString();
            }
            return url;
        }
        /// <summary>
        /// Like the collection-based CreateUrl, but the application segment comes from
        /// applicationName through WriteApplicationFullPah instead of from the request path.
        /// </summary>
        public static string CreateFullUrl(string applicationName, string modelKey, string areaName, string controllerName, string actionName, MVCViewArgumentCollection args = null,
            bool clientSide = true, IEnumerable<IMessage> msgs = null)
        {
            string url = null;
            using (StringWriter writer = new StringWriter())
            {
                WriteFullUrl(writer, applicationName, modelKey, areaName, controllerName, actionName, args, clientSide, msgs);
                url = writer.ToString();
            }
            return url;
        }



        /// <summary>
        /// Writes only the query part, server-side, with each value as its WriteValue emits it. The
        /// query starts with '?' at the first argument that has a value. The result is empty when
        /// no argument has a value, because no model key, messages or popup are passed.
        /// </summary>
        public static string CreateUrlArguments(MVCViewArgumentCollection args)
        {
            string url = null;
            using (StringWriter writer = new StringWriter())
            {
                WriteArguments(writer, null, args, null, false, false, null, HttpVerbs.Get);
                url = writer.ToString();
            }
            return url;
        }

        /// <summary>
        /// For application path "/Portal", area "Admin", controller "Users", action "List", model
        /// key "k1" and clientSide true, the output is '/Portal/Admin/Users/List?mkey=k1' including
        /// the quotes; an empty model key leaves no query at all.
        /// </summary>
        public static void WriteUrl(TextWriter writer, string modelKey, string areaName, string controllerName, string actionName, bool clientSide = true)
        {
            if (clientSide)
            {
                writer.Write("'");
            }
            WriteApplicationPah(writer);
            WriteFirstPart(writer, areaName, controllerName, actionName);
            WriteModelKey(writer, modelKey, "?");
            if (clientSide)
            {
                writer.Write("'");
            }
        }

        /// <summary>
        /// Writes the application path followed by one '/', so WriteFirstPart can append segments
        /// directly. With no HttpContext, or a root path "/", only "/" is written. A release name,
        /// compared case-insensitively, swaps one segment: under "/BusinessLine", "Marketplace"
        /// gives "/Marketplace/". Replace is a plain substring replacement, so a path without the
        /// searched text passes unchanged. Null or empty release keeps the path; a name outside the
        /// five listed throws NotImplementedException.
        /// </summary>
        private static void WriteApplicationPah(TextWriter writer, string release = null)
        {
            if (HttpContext.Current != null)
            {
                if (HttpContext.Current.Request.ApplicationPath != "/")
                {
                    //Verificar se URL é de outra aplicação
                    if (String.IsNullOrEmpty(release))
                        writer.Write(HttpContext.Current.Request.ApplicationPath);
                    else if(string.Compare(release,"Marketplace", true) == 0)
                    {
                        writer.Write(HttpContext.Current.Request.ApplicationPath.Replace("BusinessLine", "Marketplace"));
                    }
                    else if (string.Compare(release, "BusinessLine", true) == 0)
                    {
                        writer.Write(HttpContext.Current.Request.ApplicationPath.Replace("Marketplace", "BusinessLine"));
                    }
                    else if (string.Compare(release, "ContractsManagement", true) == 0)
                    {
                        writer.Write(HttpContext.Current.Request.ApplicationPath.Replace("BusinessLine", "ContractsManagement"));
                    }
                    else if (string.Compare(release, "PTExternalIntegration", true) == 0) {
                        writer.Write(HttpContext.Current.Request.ApplicationPath.Replace("BusinessLine", "PTExternalIntegration"));
                    }
                    else if (string.Compare(release, "Public", true) == 0)
                    {
                        writer.Write(HttpContext.Current.Request.ApplicationPath.Replace("STS", "Public"));
                    }
                    else
                    {
                        throw new NotImplementedException("ApplicationPath/Release \"" + release + "\" not implemented, only Marketplace or BusinessLine");
                    }
                }
            }
            writer.Write("/");
        }

        /// <summary>
        /// With no release this writes the caller's applicationName instead of the request path,
        /// but only when a request exists and its path is not "/"; otherwise applicationName is
        /// ignored and only "/" is written. This release list has no "Public" entry, so that name
        /// throws here.
        /// </summary>
        private static void WriteApplicationFullPah(TextWriter writer, string applicationName, string release = null)
        {
            if (HttpContext.Current != null)
            {
                if (HttpContext.Current.Request.ApplicationPath != "/")
                {
                    //Verificar se URL é de outra aplicação
                    if (String.IsNullOrEmpty(release))
                        writer.Write(applicationName);
                    else if (string.Compare(release, "Marketplace", true) == 0)
                    {
                        writer.Write(HttpContext.Current.Request.ApplicationPath.Replace("BusinessLine", "Marketplace"));
                    }
                    else if (string.Compare(release, "BusinessLine", true) == 0)
                    {
                        writer.Write(HttpContext.Current.Request.ApplicationPath.Replace("Marketplace", "BusinessLine"));
                    }
                    else if (string.Compare(release, "ContractsManagement", true) == 0)
                    {
                        writer.Write(HttpContext.Current.Request.ApplicationPath.Replace("BusinessLine", "ContractsManagement"));
                    }
                    else if (string.Compare(release, "PTExternalIntegration", true) == 0)
                    {
                        writer.Write(HttpContext.Current.Request.ApplicationPath.Replace("BusinessLine", "PTExternalIntegration"));
                    }
                    else
                    {
                        throw new NotImplementedException("ApplicationPath/Release \"" + release + "\" not implemented, only Marketplace or BusinessLine");
                    }
                }
            }
            writer.Write("/");
        }

        /// <summary>
        /// In this Dictionary-based variant the closing quote follows the arguments. Client-side
        /// output is therefore one quoted literal such as '/Portal/Ctrl/Act?id=5&amp;mkey=k1',
        /// unlike the collection-based overloads, which build a concatenation expression.
        /// </summary>
        public static void WriteUrl(TextWriter writer, string modelKey, string areaName, string controllerName, string actionName, Dictionary<string, object> args,
            bool isClientSide = true, IEnumerable<IMessage> msgs = null, bool encodeUrl = false, bool encodeArgs = true)
        {
            if (isClientSide)
            {
                writer.Write("'");
            }
            WriteApplicationPah(writer);
            WriteFirstPart(writer, areaName, controllerName, actionName);
            WriteArguments(writer, modelKey, args, msgs, encodeUrl, encodeArgs);
            if (isClientSide)
            {
                writer.Write("'");
            }
        }

        /// <summary>
        /// Identical to the overload above, except that release is passed to WriteApplicationPah,
        /// which may rewrite the application segment or throw for an unknown release name.
        /// </summary>
        public static void WriteUrl(TextWriter writer, string modelKey, string release, string areaName, string controllerName, string actionName, Dictionary<string, object> args,
            bool isClientSide = true, IEnumerable<IMessage> msgs = null, bool encodeUrl = false, bool encodeArgs = true)
        {
            if (isClientSide)
            {
                writer.Write("'");
            }
            WriteApplicationPah(writer, release);
            WriteFirstPart(writer, areaName, controllerName, actionName);
            WriteArguments(writer, modelKey, args, msgs, encodeUrl, encodeArgs);
            if (isClientSide)
            {
                writer.Write("'");
            }
        }


        /// <summary>
        /// Client-side, the quote closes right after the path, and WriteArguments continues with '
        /// + ' operands, so each argument's WriteValue output joins in as its own operand; the
        /// result is a JavaScript expression, not one literal. The popup flag, callback URL and
        /// callback arguments are passed straight through.
        /// </summary>
        public static void WriteUrl(TextWriter writer, string modelKey,  string areaName, string controllerName, string actionName, MVCViewArgumentCollection args, 
            bool isClientSide = true, IEnumerable<IMessage> msgs = null, bool isPopupView = false, string callbackUrl = null, string release = null, MVCViewArgumentCollection callBackArguments=null)
        {
            if (isClientSide)
            {
                writer.Write("'");
            }
            WriteApplicationPah(writer, release);
            WriteFirstPart(writer, areaName, controllerName, actionName);
            if (isClientSide)
            {
                writer.Write("'");
            }
            WriteArguments(writer, modelKey, args, msgs, isClientSide, isPopupView, callbackUrl, HttpVerbs.Get, callBackArguments);
        }

        /// <summary>
        /// Same as the overload above, with the application segment produced by
        /// WriteApplicationFullPah from applicationName and release.
        /// </summary>
        public static void WriteFullUrl(TextWriter writer, string applicationName, string modelKey, string areaName, string controllerName, string actionName, MVCViewArgumentCollection args,
           bool isClientSide = true, IEnumerable<IMessage> msgs = null, bool isPopupView = false, string callbackUrl = null, string release = null, MVCViewArgumentCollection callBackArguments = null)
        {
            if (isClientSide)
            {
                writer.Write("'");
            }
            WriteApplicationFullPah(writer, applicationName, release);
            WriteFirstPart(writer, areaName, controllerName, actionName);
            if (isClientSide)
            {
                writer.Write("'");
            }
            WriteArguments(writer, modelKey, args, msgs, isClientSide, isPopupView, callbackUrl, HttpVerbs.Get, callBackArguments);
        }

        /// <summary>
        /// Takes a ready-made URL instead of area/controller/action. When that URL already has a
        /// '?' after its first character, FirstArgumentAlreadyAdded makes the arguments start with
        /// '&amp;', so "/Portal/Act?x=1" continues with &amp;y=… rather than a second '?'. A null
        /// url throws at the IndexOf check.
        /// </summary>
        public static void WriteUrl(TextWriter writer, string modelKey, string url, MVCViewArgumentCollection args,
            bool isClientSide = true, IEnumerable<IMessage> msgs = null, bool isPopupView = false, string callbackUrl = null, string release = null, MVCViewArgumentCollection callBackArguments = null)
        {
          
            if (isClientSide)
            {
                writer.Write("'");
            }
            writer.Write(url);
            if (isClientSide)
            {
                writer.Write("'");
            }
            WriteArguments(writer, modelKey, args, msgs, isClientSide, isPopupView, callbackUrl, HttpVerbs.Get, callBackArguments, (url.IndexOf("?") > 0));
        }

        /// <summary>
        /// Area and controller are each followed by '/', the action is not, and empty names are
        /// skipped: ("", "Home", "Index") gives "Home/Index" and ("Admin", "Users", "") gives
        /// "Admin/Users/".
        /// </summary>
        private static void WriteFirstPart(TextWriter writer, string areaName, string controllerName, string actionName)
        {
            if (!String.IsNullOrEmpty(areaName))
            {
                writer.Write("{0}/", areaName);
            }

            if (!String.IsNullOrEmpty(controllerName))
            {
                writer.Write("{0}/", controllerName);
            }

            if (!String.IsNullOrEmpty(actionName))
            {
                writer.Write("{0}", actionName);
            }
        }

        /// <summary>
        /// Writes prefix + "mkey=" + modelKey without encoding. A null or empty key writes nothing,
        /// prefix included, so a caller cannot assume the prefix was consumed.
        /// </summary>
        private static void WriteModelKey(TextWriter writer, string modelKey, string prefix)
        {
            if (!String.IsNullOrEmpty(modelKey))
            {
                writer.Write("{0}{1}={2}", prefix, "mkey", modelKey);
            }
        }

        /// <summary>
        /// The popup flag takes the caller's prefix, and the callback URL follows it as a raw
        /// &amp;CallBackUrl=&lt;url&gt; without encoding; the URL is written only when the popup
        /// flag is set.
        /// </summary>
        private static void WritePopupViewArgs(TextWriter writer, bool isPopupView, string callbackUrl, string prefix, bool isClientside=false, MVCViewArgumentCollection callBackArguments = null, HttpVerbs method = HttpVerbs.Get)
        {
            if (isPopupView)
            {
                writer.Write("{0}{1}={2}", prefix, "asPopupView", "true");
                if (!string.IsNullOrEmpty(callbackUrl))
                    writer.Write("&{0}={1}", "CallBackUrl", callbackUrl);
            }

            // Callback arguments are written whenever the collection is non-empty, even when
            // isPopupView is false.
            if (callBackArguments != null && callBackArguments.Count>0) {

                // In client mode the enclosing string literal is closed here and reopened with +'
                // after the loop, so the caller's closing quote still pairs up.
                if (isClientside) {
                    writer.Write("'");
                }
                // Callback arguments are always joined with '&', whatever prefix was passed in.
                prefix = AND;
                foreach (var a in callBackArguments)
                {
                    // Client-side, each separator is written as encodeURIComponent('&'), so the
                    // browser emits %26 rather than a literal '&'. Outside client mode no
                    // separator is written, and only what WriteValue emits is appended.
                    if (isClientside)
                    {
                        writer.Write(" + encodeURIComponent('{0}') + ", prefix);
                    }
                    if (a.Value != null)
                    {
                        a.Value.WriteValue(a, writer, true, isClientside, method);
                    }
                }
                if (isClientside)
                {
                    writer.Write(" +'");
                }
            }
        }

        /// <summary>
        /// Client-side arguments, without messages, popup or callback.
        /// </summary>
        public static void WriteArguments(TextWriter writer, string modelKey, MVCViewArgumentCollection args)
        {
            WriteArguments(writer, modelKey, args, null, true, false, null);
        }

        /// <summary>
        /// Arguments and messages, without popup or callback.
        /// </summary>
        public static void WriteArguments(TextWriter writer, string modelKey, MVCViewArgumentCollection args, IEnumerable<IMessage> msgs, bool isClientSide)
        {
            WriteArguments(writer, modelKey, args, msgs, isClientSide, false, null);
        }

        public static void WriteArguments(TextWriter writer, string modelKey, MVCViewArgumentCollection args, IEnumerable<IMessage> msgs, bool isClientSide, bool isPopupView, string callbackUrl, MVCViewArgumentCollection callBackArguments=null)
        {
            WriteArguments(writer, modelKey, args, msgs, isClientSide, isPopupView, callbackUrl, HttpVerbs.Get, callBackArguments);
        }

        /// <summary>
        /// Writes the query after a path in three exclusive cases: a non-empty argument collection,
        /// followed by model key, popup/callback and messages; no arguments but a model key; or
        /// neither, but messages (even an empty collection) or a popup. With none of these, nothing
        /// is written, callback arguments included. In client mode every case continues the
        /// expression with ' + ' operands ending in a quoted literal.
        /// </summary>
        public static void WriteArguments(TextWriter writer, string modelKey, MVCViewArgumentCollection args, IEnumerable<IMessage> msgs, bool isClientSide, bool isPopupView, string callbackUrl, HttpVerbs method, MVCViewArgumentCollection callBackArguments=null, bool FirstArgumentAlreadyAdded=false)
        {
            // FirstArgumentAlreadyAdded means the URL already contains '?', so the first pair must
            // start with '&'.
            string prefix = FirstArgumentAlreadyAdded ? AND : QUESTION_MARK;

            if (args != null && args.Count > 0)
            {
                if (isClientSide)
                {
                    writer.Write(" + ");
                }
                bool first = FirstArgumentAlreadyAdded ? false : true;

                for (int i = 0; i < args.Count; i++)
                {
                    MVCViewArgument arg = args[i];

                    // Arguments with a null Value are skipped entirely, separator included, so the
                    // separator goes only before a written argument: for [a=null, b=…] the '?'
                    // precedes b.
                    if (arg.Value != null)
                    {
                        if (isClientSide)
                        {
                          // In client mode the separator is its own quoted operand, as '?' +
                          // <value> + ; the trailing ' + ' is completed by the quote opened after
                          // the loop.
                          writer.Write("'{0}' + ", prefix);
                        }
                        else
                        {
                            writer.Write(prefix);
                        }

                        if (arg.Value != null)
                        {
                            arg.Value.WriteValue(arg, writer, true, isClientSide, method);
                        }
                        // After the first written argument the separator switches to '&' and stays
                        // that way.
                        if (first)
                        {
                            first = false;
                            prefix = AND;
                        }
                        if (isClientSide)
                        {
                            writer.Write(" + ");
                        }
                    }
                }
                // Opens the final literal that holds the model key, popup flag and messages; the
                // quote written below closes it, so with none of them the expression ends in + ''.
                if (isClientSide)
                {
                    writer.Write("'");
                }

                // The model key, popup flag and messages all reuse this one prefix; it is '&' once
                // any argument was written, and still '?' if every argument value was null.
                WriteModelKey(writer, modelKey, prefix);
                WritePopupViewArgs(writer, isPopupView, callbackUrl, prefix, isClientSide,callBackArguments, method);
                WriteMessages(writer, msgs, prefix);

                if (isClientSide)
                {
                    writer.Write("'");
                }
            }
            else if (!String.IsNullOrEmpty(modelKey))
            {
                // No arguments but a model key: the model key consumes the prefix ('?' unless the
                // URL already had one), and everything after it joins with '&'. Client-side this
                // gives '/Portal/Ctrl/Act' + '?mkey=k1…'.
                if (isClientSide)
                {
                    writer.Write(" + '");
                }
                WriteModelKey(writer, modelKey, prefix);
                prefix = AND;
                WritePopupViewArgs(writer, isPopupView, callbackUrl, prefix, isClientSide, callBackArguments, method);
                WriteMessages(writer, msgs, prefix);
                if (isClientSide)
                {
                    writer.Write("'");
                }
            }
            else if (msgs != null || isPopupView)
            {
                // Only messages or a popup: the popup flag, when set, takes the first prefix and
                // switches it to '&' for the messages. A non-null but empty message collection
                // still enters this branch, and client-side it writes just + ''.
                if (isClientSide)
                {
                    writer.Write(" + '");
                }
                if (isPopupView)
                {
                    WritePopupViewArgs(writer, isPopupView, callbackUrl, prefix, isClientSide ,callBackArguments, method);
                    prefix = AND;
                }
                WriteMessages(writer, msgs, prefix);
                if (isClientSide)
                {
                    writer.Write("'");
                }
            }
        }

        private static void WriteArguments(TextWriter writer, string modelKey, Dictionary<string, object> args, IEnumerable<IMessage> msgs)
        {
            // Server-side form: literal separators and URL-encoded values.
            WriteArguments(writer, modelKey, args, msgs, false, true);
        }

        private static void WriteArguments(TextWriter writer, string modelKey, Dictionary<string, object> args, IEnumerable<IMessage> msgs, bool encodeUrl, bool encodeArgs)
        {
            // Nothing is written unless there is a model key, a non-empty dictionary or at least
            // one message; pairs follow the dictionary's enumeration order.
            if (!string.IsNullOrEmpty(modelKey) || ((args != null && args.Count > 0) || (msgs != null && msgs.Count() > 0)))
            {
                bool first = true;
                // With encodeUrl the separators are percent-encoded as well, so the whole query
                // becomes one encoded string: {q: "a b"} gives %3fq%3da+b, whereas the default
                // gives ?q=a+b.
                string prefix = encodeUrl ? QUESTION_MARK_ENCODED : QUESTION_MARK;
                if (args != null)
                {
                    foreach (KeyValuePair<string, object> pair in args)
                    {
                        writer.Write(prefix);
                        if (encodeUrl)
                        {
                            writer.Write(HttpUtility.UrlEncode(string.Format("{0}={1}", pair.Key, pair.Value)));
                        }
                        else
                        {
                            // With encodeArgs a null value becomes an empty string before
                            // encoding; without it the value goes through default formatting, so a
                            // null writes "key=".
                            writer.Write("{0}={1}", pair.Key, (encodeArgs ? HttpUtility.UrlEncode(pair.Value != null ? pair.Value.ToString() : string.Empty) : pair.Value));
                        }
                        if (first)
                        {
                            first = false;
                            if (encodeUrl)
                            {
                                prefix = AND_ENCODED;
                            }
                            else
                            {
                                prefix = AND;
                            }
                        }
                    }
                }
                // The model key follows the arguments. It takes '?' (or its encoded form) when no
                // argument was written, and the separator switches afterwards for the messages.
                if (!String.IsNullOrEmpty(modelKey))
                {
                    WriteModelKey(writer, modelKey, prefix);
                    if (encodeUrl)
                    {
                        prefix = AND_ENCODED;
                    }
                    else
                    {
                        prefix = AND;
                    }
                }
                WriteMessages(writer, msgs, prefix);
            }
        }

        /// <summary>
        /// Returns "" when msgs is null or empty, because WriteMessages writes nothing, not even
        /// the prefix, in that case.
        /// </summary>
        public static string WriteMessagesToString(IEnumerable<IMessage> msgs, string prefix)
        {
            StringWriter writer = new StringWriter();
            WriteMessages(writer, msgs, prefix);
            return writer.ToString();
        }

        /// <summary>
        /// Writes prefix + "Messages=" followed by each message as Text|MessageType, joined by ';'.
        /// Messages (Text "Saved", type A) and (Text "Retry", type B) with prefix '&amp;' give
        /// &amp;Messages=Saved|A;Retry|B, where A and B are the types' string forms. Text and type
        /// are written without encoding.
        /// </summary>
        public static void WriteMessages(TextWriter writer, IEnumerable<IMessage> msgs, string prefix)
        {
            // msgs is counted and then enumerated again, so a lazily built sequence runs twice.
            if (msgs != null && msgs.Count() > 0)
            {
                writer.Write(prefix);
                writer.Write("{0}=", "Messages");
                bool first = true;
                foreach (IMessage msg in msgs)
                {
                    if (!first)
                    {
                        writer.Write(";");
                    }
                    else
                    {
                        first = false;
                    }
                    writer.Write("{0}|{1}", msg.Text, msg.MessageType);
                }
            }
        }

        /// <summary>
        /// Extension method that writes an inline script which, once the DOM is ready, calls
        /// inputMask on the element whose id is field.Id. The mask from GetMask() is passed as a
        /// single-quoted option and is inserted unescaped, so it must not contain a single quote.
        /// </summary>
        public static void WriteMaskedFieldScript(this IMVCMaskedField field, System.Web.UI.HtmlTextWriter writer)
        {
            writer.Write("<script type\"text/javascript\">");
            writer.WriteLine("$(function() {");
            writer.WriteLine("$('#{0}').inputMask(", field.Id);
            writer.Write("{ ");
            writer.WriteLine("  mask:'{0}'", field.GetMask());
            writer.Write("});");
            writer.WriteLine("});");
            writer.Write("</script>");
        }

        /// <summary>
        /// Same pattern as WriteMaskedFieldScript, but it targets field.ClientId and passes
        /// restrictedChars as a JavaScript array. The characters go through ToDelimitedString with
        /// "','" inside ['...'], so characters a and b would yield ['a','b'].
        /// </summary>
        public static void WriteRestrictedFieldScript(this IMVCRestrictedField field, System.Web.UI.HtmlTextWriter writer)
        {
            writer.Write("<script type\"text/javascript\">");
            writer.WriteLine("$(function() {");
            writer.WriteLine("$('#{0}').inputRestrict(", field.ClientId);
            writer.Write("{ ");
            writer.Write("  restrictedChars:['{0}']", field.GetRestrictedCharacters().ToDelimitedString("','"));
            writer.Write("});");
            writer.Write("});");
            writer.Write("</script>");
        }

        /// <summary>
        /// Writes a script tag whose src is the controller's GenerateContentUrl result for
        /// Scripts\&lt;fileName&gt;; the relative path is built with a backslash and handed over as
        /// is.
        /// </summary>
        public static void WriteIncludeScriptFile(TextWriter writer, string fileName, MVCControllerBase ctrl)
        {
            writer.Write("<script type=\"text/javascript\" src=\"");
            writer.Write(ctrl.GenerateContentUrl(@"Scripts\" + fileName));
            writer.Write("\"></script>");
        }

        /// <summary>
        /// Stylesheet counterpart of WriteIncludeScriptFile, using Styles\&lt;fileName&gt; as the
        /// content path.
        /// </summary>
        public static void WriteIncludeCssFile(TextWriter writer, string fileName, MVCControllerBase ctrl)
        {
            writer.Write("<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            writer.Write(ctrl.GenerateContentUrl(@"Styles\" + fileName));
            writer.Write("\" />");
        }

        /// <summary>
        /// Writes bare JavaScript with no script element, so the caller must already be inside one.
        /// selector is used as an element id, since '#' is prepended, and while dragging, jQuery UI
        /// shows a clone appended to body.
        /// </summary>
        public static void WriteDraggableScript(System.Web.UI.HtmlTextWriter writer, string selector)
        {
            writer.WriteLine("$(function() {");
            writer.WriteLine(string.Format("     $('#{0}').draggable(", selector));
            writer.WriteLine("{");
            writer.WriteLine("  appendTo: 'body',");
            writer.WriteLine("  helper: 'clone'");
            writer.WriteLine("}");
            writer.WriteLine(")");
            writer.WriteLine("});");
        }

        /// <summary>
        /// Writes bare JavaScript that makes the element with id selector a jQuery UI droppable. On
        /// drop, any .placeholder inside it is removed and a new li holding the dragged element's
        /// text is appended, so the target is expected to be a list.
        /// </summary>
        public static void WriteDroppableScript(System.Web.UI.HtmlTextWriter writer, string selector)
        {
            writer.WriteLine("$(function() {");
            writer.WriteLine(string.Format("     $('#{0}').droppable(", selector));
            writer.WriteLine("{");
            writer.WriteLine("  drop: function( event, ui ) {");
            writer.WriteLine("  $(this).find('.placeholder').remove();");
            writer.WriteLine("  $('<li></li>').text(ui.draggable.text()).appendTo(this);");
            writer.WriteLine("}");
            writer.WriteLine("}");
            writer.WriteLine(")");
            writer.WriteLine("});");
        }

        //http://host:port/path/action?arg=value&arg=value
        public static List<MVCViewArgument> GetUrlArguments(string url)
        {
            // Returns null, not an empty list, when url is null or empty or has no '?'; otherwise
            // it returns a list that may be empty. Only text after the first '?' is parsed, and
            // each pair splits at its first '=', so "a=b=c" gives name a and value b=c. Pairs
            // without '=' or with an empty value are dropped, as are the case-sensitive names
            // mkey, _ and folderName. Values stay encoded as found: "p?mkey=1&x=2&y=&z" yields
            // only x=2.
            List<MVCViewArgument> args = null;
            if (!string.IsNullOrEmpty(url))
            {
                string[] parts = url.Split(new char[] { '?' }, 2);
                if (parts != null && parts.Count() > 1)
                {
                    args = new List<MVCViewArgument>();
                    string[] pairs = parts[1].Split(new char[] { '&' });
                    foreach (string pair in pairs)
                    {
                        string[] parsedPair = pair.Split(new char[] { '=' }, 2);
                        if (parsedPair.Length > 1 && parsedPair[0] != "mkey" && parsedPair[0] != "_" && parsedPair[0] != "folderName" && !string.IsNullOrEmpty(parsedPair[1]))
                        {
                            //If value is empty then do not add
                            args.Add(new MVCViewArgument { Name = parsedPair[0], Value = new Expressions.StringValueWrapper(parsedPair[1]) });
                        }
                    }
                }
            }
            return args;
        }

        public static bool AreArgumentCollectionsEqual(IEnumerable<MVCViewArgument> first, IEnumerable<MVCViewArgument> second)
        {
            // Null and null compare equal; one null against one non-null, or different counts,
            // compare unequal. Otherwise each argument of first must match exactly one argument of
            // second by name and value, in any order, so a duplicated name/value pair in second
            // fails the match.
            bool ret = true;
            if ((first != null && second == null)
                || (first == null && second != null))
            {
                ret = false;
            }
            else if (first != null && second != null && first.Count() != second.Count())
            {
                ret = false;
            }
            else if (first != null && second != null && first.Count() == second.Count())
            {
                foreach (MVCViewArgument firstArg in first)
                {
                    // Values are compared after casting: second's to
                    // TreeModel.ValueNodes.StringValueNode and first's to
                    // Expressions.StringValueWrapper, the type GetUrlArguments produces. A value
                    // of any other type makes the cast throw InvalidCastException.
                    if (second.Where(secondArg => secondArg.Name == firstArg.Name && ((TreeModel.ValueNodes.StringValueNode)secondArg.Value).Value == ((Expressions.StringValueWrapper)firstArg.Value).Value).Count() != 1)
                    {
                        ret = false;
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns the getAction(...); statement text from WriteAjaxGetCall, with the arguments
        /// embedded in the client-side URL expression.
        /// </summary>
        public static string GetAjaxGetCall(string modelKey, string areaName, string controllerName, string actionName, MVCViewArgumentCollection args = null)
        {
            using (StringWriter writer = new StringWriter())
            {
                WriteAjaxGetCall(writer, modelKey, areaName, controllerName, actionName, args);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Returns the postAction(...); statement text. Unlike the GET form, the arguments go into
        /// a JavaScript object literal rather than the query.
        /// </summary>
        public static string GetAjaxPostCall(string modelKey, string areaName, string controllerName, string actionName, MVCViewArgumentCollection args = null)
        {
            using (StringWriter writer = new StringWriter())
            {
                WriteAjaxPostCall(writer, modelKey, areaName, controllerName, actionName, args);
                return writer.ToString();
            }
        }

        /// <summary>
        /// The URL carries only the path and ?mkey=. The arguments follow as a second postAction
        /// argument built by WriteAjaxPostCallArguments, giving
        /// postAction('/Portal/Ctrl/Save?mkey=k1', { … });.
        /// </summary>
        public static void WriteAjaxPostCall(TextWriter writer, string modelKey, string areaName, string controllerName, string actionName, MVCViewArgumentCollection args)
        {
            writer.Write("postAction(");
            WriteUrl(writer, modelKey, areaName, controllerName, actionName, true);
            WriteAjaxPostCallArguments(writer, args);
            writer.Write(");");
        }

        /// <summary>
        /// The blockForm flag is always passed; when args is null or empty, it becomes postAction's
        /// second argument instead of its third.
        /// </summary>
        public static void WriteAjaxPostCall(TextWriter writer, string modelKey, string areaName, string controllerName, string actionName, bool blockForm, MVCViewArgumentCollection args)
        {
            writer.Write("postAction(");
            WriteUrl(writer, modelKey, areaName, controllerName, actionName, true);
            WriteAjaxPostCallArguments(writer, args);
            if (blockForm)
            {
                writer.Write(",true);");
            }
            else
            {
                writer.Write(",false);");
            }
        }

        /// <summary>
        /// Writes , { … } with each valued argument in POST form (WriteValue with HttpVerbs.Post,
        /// client side), separated by commas; null-valued arguments are skipped without a comma. A
        /// null or empty collection writes nothing, and a collection whose values are all null
        /// writes , {  }.
        /// </summary>
        public static void WriteAjaxPostCallArguments(TextWriter writer, MVCViewArgumentCollection args)
        {
            if (args != null && args.Count > 0)
            {
                writer.Write(", { ");
                bool first = true;
                foreach (MVCViewArgument arg in args)
                {
                    if (arg.Value == null)
                    {
                        continue;
                    }
                    if (first)
                    {
                        first = false;
                    }
                    else
                    {
                        writer.Write(", ");
                    }
                    arg.Value.WriteValue(arg, writer, true, true, HttpVerbs.Post);
                }
                writer.Write(" }");
            }
        }

        /// <summary>
        /// Client-side GET writes a quoted operand with concatenation, as 'id=' + ; client-side
        /// POST writes an object-literal key, as id: ; server-side GET writes a bare id=.
        /// Server-side POST and every other verb throw NotSupportedException.
        /// </summary>
        public static void WriteArgumentName(TextWriter writer, MVCViewArgument arg, HttpVerbs method, bool isClientSide)
        {
            if (isClientSide)
            {
                switch (method)
                {
                    case HttpVerbs.Get:
                        writer.Write("'{0}=' + ", arg.Name);
                        break;
                    case HttpVerbs.Post:
                        writer.Write("{0}: ", arg.Name);
                        break;
                    default:
                        throw CreateHttpVerbNotSupportedException(method);
                }
            }
            else
            {
                switch (method)
                {
                    case HttpVerbs.Get:
                        writer.Write("{0}=", arg.Name);
                        break;
                    default:
                        throw CreateHttpVerbNotSupportedException(method);
                }
            }
        }

        /// <summary>
        /// The value is URL-encoded unless the argument sets AvoidEncode, and client-side anything
        /// but a Number type is single-quoted. "a b" gives 'a+b' client-side and a+b server-side,
        /// while a Number value 5 gives 5 either way.
        /// </summary>
        public static void WriteArgumentValue(TextWriter writer, MVCViewArgument arg, string argValue, bool isClientSide)
        {
            string value = arg.AvoidEncode ? argValue : HttpUtility.UrlEncode(argValue);
            if (isClientSide && arg.ValueType != MVCViewArgumentValueType.Number)
            {
                writer.Write("'{0}'", value);
            }
            else
            {
                writer.Write(value);
            }
        }

        /// <summary>
        /// Builds the exception without throwing it; callers throw the returned instance.
        /// </summary>
        public static NotSupportedException CreateHttpVerbNotSupportedException(HttpVerbs verb)
        {
            return new NotSupportedException(string.Format("The HttpVerb \"{0}\" its not supported!", verb.ToString()));
        }

        /// <summary>
        /// Absolute URL from the trigger's ApplicationPath and Url, using the request scheme and
        /// host as the two-argument CreateUrl does. The server-side query from CreateUrlArguments
        /// is appended, which is empty when no argument has a value.
        /// </summary>
        public static string CreateUrl(MVCViewElementRedirectToUrlTrigger redirect)
        {
            string url = CreateUrl(redirect.ApplicationPath, redirect.Url);
            url += CreateUrlArguments(redirect.Arguments);
            return url;
        }

        /// <summary>
        /// Rebuilds the query from GetUrlArguments without the listed names, matched
        /// case-sensitively. GetUrlArguments also drops mkey, _, folderName and empty-valued pairs,
        /// so those vanish from the result too. With no parseable arguments the original URL is
        /// returned unchanged.
        /// </summary>
        public static string RemoveQueryStringFromUrl(string originalUrl, List<string> queryStringName)
        {
            string urlFinal = originalUrl;
            List<MVCViewArgument> args = GetUrlArguments(originalUrl);
            if (args != null && args.Count > 0)
            {
                args.RemoveAll(o => queryStringName.Contains(o.Name));

                // Only a '?' after the first character marks the base, which is the text before
                // it.
                int firstInterrogationPosition = originalUrl.IndexOf("?");
                if (firstInterrogationPosition > 0)
                {
                    //substring with the values before the querystring
                    urlFinal = originalUrl.Substring(0, firstInterrogationPosition);
                }
                // The final character is trimmed after the loop. With arguments left, that is the
                // last '&'; when every argument was removed, it is this '?', so "/a/b?x=1&y=2"
                // without x and y gives "/a/b".
                urlFinal += "?";
                foreach (MVCViewArgument arg in args)
                {
                    // Values are not re-encoded; each is appended through its string conversion.
                    urlFinal = urlFinal + arg.Name + "=" + arg.Value + "&";
                }

                //removing the last & character
                urlFinal = urlFinal.Remove(urlFinal.Length - 1);
            }
            return urlFinal;
        }

        /// <summary>
        /// The request ApplicationPath with one leading slash removed: "/Portal" gives "Portal" and
        /// the root "/" gives "". It needs HttpContext.Current.
        /// </summary>
        private static string GetCurrentRequestAppPath()
        {
            string appPath;
            if (HttpContext.Current.Request.ApplicationPath.IndexOf("/") == 0)
            {
                appPath = HttpContext.Current.Request.ApplicationPath.Substring(1);
            }
            else
            {
                appPath = HttpContext.Current.Request.ApplicationPath;
            }

            return appPath;
        }

        public static string CreateUrl(string areaName, string controllerName, string actionName, MVCViewArgumentCollection args, bool isClientSide)
        {
            StringBuilder sb = new StringBuilder();
            if (isClientSide)
            {
                sb.Append("'");
            }

            sb.AppendFormat("{0}://", HttpContext.Current.Request.Url.Scheme);
            sb.AppendFormat("{0}/", HttpContext.Current.Request.Url.DnsSafeHost);

            sb.AppendFormat("{0}/", GetCurrentRequestAppPath());

            if (!String.IsNullOrEmpty(areaName))
            {
                sb.AppendFormat("{0}/", areaName);
            }

            if (!String.IsNullOrEmpty(controllerName))
            {
                sb.AppendFormat("{0}/", controllerName);
            }

            if (!String.IsNullOrEmpty(actionName))
            {
                sb.AppendFormat("{0}", actionName);
            }

            bool hasScriptOutput = false;
            if (args != null && args.Count > 0)
            {
                sb.Append("?");
                for (int i = 0; i < args.Count; i++)
                {
                    bool isScript;
                    MVCViewArgument arg = args[i];
                    if (hasScriptOutput)
                    {
                        sb.Append("+'");
                    }
                    if (i != 0)
                    {
                        sb.Append("&");
                    }
                    sb.Append(arg.Name);
                    sb.Append("=");
                    // Every argument here needs a non-null Value, because it is used without a
                    // check.
                    string val = arg.Value.GetUrlArgumentValue(arg.Name, out isScript);
                    if (isScript)
                    {
                        sb.Append("'+");
                    }
                    sb.Append(val);
                    hasScriptOutput = isScript;
                }
            }
            if (isClientSide && !hasScriptOutput)
            {
                sb.Append("'");
            }
            return sb.ToString();
        }

        public static string CreateApplicationBaseUrl()
        {
            StringBuilder sb = new StringBuilder();
                sb.AppendFormat("{0}://", HttpContext.Current.Request.Url.Scheme);
                sb.AppendFormat("{0}/", HttpContext.Current.Request.Url.DnsSafeHost);
                sb.AppendFormat("{0}/", GetCurrentRequestAppPath());
            return sb.ToString();
        }

        /// <summary>
        /// Appends name=value&amp; to url for each supplied filter; nothing is inserted before the
        /// first pair, so url should already end in '?' or '&amp;'. Null or empty strings and null
        /// values are skipped. Nothing is encoded: dates use DateTime's culture-dependent ToString,
        /// booleans give True/False, and the sort value uses its ToString. url "list?" with name
        /// "abc" and businessOperationId 7 gives "list?name=abc&amp;businessOperationId=7&amp;",
        /// keeping the trailing '&amp;'.
        /// </summary>
        public static string UrlBuilder(string url, string globalKeyword, string nameToSearch, string referenceToSearch, string descriptionToSearch,
                                        Int64? businessOperationId, string ppiUniqueName, int? repliesFrom, int? repliesTo, DateTime? createFrom, DateTime? createTo, string state,
                                        string createJSON, string publishJSON, int? selectFilter, Services.Contracts.Common.BuyerDossierWorkspaceSortingDataContract? selectSort,
                                        Boolean? showAdvancedSearch, Boolean? showAdvanedSearchFields, string folderCode, string advSrchFolderCode, string buyerDossierUID, string businnesOperationName, string request)
        {
            if (!string.IsNullOrEmpty(globalKeyword))
            {
                // globalKeyword is sent under the key allWords2Search.
                url += "allWords2Search=" + globalKeyword + "&";
            }

            if (!string.IsNullOrEmpty(nameToSearch))
            {
                url += "name=" + nameToSearch + "&";
            }

            if (!string.IsNullOrEmpty(referenceToSearch))
            {
                url += "reference=" + referenceToSearch + "&";
            }

            if (!string.IsNullOrEmpty(descriptionToSearch))
            {
                url += "description=" + descriptionToSearch + "&";
            }
            
            if (businessOperationId!=null)
            {
                url += "businessOperationId=" + businessOperationId.Value + "&";
            }

            if (!string.IsNullOrEmpty(ppiUniqueName))
            {
                // ppiUniqueName is sent under procedureProfileType.
                url += "procedureProfileType=" + ppiUniqueName + "&";
            }

            if (repliesFrom != null)
            {
                url += "totalRepliesFrom=" + repliesFrom.Value + "&";
            }

            if (repliesTo != null)
            {
                url += "totalRepliesTo=" + repliesTo.Value + "&";
            }

            if (createFrom != null)
            {
                // Both creation dates are formatted by DateTime's default ToString, which includes
                // the time and follows the current culture.
                url += "createDateFrom=" + createFrom.Value + "&";
            }

            if (createTo != null)
            {
                url += "createDateTo=" + createTo.Value + "&";
            }

            if (!string.IsNullOrEmpty(state))
            {
                url += "baseState=" + state + "&";
            }

            if (!string.IsNullOrEmpty(createJSON))
            {
                url += "createdByList=" + createJSON + "&";
            }

            if (!string.IsNullOrEmpty(publishJSON))
            {
                url += "publishedByList=" + publishJSON + "&";
            }

            if (selectFilter!=null)
            {
                url += "filteringState=" + selectFilter + "&";
            }

            if (selectSort!=null)
            {
                url += "sortingState=" + selectSort + "&";
            }

            if (showAdvancedSearch != null)
            {
                url += "showAdvancedSearch=" + showAdvancedSearch + "&";
            }

            if (showAdvanedSearchFields != null)
            {
                // showAdvanedSearchFields is sent under the correctly spelled key
                // showAdvancedSearchFields.
                url += "showAdvancedSearchFields=" + showAdvanedSearchFields + "&";
            }

            if (!string.IsNullOrEmpty(folderCode))
            {
                url += "folderCode=" + folderCode + "&";
            }

            if (!string.IsNullOrEmpty(advSrchFolderCode))
            {
                url += "advSrchFolderCode=" + advSrchFolderCode + "&";
            }

            if (!string.IsNullOrEmpty(buyerDossierUID))
            {
                // buyerDossierUID is sent as selectedDossier.
                url += "selectedDossier=" + buyerDossierUID + "&";
            }

            if (!string.IsNullOrEmpty(businnesOperationName))
            {
                // businnesOperationName is sent as businessOperationIdText, separate from the
                // numeric businessOperationId above.
                url += "businessOperationIdText=" + businnesOperationName + "&";
            }

            if (!string.IsNullOrEmpty(request))
            {
                // request is sent as selectedRequest.
                url += "selectedRequest=" + request + "&";
            }

            return url;
        }

        public static string GetAppletLocation()
        {
            // Returns the AppletsLocation app setting, or "" when it is missing or empty, so
            // callers never receive null.
            string applicationPath = System.Configuration.ConfigurationManager.AppSettings["AppletsLocation"];
            if (!string.IsNullOrEmpty(applicationPath))
            {
               return applicationPath;
            }
            return "";
        }

        public static string GetAppletVersionFromProps()
        {
            // Returns the AppletsVersion app setting, or "" when it is missing or empty.
            string appletVersion = System.Configuration.ConfigurationManager.AppSettings["AppletsVersion"];
            if (!string.IsNullOrEmpty(appletVersion))
            {
                return appletVersion;
            }
            return "";
        }

        /// <summary>
        /// Reads the code attribute of the first Applet/Version element anywhere in the file at
        /// xmlPath. Returns "" when the path is empty, the file cannot be opened or parsed, the
        /// element or attribute is missing, or the attribute is empty, since every exception during
        /// loading and lookup is caught.
        /// </summary>
        public static string GetAppletVersionFromXml(string xmlPath)
        {
            string appletVersion = null;
            if (!string.IsNullOrEmpty(xmlPath))
            {
                try
                {
                    XmlDocument xmldoc = new XmlDocument();
                    // With XmlResolver cleared, loading does not fetch external resources such as
                    // DTDs.
                    xmldoc.XmlResolver = null;
                    // The file is opened read-only and closed before the node search, which runs
                    // on the in-memory document.
                    using (FileStream fs = new FileStream(xmlPath, FileMode.Open, FileAccess.Read))
                    {
                        xmldoc.Load(fs);
                    }
                    {
                        XmlNode node = xmldoc.SelectSingleNode("//Applet/Version");
                        if (node != null)
                        {
                            node = node.Attributes.GetNamedItem("code");
                            if (node != null)
                            {
                                appletVersion = node.InnerText;
                            }
                        }
                    }
                }
                catch (Exception) { }
            }

            if (!string.IsNullOrEmpty(appletVersion))
            {
                return appletVersion;
            }
            return "";
        }

        public static string OpportunityDossierUrlBuilder(
                                                string url, 
                                                string globalKeyword, 
                                                string nameToSearch,
                                                string referenceToSearch, 
                                                string descriptionToSearch, 
                                                string procedureProfileType, 
                                                string locationToSearch, 
                                                string findingIn, 
                                                string buyerToSearch,
                                                DateTime? replyDeadlineFrom, 
                                                DateTime? replyDeadlineTo, 
                                                DateTime? createFrom, 
                                                DateTime? createTo, 
                                                string state,
                                                string viewedByList, 
                                                string repliedByList, 
                                                int? selectFilter,
                                                Services.Contracts.Common.OpportunityDossierWorkspaceSortingDataContract? selectSort, 
                                                Boolean? showAdvancedSearch, 
                                                Boolean? showAdvanedSearchFields, 
                                                string folderCode, 
                                                string advSrchFolderCode, 
                                                string opportunityDossierUID)
        {
            // Same append pattern as UrlBuilder for the opportunity-dossier search: url should
            // already end in '?' or '&', and nothing is encoded. Several keys here are lower-case
            // (procedureprofiletype, basestate) where UrlBuilder uses procedureProfileType and
            // baseState.
            if (!string.IsNullOrEmpty(globalKeyword))
            {
                url += "allWords2Search=" + globalKeyword + "&";
            }

            if (!string.IsNullOrEmpty(nameToSearch))
            {
                url += "name=" + nameToSearch + "&";
            }

            if (!string.IsNullOrEmpty(referenceToSearch))
            {
                url += "reference=" + referenceToSearch + "&";
            }

            if (!string.IsNullOrEmpty(descriptionToSearch))
            {
                url += "description=" + descriptionToSearch + "&";
            }

            if (!string.IsNullOrEmpty(procedureProfileType))
            {
                url += "procedureprofiletype=" + procedureProfileType + "&";
            }

            if (!string.IsNullOrEmpty(locationToSearch))
            {
                url += "locationtosearch=" + locationToSearch + "&";
            }

            if (!string.IsNullOrEmpty(buyerToSearch))
            {
                url += "buyertosearch=" + buyerToSearch + "&";
            }

            // findingin is appended after buyertosearch, so the query order differs from the
            // parameter order.
            if (!string.IsNullOrEmpty(findingIn))
            {
                url += "findingin=" + findingIn + "&";
            }

            if (replyDeadlineFrom != null)
            {
                // Reply-deadline dates use DateTime's default ToString, which depends on the
                // current culture.
                url += "replydeadlinefromtosearch=" + replyDeadlineFrom.Value + "&";
            }

            if (replyDeadlineTo != null)
            {
                url += "replydeadlinetotosearch=" + replyDeadlineTo.Value + "&";
            }

            if (createFrom != null)
            {
                url += "createDateFrom=" + createFrom.Value + "&";
            }

            if (createTo != null)
            {
                url += "createDateTo=" + createTo.Value + "&";
            }

            if (!string.IsNullOrEmpty(state))
            {
                url += "basestate=" + state + "&";
            }

            if (!string.IsNullOrEmpty(viewedByList))
            {
                // viewedByList and repliedByList are sent under viewedby and repliedby.
                url += "viewedby=" + viewedByList + "&";
            }

            if (!string.IsNullOrEmpty(repliedByList))
            {
                url += "repliedby=" + repliedByList + "&";
            }
            
            if (selectFilter != null)
            {
                url += "filteringState=" + selectFilter + "&";
            }

            if (selectSort != null)
            {
                url += "sortingState=" + selectSort + "&";
            }

            if (showAdvancedSearch != null)
            {
                url += "showAdvancedSearch=" + showAdvancedSearch + "&";
            }

            if (showAdvanedSearchFields != null)
            {
                url += "showAdvancedSearchFields=" + showAdvanedSearchFields + "&";
            }

            if (!string.IsNullOrEmpty(folderCode))
            {
                url += "folderCode=" + folderCode + "&";
            }

            if (!string.IsNullOrEmpty(advSrchFolderCode))
            {
                url += "advSrchFolderCode=" + advSrchFolderCode + "&";
            }

            if (!string.IsNullOrEmpty(opportunityDossierUID))
            {
                // opportunityDossierUID is sent as selectedDossier, the same key UrlBuilder uses
                // for the buyer dossier.
                url += "selectedDossier=" + opportunityDossierUID + "&";
            }

            return url;
        }
    }
}
