using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Services.Proxy;

using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Fields;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Views
{
    /// <summary>
    /// class ApplicationProfileManagementBulkActionView   ApplicationManagementView  derived from MVCCommonViewPage
    /// </summary>
    public class ApplicationProfileManagementBulkActionView : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Views.Generated.ApplicationProfileManagementBulkActionViewGenerated
    { }
}
