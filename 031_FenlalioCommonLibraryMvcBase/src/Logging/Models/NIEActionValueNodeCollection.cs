/*
 * Serializable collection of NIEActionValueNode items holding nullable NIEActionDataContract
 * values; all of its behavior comes from PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    [Serializable]
    public class NIEActionValueNodeCollection : PrimitiveValueNodeCollectionBase<NIEActionValueNode, NIEActionDataContract?>
    {
    }
}
