/*
 * Abstract base for the application profile value node, binding the entity variant
 * MVCEntityModelValueNodeBase to the profile model type and exposing an empty constructor and a
 * value-taking constructor for the concrete subclass.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    /// <summary>
    /// Code generated class for object CompanyPlatformApplicationProfileModelValueNode
    /// </summary>
	[global::System.Serializable]
    public abstract class CompanyPlatformApplicationProfileModelValueNodeGenerated : MVCEntityModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.CompanyPlatformApplicationProfileModel>
    {
        /// <summary>
        /// Chains to the library base without a model.
        /// </summary>
        public CompanyPlatformApplicationProfileModelValueNodeGenerated()
            : base()
        { }

        /// <summary>
        /// Forwards the given profile model to MVCEntityModelValueNodeBase unchanged.
        /// </summary>
        public CompanyPlatformApplicationProfileModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.CompanyPlatformApplicationProfileModel value)
            : base(value)
        { }
    }
}
