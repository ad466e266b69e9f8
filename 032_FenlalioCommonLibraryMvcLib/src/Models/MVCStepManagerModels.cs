/*
 * Holds two step manager enums. One sets the view layout (step by step, flow, or flow with
 * mapper); the other sets passive or active mode.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    public enum MVCStepManagerViewMode
    {
        StepByStep,
        Flow,
        FlowWithMapper
    }

    public enum MVCStepManagerMode
    {
        Passive,
        Active
    }
    
}
