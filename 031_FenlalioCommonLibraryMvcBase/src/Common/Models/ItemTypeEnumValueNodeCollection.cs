/*
 * Defines a collection of ItemTypeEnumValueNode entries whose primitive item type is the nullable
 * ItemTypeEnumDataContract, adding only a base-calling constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class ItemTypeEnumValueNodeCollection
        : PrimitiveValueNodeCollectionBase<ItemTypeEnumValueNode, ItemTypeEnumDataContract?>
    {
        #region Public Methods

        public ItemTypeEnumValueNodeCollection()
            : base()
        {
        }

        #endregion
    }
}
