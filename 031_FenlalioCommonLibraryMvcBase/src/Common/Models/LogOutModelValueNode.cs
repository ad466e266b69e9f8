/*
 * Defines the concrete value node that holds a LogOutModel. The parameterless constructor leaves
 * the value to the base defaults, and the other constructor forwards the given model through
 * LogOutModelValueNodeGenerated.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class LogOutModelValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.LogOutModelValueNodeGenerated
    {
        public LogOutModelValueNode()
        {
        }

        public LogOutModelValueNode(Fenlalio.CommonLibrary.MvcBase.Common.Models.LogOutModel value)
            : base(value)
        {
        }
    }
}
