/*
 * Defines the concrete value node that holds a LongValuePairModel entity. The parameterless
 * constructor leaves the value to the base defaults, and the other constructor forwards the given
 * pair through LongValuePairModelValueNodeGenerated.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class LongValuePairModelValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.LongValuePairModelValueNodeGenerated
    {
        public LongValuePairModelValueNode()
        {
        }

        public LongValuePairModelValueNode(Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModel value)
            : base(value)
        {
        }
    }
}
