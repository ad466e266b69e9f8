/*
 * Defines a collection of IdErrorValueNode entries whose primitive item type is the nullable
 * IdErrorDataContract, adding nothing beyond a constructor that calls the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class IdErrorValueNodeCollection
        : PrimitiveValueNodeCollectionBase<IdErrorValueNode, IdErrorDataContract?>
    {
        #region Public Methods

        public IdErrorValueNodeCollection()
            : base()
        {
        }

        #endregion
    }
}
