using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	/// <summary>
	/// See <see cref="Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformResourceGenerated" />.
	/// </summary>
    [System.Serializable]
    public class CompanyPlatformResource
        : CompanyPlatformResourceGenerated
    {
    }
}
