/*
 * Marks a request whose session token has already expired by storing a timeout flag and the
 * token's validity window in the request's item collection.
 */
using System;
using System.IdentityModel.Tokens;
using System.Web;
using Microsoft.IdentityModel.Web;

namespace Fenlalio.CommonLibrary.DordeRio
{
    public class FenlalioSessionAuthenticationModule : SessionAuthenticationModule
    {
        protected override void OnSessionSecurityTokenReceived(SessionSecurityTokenReceivedEventArgs args)
        {
            base.OnSessionSecurityTokenReceived(args);

            var now = DateTime.UtcNow;
            var validFrom = args.SessionToken.ValidFrom;
            var validTo = args.SessionToken.ValidTo;

            if (validTo < now)
            {
                // Add throws on an existing key, so a second call within the same request would
                // fail at this line.
                HttpContext.Current.Items.Add("TimeoutEvent", "1");
                HttpContext.Current.Items.Add("TimeoutEventDetail", $"Token valid from {validFrom} to {validTo}");
            }
        }
    }
}
