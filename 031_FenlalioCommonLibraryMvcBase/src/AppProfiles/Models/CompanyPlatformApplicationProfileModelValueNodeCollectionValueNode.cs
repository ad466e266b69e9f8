/*
 * Collection value node of application profile value nodes, using the entity variant
 * MVCEntityModelValueNodeCollectionBase; the generated base is empty, so all behaviour comes from
 * that library class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[global::System.Serializable]
    public class CompanyPlatformApplicationProfileModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.CompanyPlatformApplicationProfileModelValueNodeCollectionValueNodeGenerated
    {
        public CompanyPlatformApplicationProfileModelValueNodeCollectionValueNode()
            : base()
        { }
    }
}
