/*
 * Generated base for the search query parameters value node. Both constructors forward to
 * MVCModelValueNodeBase of the parameters model, and
 * ApplicationUserProfileSearchQueryParametersModelValueNode forwards to them in turn.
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
    public abstract class ApplicationUserProfileSearchQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<ApplicationUserProfileSearchQueryParametersModel>
    {
        public ApplicationUserProfileSearchQueryParametersModelValueNodeGenerated() : base()
{
}
        /// <summary>
        /// Passes the value on unchanged; storing it is left to MVCModelValueNodeBase, and there is
        /// no null check here.
        /// </summary>
        public ApplicationUserProfileSearchQueryParametersModelValueNodeGenerated(ApplicationUserProfileSearchQueryParametersModel value) : base(value)
{
}
    }
}
