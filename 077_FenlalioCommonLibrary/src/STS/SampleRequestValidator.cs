/*
 * Relaxes ASP.NET request validation for one form field: a posted wresult value passes when the
 * request parses as a WS-Federation sign-in response, and everything else goes to the default
 * checks.
 */
namespace Fenlalio.CommonLibrary.STS
{
  using System;
  using System.Web;
  using System.Web.Util;
  using Microsoft.IdentityModel.Protocols.WSFederation;
  using Fenlalio.CommonLibrary.Exceptions;

  public class SampleRequestValidator : RequestValidator
  {
    protected override bool IsValidRequestString(HttpContext context,
      string value,
      RequestValidationSource requestValidationSource,
      string collectionKey,
      out int validationFailureIndex)
    {
      validationFailureIndex = 0;
      if (requestValidationSource == RequestValidationSource.Form
              && collectionKey != null
              && collectionKey.Equals("wresult", StringComparison.Ordinal))
      {
        // Parses from the request's form post, not from value; any other message type casts to
        // null and falls through to the base check.
        var msg = WSFederationMessage.CreateFromFormPost(context.Request) as SignInResponseMessage;
        if (msg != null)
        {
          return true;
        }
      }
      return base.IsValidRequestString(context, value, requestValidationSource, collectionKey, out validationFailureIndex);
    }
  }
}
