/*
 * Collection of ApplicationUserProfileSearchOrderParamValueNode items, each carrying an optional
 * search-order enum value. PrimitiveValueNodeCollectionBase receives both the node type and the
 * value type it wraps. This class adds only a public constructor and the Serializable attribute.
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
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

    using AppProfilesServiceRef = Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;


    /// <summary>
    /// The value type is Nullable of the enum, which matches nodes that may hold no value.
    /// </summary>
    [Serializable]
    public class ApplicationUserProfileSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<ApplicationUserProfileSearchOrderParamValueNode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract>>
    {
        public ApplicationUserProfileSearchOrderParamValueNodeCollection()
            : base()
        {
        }
    }
}
