/*
 * Declares the concrete result set model of a batch input process search, a value node that wraps
 * one result row, and two collection types. Each only forwards to its generated base, where the
 * row's Id, Name, Description and RunCount nodes and the dirty check are defined.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated;

    [Serializable]
    public class BatchInputProcessSearchQueryResultSetModel : BatchInputProcessSearchQueryResultSetModelGenerated
    {
        public BatchInputProcessSearchQueryResultSetModel()
            : base()
        {

        }
    }

    [Serializable]
    public class BatchInputProcessSearchQueryResultSetModelValueNode : BatchInputProcessSearchQueryResultSetModelValueNodeGenerated
    {
        public BatchInputProcessSearchQueryResultSetModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing result set row in a value node through the generated base constructor.
        /// </summary>
        public BatchInputProcessSearchQueryResultSetModelValueNode(BatchInputProcessSearchQueryResultSetModel value) : base(value) { }
    }

    [Serializable]
    public class BatchInputProcessSearchQueryResultSetModelCollection : BatchInputProcessSearchQueryResultSetModelCollectionGenerated
    {
        public BatchInputProcessSearchQueryResultSetModelCollection()
            : base()
        {

        }
    }

    [Serializable]
    public class BatchInputProcessSearchQueryResultSetModelValueNodeCollectionValueNode : BatchInputProcessSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public BatchInputProcessSearchQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        {

        }
    }

}
