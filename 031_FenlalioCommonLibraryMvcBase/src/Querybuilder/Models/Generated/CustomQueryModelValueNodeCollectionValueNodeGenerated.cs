namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    /// <summary>
    /// A generated class for the CustomQueryModelValueNodeCollectionValueNode. Edits to this will be overwritten.
    /// </summary>
    [Serializable]
    public abstract class CustomQueryModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<CustomQueryModelValueNode, CustomQueryModel>
    {
    }
}
