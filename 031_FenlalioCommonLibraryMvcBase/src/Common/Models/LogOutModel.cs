/*
 * Defines the concrete log-out model. Its only constructor forwards the optional action and
 * perspective to LogOutModelGenerated, and because there is no parameterless constructor, callers
 * must pass both, even if null.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class LogOutModel : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.LogOutModelGenerated
    {
        public LogOutModel(LogOutInitActionEnum? initAction, LogOutPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }
}
