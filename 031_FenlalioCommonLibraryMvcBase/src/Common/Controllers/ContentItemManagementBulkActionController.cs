#region

using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers
{
    /// <summary>
    ///     Controller for managing bulk actions on content items.<br/>
    /// </summary>
    public class ContentItemManagementBulkActionController : ContentItemManagementBulkActionControllerGenerated
    {

    }
}
