/*
 * Generated base for the profile model value node; both constructors pass to
 * MVCEntityModelValueNodeBase of ApplicationUserProfileModel.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Net.Http;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;


    [Serializable]
    public abstract class ApplicationUserProfileModelValueNodeGenerated : MVCEntityModelValueNodeBase<ApplicationUserProfileModel>
    {
        public ApplicationUserProfileModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Hands the model to the entity value node base; ApplicationUserProfileModelValueNode
        /// reaches that base through this constructor.
        /// </summary>
        public ApplicationUserProfileModelValueNodeGenerated(ApplicationUserProfileModel value) : base(value)
        {
        }
    }
}
