/*
 * Concrete model creator for the admin-mode selector on the bulk-action screen; it adds nothing to
 * the class it extends.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
    public class ApplicationProfileManagementBulkActionInAdminModeSelectorModelCreator : ApplicationProfileManagementBulkActionInAdminModeSelectorModelCreatorGenerated
    {
        /// <summary>
        /// Passes the parent model to the base constructor, which stores it in ParentModel for
        /// LoadModel to use.
        /// </summary>
        public ApplicationProfileManagementBulkActionInAdminModeSelectorModelCreator(ApplicationProfileManagementBulkActionModel parentModel) : base(parentModel)
        {
        }
    }
}
