/*
 * Serializable collection of NIELogIndexStateValueNode items holding nullable
 * NIELogIndexStateDataContract values; all of its behavior comes from
 * PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    [Serializable]
    public class NIELogIndexStateValueNodeCollection : PrimitiveValueNodeCollectionBase<NIELogIndexStateValueNode, NIELogIndexStateDataContract?>
    {
    }
}
