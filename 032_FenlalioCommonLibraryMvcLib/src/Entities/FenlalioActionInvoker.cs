/*
 * Runs every controller action under one chosen culture. The string stored under "Lang" in the
 * application cache wins over MvcCultureHelper.Current's text. Both thread cultures are then set,
 * and only after that does the base invoker run the filters, the action and the result.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Mvc;
using System.Threading;
using Fenlalio.CommonLibrary.MvcLib.Helpers;


namespace Fenlalio.CommonLibrary.MvcLib.Entities
{
    public class FenlalioActionInvoker : ControllerActionInvoker
    {
        public override bool InvokeAction(
            ControllerContext controllerContext,
            string actionName)
        {
            var newCulture = DetermineLocaleToEnforce(controllerContext);
            // CreateSpecificCulture turns a neutral name into a specific culture. For example,
            // "fr" gives a French-France culture. The UI culture and the formatting culture get
            // the same value.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture(newCulture);
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture(newCulture);

            return base.InvokeAction(controllerContext, actionName);
        }
        
        string DetermineLocaleToEnforce(ControllerContext controllerContext)
        {

            string localeToEnforce = MvcCultureHelper.Current.ToString();

            var cachedLanguage = controllerContext.HttpContext.Cache["Lang"];

            if (cachedLanguage != null)
            {
                // The `as` cast keeps the cached entry only when it is a string.
                localeToEnforce = cachedLanguage as String;
            }

            return localeToEnforce;
        }
    }
}
