/*
 * Empty abstract base that binds the entity variant MVCEntityModelValueNodeCollectionBase to the
 * profile value node and model types; that library class supplies all behaviour.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	[global::System.Serializable]
    public abstract class CompanyPlatformApplicationProfileModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.CompanyPlatformApplicationProfileModelValueNode, Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.CompanyPlatformApplicationProfileModel>
    {
    }
}
