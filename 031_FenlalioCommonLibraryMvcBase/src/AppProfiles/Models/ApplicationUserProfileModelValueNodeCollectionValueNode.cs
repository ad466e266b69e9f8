/*
 * Concrete, serializable form of the generated collection of ApplicationUserProfileModelValueNode
 * items. Through MVCEntityModelValueNodeCollectionBase it holds many wrapped profile models as one
 * node.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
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
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

    using Generated = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;


    [Serializable]
    public class ApplicationUserProfileModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationUserProfileModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Public constructor, needed because the generated base's constructor is protected.
        /// </summary>
        public ApplicationUserProfileModelValueNodeCollectionValueNode() : base()
        {
        }
    }
}
