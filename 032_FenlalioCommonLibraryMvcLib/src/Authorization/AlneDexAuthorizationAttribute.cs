/*
 * Runs the subclass's ValidateAuthorizationRules and, on false, hands the context to the
 * controller's HandleAuthorizationFailed; base AuthorizeAttribute checks never run, and a
 * controller not deriving from MVCControllerBase makes the cast throw.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.CommonLibrary.MvcLib.Authorization
{
    public abstract class AlneDexAuthorizationAttribute : AuthorizeAttribute
    {
        protected abstract bool ValidateAuthorizationRules(AuthorizationContext filterContext);

        public override void OnAuthorization(AuthorizationContext filterContext)
        {
            if (!ValidateAuthorizationRules(filterContext))
            {
                ((MVCControllerBase)filterContext.Controller).HandleAuthorizationFailed(filterContext);
            }
        }
    }
}
