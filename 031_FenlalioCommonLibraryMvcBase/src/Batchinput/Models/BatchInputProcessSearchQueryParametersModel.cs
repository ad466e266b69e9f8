/*
 * Declares the concrete parameters model for a batch input process search, a value node that wraps
 * one such model, and two collection types. Each class only forwards to its generated base, so
 * members and behaviour come from there, and these classes are where hand-written additions go.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated;

    [Serializable]
    public class BatchInputProcessSearchQueryParametersModel : BatchInputProcessSearchQueryParametersModelGenerated
    {
        public BatchInputProcessSearchQueryParametersModel()
            : base()
        {

        }
    }

    [Serializable]
    public class BatchInputProcessSearchQueryParametersModelValueNode : BatchInputProcessSearchQueryParametersModelValueNodeGenerated
    {
        public BatchInputProcessSearchQueryParametersModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing parameters model in a value node by handing it to the generated base
        /// constructor.
        /// </summary>
        public BatchInputProcessSearchQueryParametersModelValueNode(BatchInputProcessSearchQueryParametersModel value) : base(value) { }
    }

    [Serializable]
    public class BatchInputProcessSearchQueryParametersModelCollection : BatchInputProcessSearchQueryParametersModelCollectionGenerated
    {
        public BatchInputProcessSearchQueryParametersModelCollection()
            : base()
        {

        }
    }

    [Serializable]
    public class BatchInputProcessSearchQueryParametersModelValueNodeCollectionValueNode : BatchInputProcessSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public BatchInputProcessSearchQueryParametersModelValueNodeCollectionValueNode()
            : base()
        {

        }
    }

}
