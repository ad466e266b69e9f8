/*
 * Defines the concrete value node that holds a LongModel entity. The parameterless constructor
 * leaves the value to the base defaults, and the other constructor forwards the given model
 * through LongModelValueNodeGenerated.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class LongModelValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.LongModelValueNodeGenerated
    {
        public LongModelValueNode()
        {
        }

        public LongModelValueNode(Fenlalio.CommonLibrary.MvcBase.Common.Models.LongModel value)
            : base(value)
        {
        }
    }
}
