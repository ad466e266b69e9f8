/*
 * Typed collection of CustomMailContactOwnerTypeValueNode items with nullable
 * CustomMailContactOwnerTypeDataContract values; behavior comes wholly from
 * PrimitiveValueNodeCollectionBase, and the parameterless constructor adds nothing.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class CustomMailContactOwnerTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<CustomMailContactOwnerTypeValueNode, CustomMailContactOwnerTypeDataContract?>
    {
        #region Constructors

        public CustomMailContactOwnerTypeValueNodeCollection()
        {
        }

        #endregion
    }
}
