namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    #region Using Directives

    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

    #endregion
    
    /// <summary>
    /// A model class for the CustomQueryModel. Inherits generated functionality.
    /// </summary>
    [Serializable]
    public class CustomQueryModel : CustomQueryModelGenerated
    {

    }

        /// <summary>
    /// A model class for the CustomQueryModelValueNode. Inherits generated functionality.
    /// </summary>
    [Serializable]
    public class CustomQueryModelValueNode : CustomQueryModelValueNodeGenerated
    {

        /// <summary>
        /// The empty constructor is kept next to the value constructor, which would otherwise hide
        /// it, for code that builds the node before assigning a query.
        /// </summary>
        public CustomQueryModelValueNode()
            : base()
        { }

        /// <summary>
        /// Wraps an existing query model without copying it.
        /// </summary>
        public CustomQueryModelValueNode(CustomQueryModel value)
            : base(value)
        { }

    }

    /// <summary>
    /// A model class for the CustomQueryModelCollection. Inherits generated functionality.
    /// </summary>
    [Serializable]
    public class CustomQueryModelCollection : CustomQueryModelCollectionGenerated
    {

    }

    /// <summary>
    /// A model class for the CustomQueryModelValueNodeCollectionValueNode. Inherits generated functionality.
    /// </summary>
    [Serializable]
    public class CustomQueryModelValueNodeCollectionValueNode : CustomQueryModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Builds a collection node for a list of query nodes; it holds no items until a value is
        /// assigned.
        /// </summary>
        public CustomQueryModelValueNodeCollectionValueNode()
            : base()
        { }
    }

    /// <summary>
    /// A model class for the CustomQueryModelValidator. Inherits generated functionality.
    /// </summary>
    [Serializable]
    public class CustomQueryModelValidator : CustomQueryModelValidatorGenerated
    { }
}
