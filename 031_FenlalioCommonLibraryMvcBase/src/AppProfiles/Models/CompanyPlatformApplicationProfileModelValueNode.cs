/*
 * Value node carrying a whole application profile model as one value. It is built on the entity
 * variant MVCEntityModelValueNodeBase, matching the entity base of the model.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[global::System.Serializable]
    public class CompanyPlatformApplicationProfileModelValueNode : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.CompanyPlatformApplicationProfileModelValueNodeGenerated
    {
        #region Constructors

        public CompanyPlatformApplicationProfileModelValueNode()
            : base()
        { }

        /// <summary>
        /// Passes the model through the generated base.
        /// </summary>
        public CompanyPlatformApplicationProfileModelValueNode(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.CompanyPlatformApplicationProfileModel value)
            : base(value)
        { }
        #endregion
    }
}
