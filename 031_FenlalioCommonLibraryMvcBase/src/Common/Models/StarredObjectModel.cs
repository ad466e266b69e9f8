/*
 * Gives the concrete, serializable types that the generated starred-object classes refer to: the
 * model, its value node, collection, collection value node and validator. None of them adds
 * behaviour; the value node constructors just forward to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class StarredObjectModel : StarredObjectModelGenerated
    {
        
    }

    [Serializable]
    public class StarredObjectModelValueNode : StarredObjectModelValueNodeGenerated
    {
        public StarredObjectModelValueNode() : base() { }
        public StarredObjectModelValueNode(StarredObjectModel value) : base(value) { }
    }

    [Serializable]
    public class StarredObjectModelCollection : StarredObjectModelCollectionGenerated
    {
        
    }

    [Serializable]
    public class StarredObjectModelValueNodeCollectionValueNode : StarredObjectModelValueNodeCollectionValueNodeGenerated
    {
        public StarredObjectModelValueNodeCollectionValueNode() : base() { }
    }

    [Serializable]
    public class StarredObjectModelValidator : StarredObjectModelValidatorGenerated
    {

    }
}
