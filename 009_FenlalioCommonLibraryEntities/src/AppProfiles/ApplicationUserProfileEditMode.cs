/*
 * Concrete edit-mode entity; its generated base holds the mode and action fields, persistence and
 * serialization.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    [Serializable]
    public class ApplicationUserProfileEditMode : ApplicationUserProfileEditModeGenerated
    {
        public ApplicationUserProfileEditMode() { }

    }
}
