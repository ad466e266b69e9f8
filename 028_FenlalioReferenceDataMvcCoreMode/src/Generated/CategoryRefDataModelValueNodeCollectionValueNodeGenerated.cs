using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    /// <summary>
    /// This class represents node value collection node for CategoryRefData data type.
    /// </summary>
    [Serializable]
    public abstract class CategoryRefDataModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CategoryRefDataModelValueNode, CategoryRefDataModel>
    {
    }
}
