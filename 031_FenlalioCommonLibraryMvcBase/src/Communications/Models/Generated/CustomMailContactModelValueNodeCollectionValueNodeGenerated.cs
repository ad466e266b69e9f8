/*
 * Abstract base for a collection of contact value nodes, binding
 * MVCEntityModelValueNodeCollectionBase to CustomMailContactModelValueNode items that wrap
 * CustomMailContactModel values; it declares no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;


using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class CustomMailContactModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CustomMailContactModelValueNode, CustomMailContactModel>
    {
    }
}
