/*
 * Defines a serializable page configuration class that adds nothing to its generated base class
 * but an empty public constructor.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    [System.Serializable]
    public class PageConfiguration : Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationGenerated
    {
        public PageConfiguration()
        {
        }

    }
}
