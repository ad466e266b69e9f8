/*
 * Serializable collection of NIEActionResultValueNode items holding nullable
 * NIEActionResultDataContract values; all of its behavior comes from
 * PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    [Serializable]
    public class NIEActionResultValueNodeCollection : PrimitiveValueNodeCollectionBase<NIEActionResultValueNode, NIEActionResultDataContract?>
    {
    }
}
