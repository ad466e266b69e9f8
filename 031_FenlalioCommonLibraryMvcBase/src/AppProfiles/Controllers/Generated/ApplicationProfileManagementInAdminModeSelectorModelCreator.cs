/*
 * Concrete model creator that adds nothing to its generated base and only passes the parent
 * application profile management model to it.
 */
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
    public class ApplicationProfileManagementInAdminModeSelectorModelCreator : ApplicationProfileManagementInAdminModeSelectorModelCreatorGenerated
    {
        public ApplicationProfileManagementInAdminModeSelectorModelCreator(ApplicationProfileManagementModel parentModel)
            : base(parentModel)
        {
        }
    }
}
