using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.ReferenceData.Mvc.Core.Models.Settings;	
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Common.Converters;
using System;
namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    /// <summary>
    /// Base for a node holding many CommercialTermRefDataModel items; members belong in the derived
    /// class.
    /// </summary>
    [Serializable]
    public abstract class CommercialTermRefDataModelCollectionGenerated: NodeBase<CommercialTermRefDataModel>
	{
	}
}
