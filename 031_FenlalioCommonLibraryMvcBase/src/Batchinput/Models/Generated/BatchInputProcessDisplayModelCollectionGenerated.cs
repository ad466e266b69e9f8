namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// A plain tree node whose children are display models.
    /// </summary>
    public abstract partial class BatchInputProcessDisplayModelCollectionGenerated : NodeBase<BatchInputProcessDisplayModel>
    {
    }
}
