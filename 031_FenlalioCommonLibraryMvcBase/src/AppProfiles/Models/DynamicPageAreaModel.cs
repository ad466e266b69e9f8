/*
 * Declares the concrete, serializable page-area types: the model, a value node wrapping one model,
 * a collection, a value node over a collection of value nodes, and a validator. Each class
 * inherits its generated counterpart without additions.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// The generated Clone creates copies through this class's parameterless constructor, so it
    /// must keep one.
    /// </summary>
    [Serializable]
    public class DynamicPageAreaModel : DynamicPageAreaModelGenerated
    {


    }//Class_End


    [Serializable]
    public class DynamicPageAreaModelValueNode : DynamicPageAreaModelValueNodeGenerated
    {
        public DynamicPageAreaModelValueNode() : base() { }
        public DynamicPageAreaModelValueNode(DynamicPageAreaModel value) : base(value) { }

    }//Class_End

    [Serializable]
    public class DynamicPageAreaModelCollection : DynamicPageAreaModelCollectionGenerated
    {


    }//Class_End


    [Serializable]
    public class DynamicPageAreaModelValueNodeCollectionValueNode : DynamicPageAreaModelValueNodeCollectionValueNodeGenerated
    {


    }//Class_End

    /// <summary>
    /// The generated OnValidate shown returns true for every node.
    /// </summary>
    [Serializable]
    public class DynamicPageAreaModelValidator : DynamicPageAreaModelValidatorGenerated
    {


    }//Class_End
}//Namespace_End
