/*
 * Makes the abstract generated language-management controller concrete, so it can be instantiated
 * with all of that base's search, grid-refresh and widget-rendering behaviour, and adds nothing of
 * its own.
 */
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using System.Resources;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.Translator.Mvc.Core.Controllers
{
  /// <summary>
  /// Controller that contains a Language Management
  /// </summary>
  public class LanguageManagementController : Fenlalio.Translator.Mvc.Core.Controllers.Generated.LanguageManagementControllerGenerated
  {
    #region Constructors

    /// <summary>
    /// Only chains to the base constructor; the default ASP.NET MVC controller factory creates
    /// controllers through a public parameterless constructor like this one.
    /// </summary>
    public LanguageManagementController() : base()
    {
    }

    #endregion

  }
}
