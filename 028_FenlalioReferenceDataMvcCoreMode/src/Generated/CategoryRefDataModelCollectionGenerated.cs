using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    /// <summary>
    /// This class represents node collection  for CategoryRefData data type.
    /// </summary>
    [Serializable]
    public abstract class CategoryRefDataModelCollectionGenerated : NodeBase<CategoryRefDataModel>
    {
    }
}
