namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
    using System;
    
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// A collection node whose items are display model value nodes, each wrapping one display
    /// model.
    /// </summary>
    public abstract partial class BatchInputProcessDisplayModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BatchInputProcessDisplayModelValueNode, BatchInputProcessDisplayModel> 
    {
    }
}
