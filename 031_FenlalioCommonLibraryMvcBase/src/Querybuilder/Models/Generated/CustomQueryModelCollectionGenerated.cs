namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// A generated class for the CustomQueryModelCollection. Edits to this will be overwritten.
    /// </summary>
    [Serializable]
    public abstract class CustomQueryModelCollectionGenerated : NodeBase<CustomQueryModel>
    {
    }
}
