/*
 * Supplies the concrete, serializable result-set types that the generated classes name in their
 * generic arguments and in the validator the model constructor creates. The model, collection and
 * validator add nothing to their generated bases. The value node and collection value node only
 * declare constructors that forward to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class StarredObjectSearchQueryResultSetModel : StarredObjectSearchQueryResultSetModelGenerated
    {
        
    }

    [Serializable]
    public class StarredObjectSearchQueryResultSetModelValueNode : StarredObjectSearchQueryResultSetModelValueNodeGenerated
    {
        public StarredObjectSearchQueryResultSetModelValueNode() : base() { }
        public StarredObjectSearchQueryResultSetModelValueNode(StarredObjectSearchQueryResultSetModel value) : base(value) { }
    }

    [Serializable]
    public class StarredObjectSearchQueryResultSetModelCollection : StarredObjectSearchQueryResultSetModelCollectionGenerated
    {
        
    }

    [Serializable]
    public class StarredObjectSearchQueryResultSetModelValueNodeCollectionValueNode : StarredObjectSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Needs a public parameterless constructor because the generated base constructor is
        /// protected and cannot be called from outside.
        /// </summary>
        public StarredObjectSearchQueryResultSetModelValueNodeCollectionValueNode() : base() { }
    }

    [Serializable]
    public class StarredObjectSearchQueryResultSetModelValidator : StarredObjectSearchQueryResultSetModelValidatorGenerated
    {

    }
}
