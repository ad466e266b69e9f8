/*
 * Concrete signature detail view page with no members of its own. Its four view-element fields,
 * and the loading of those fields from ViewData, come entirely from SignatureDetailViewGenerated.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Views
{
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using System.Web;
    using System.Web.UI;
    using System.Web.Mvc;
    using System.Web.WebPages;
    using System.Linq.Expressions;
    using System.Security;
    using System.Timers;

    using Fenlalio.CommonLibrary.AOP;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Caching;
    using Fenlalio.CommonLibrary.Threading;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.Collections;

    using Fenlalio.CommonLibrary.MvcLib.Views;


    using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models;
    using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Views.Generated;

    /// <summary>
    /// To bind further elements, override InitControls and call the base version first so the four
    /// shared fields are still filled.
    /// </summary>
    public class SignatureDetailView : SignatureDetailViewGenerated
    {
    }
}
