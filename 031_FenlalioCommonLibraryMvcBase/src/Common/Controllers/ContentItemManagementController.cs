/*
 * Exposes the content item management controller as an empty subclass of the generated base class,
 * so its search, grid and widget behaviour is inherited from that base and can be overridden here.
 */
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Views;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers
{
    public class ContentItemManagementController : ContentItemManagementControllerGenerated
    {	
    }

}
