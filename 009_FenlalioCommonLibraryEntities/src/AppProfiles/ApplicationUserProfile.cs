/*
 * Concrete user-profile entity that adds nothing beyond its generated base class.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    [Serializable]
    public class ApplicationUserProfile : ApplicationUserProfileGenerated
    {
        public ApplicationUserProfile() { }

    }
}
