// Stand-in for Windows Identity Foundation's WS-Federation messages: a sign-in response is read
// from a form post (wa=wsignin1.0 with its wresult); only the members this project calls.
using System.Web;

namespace Microsoft.IdentityModel.Protocols.WSFederation
{
    public abstract class WSFederationMessage
    {
        /// <summary>
        /// The message a form post carries, or null when the post is no WS-Federation message.
        /// </summary>
        public static WSFederationMessage CreateFromFormPost(HttpRequest request)
        {
            string action = request.Form["wa"];
            string result = request.Form["wresult"];
            if (action == "wsignin1.0" && !string.IsNullOrEmpty(result))
            {
                return new SignInResponseMessage { Result = result };
            }
            return null;
        }
    }

    public class SignInResponseMessage : WSFederationMessage
    {
        public string Result { get; set; }
    }
}
