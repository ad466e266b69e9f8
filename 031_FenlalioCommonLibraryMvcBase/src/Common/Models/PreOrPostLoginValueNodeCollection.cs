/*
 * A typed collection of PreOrPostLoginValueNode items holding nullable PreOrPostLoginDataContract
 * values; it adds nothing to PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{

    [Serializable]
    public class PreOrPostLoginValueNodeCollection : PrimitiveValueNodeCollectionBase<PreOrPostLoginValueNode, PreOrPostLoginDataContract?>
    {
        public PreOrPostLoginValueNodeCollection()
        {
        }
    }
}
