/*
 * Supplies the generated validation hook for LovMasterItemModel. OnValidate runs no checks and
 * returns true for any node passed in, including null, because it never reads the node.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable()]
    public abstract class LovMasterItemModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<Fenlalio.CommonLibrary.MvcBase.Common.Models.LovMasterItemModel>
    {
        protected override bool OnValidate(Fenlalio.CommonLibrary.MvcBase.Common.Models.LovMasterItemModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
}
