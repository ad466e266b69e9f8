using System.Linq;
using System.Web;

using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Views
{
    /// <summary>
    /// class ApplicationProfileManagementView   ApplicationManagementView  derived from MVCCommonViewPage
    /// </summary>
    public class ApplicationProfileManagementView : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Views.Generated.ApplicationProfileManagementViewGenerated
    { }
}
