/*
 * Defines a collection of ItemIntegrationStateEnumValueNode entries whose primitive item type is
 * the nullable ItemIntegrationStateEnumDataContract, with only a base-calling constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class ItemIntegrationStateEnumValueNodeCollection
        : PrimitiveValueNodeCollectionBase<ItemIntegrationStateEnumValueNode, ItemIntegrationStateEnumDataContract?>
    {
        #region Public Methods

        public ItemIntegrationStateEnumValueNodeCollection()
            : base()
        {
        }

        #endregion
    }
}
