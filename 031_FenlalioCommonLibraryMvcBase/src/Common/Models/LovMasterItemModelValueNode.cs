/*
 * Defines the concrete value node that holds a LovMasterItemModel entity. The parameterless
 * constructor leaves the value to the base defaults, and the other constructor forwards the given
 * item through LovMasterItemModelValueNodeGenerated.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class LovMasterItemModelValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.LovMasterItemModelValueNodeGenerated
    {
        public LovMasterItemModelValueNode()
        {
        }

        public LovMasterItemModelValueNode(Fenlalio.CommonLibrary.MvcBase.Common.Models.LovMasterItemModel value)
            : base(value)
        {
        }
    }
}
