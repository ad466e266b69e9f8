/*
 * Supplies the concrete, serializable types that the generated search-parameters classes name in
 * their generic arguments and in the validator the model constructor creates. The model,
 * collection and validator add nothing to their generated bases. The value node and collection
 * value node only expose constructors that forward to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class StarredObjectSearchQueryParametersModel : StarredObjectSearchQueryParametersModelGenerated
    {
        
    }

    [Serializable]
    public class StarredObjectSearchQueryParametersModelValueNode : StarredObjectSearchQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// The parameterless constructor defers entirely to the base; the second passes a given
        /// parameters model through for wrapping.
        /// </summary>
        public StarredObjectSearchQueryParametersModelValueNode() : base() { }
        public StarredObjectSearchQueryParametersModelValueNode(StarredObjectSearchQueryParametersModel value) : base(value) { }
    }

    [Serializable]
    public class StarredObjectSearchQueryParametersModelCollection : StarredObjectSearchQueryParametersModelCollectionGenerated
    {
        
    }

    [Serializable]
    public class StarredObjectSearchQueryParametersModelValueNodeCollectionValueNode : StarredObjectSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public StarredObjectSearchQueryParametersModelValueNodeCollectionValueNode() : base() { }
    }

    [Serializable]
    public class StarredObjectSearchQueryParametersModelValidator : StarredObjectSearchQueryParametersModelValidatorGenerated
    {

    }
}
