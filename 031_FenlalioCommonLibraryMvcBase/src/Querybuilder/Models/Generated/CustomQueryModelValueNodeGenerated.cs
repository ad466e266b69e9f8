namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    /// <summary>
    /// A generated class for the CustomQueryModelValueNode. Edits to this will be overwritten.
    /// </summary>
    [Serializable]
    public abstract class CustomQueryModelValueNodeGenerated : MVCEntityModelValueNodeBase<CustomQueryModel>
    {
        
        /// <summary>
        /// The parameterless constructor leaves the wrapped query unset.
        /// </summary>
        public CustomQueryModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Wraps an existing query so it can sit as a child in a node collection.
        /// </summary>
        public CustomQueryModelValueNodeGenerated(CustomQueryModel value) : 
                base(value)
        {
        }
    }
}
