/*
 * Abstract generated base for the collection of
 * ApplicationUserProfileSearchQueryParametersModelValueNode items, built on
 * MVCModelValueNodeCollectionBase with the node type and the model type. It has only a protected
 * constructor, so ApplicationUserProfileSearchQueryParametersModelValueNodeCollectionValueNode is
 * the type to create.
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
    public abstract class ApplicationUserProfileSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ApplicationUserProfileSearchQueryParametersModelValueNode, ApplicationUserProfileSearchQueryParametersModel>
    {
        protected ApplicationUserProfileSearchQueryParametersModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
