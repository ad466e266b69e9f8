/*
 * Defines the concrete item entity. Its empty constructor relies on LovMasterItemModelGenerated to
 * build the Key, Label and LovMasterItemsId nodes and to assign the validator.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class LovMasterItemModel : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.LovMasterItemModelGenerated
    {
        public LovMasterItemModel()
        {
        }
    }
}
