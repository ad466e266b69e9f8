using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;

using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Builders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.CommunicationObjects;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    /// <summary>
    /// Collection of DynamicPageAreaModel nodes.
    /// </summary>
    [Serializable]
    public abstract class DynamicPageAreaModelCollectionGenerated : NodeBase<DynamicPageAreaModel>
    {
    } //Class_End
} //Namespace_End
