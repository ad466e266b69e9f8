/*
 * Makes the user-counters result-set types concrete. Each class extends its abstract generated
 * base and adds nothing, so the model carries the NrCountersToUpdate node that the base
 * constructor creates, and its validator always passes.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class GetUserCountersToBeUpdatedQueryResultSetModel : GetUserCountersToBeUpdatedQueryResultSetModelGenerated
    {
      
        /// <summary>
        /// The base constructor builds the counter node and the validator before this empty body
        /// runs.
        /// </summary>
        public GetUserCountersToBeUpdatedQueryResultSetModel()
        {
        }

    }

    [Serializable]
    public class GetUserCountersToBeUpdatedQueryResultSetModelValueNode : GetUserCountersToBeUpdatedQueryResultSetModelValueNodeGenerated
    {
        public GetUserCountersToBeUpdatedQueryResultSetModelValueNode()
        {
        }
        /// <summary>
        /// Forwards the model to the base as the wrapped value.
        /// </summary>
        public GetUserCountersToBeUpdatedQueryResultSetModelValueNode(GetUserCountersToBeUpdatedQueryResultSetModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class GetUserCountersToBeUpdatedQueryResultSetModelCollection : GetUserCountersToBeUpdatedQueryResultSetModelCollectionGenerated
    {
        public GetUserCountersToBeUpdatedQueryResultSetModelCollection()
        {
        }
    }

    [Serializable]
    public class GetUserCountersToBeUpdatedQueryResultSetModelValueNodeCollectionValueNode : GetUserCountersToBeUpdatedQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public GetUserCountersToBeUpdatedQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }

    [Serializable]
    public class GetUserCountersToBeUpdatedQueryResultSetModelValidator : GetUserCountersToBeUpdatedQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// The model base creates this with a plain new expression, so a public parameterless
        /// constructor is required.
        /// </summary>
        public GetUserCountersToBeUpdatedQueryResultSetModelValidator()
        {
        }

    }

}
