using System.Runtime.Remoting.Messaging;
using System.Web;

namespace Fenlalio.CommonLibrary.Helpers
{
    /// <summary>
    /// Stores values per HTTP request when one is active. Outside a request, the values go in the
    /// logical call context.
    /// </summary>
    public static class RequestHelper
    {
        /// <summary>
        /// Sets data for a key for an HTTP request context. If not running in an HTTP context it defaults to using the CallContext class.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void SetData(string key, object value)
        {
            HttpContext context = HttpContext.Current;

            // With no current request, such as in background threads or tests, the value goes in
            // the logical call context. That context flows to asynchronous work started
            // afterwards.
            if (context == null)
            {
                CallContext.LogicalSetData(key, value);
                return;
            }

            // Items lives only for the current request, so the value is dropped when the request
            // ends.
            context.Items[key] = value;
        }

        /// <summary>
        /// Gets the data for a specific key for an HTTP request context. If not running in an HTTP context it defaults to using the CallContext class.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static object GetData(string key)
        {
            HttpContext context = HttpContext.Current;

            // The logical call context is read only when there is no current request, so a value
            // set inside a request is not visible here.
            if (context == null)
            {
                //HTTP is not current, use alternative way
                return CallContext.LogicalGetData(key);
            }

            return context.Items[key];
        }

        public static void RemoveData(string key)
        {
            HttpContext context = HttpContext.Current;

            if (context == null)
            {
                // This frees the named slot in the call context so a later GetData returns null.
                CallContext.FreeNamedDataSlot(key);
                return;
            }

            context.Items.Remove(key);
        }
    }
}
