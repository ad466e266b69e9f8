using System;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    /// <summary />
    [Serializable]
    public class BatchInputProcessIndexedSearchQueryResultSetModel : BatchInputProcessIndexedSearchQueryResultSetModelGenerated
    {
    }

    /// <summary />
    [Serializable]
    public class BatchInputProcessIndexedSearchQueryResultSetModelValueNode : BatchInputProcessIndexedSearchQueryResultSetModelValueNodeGenerated
    {
        /// <summary />
        public BatchInputProcessIndexedSearchQueryResultSetModelValueNode()
        {
        }

        /// <summary />
        public BatchInputProcessIndexedSearchQueryResultSetModelValueNode(BatchInputProcessIndexedSearchQueryResultSetModel value) : base(value)
        {
        }
    }

    /// <summary />
    [Serializable]
    public class BatchInputProcessIndexedSearchQueryResultSetModelCollection : BatchInputProcessIndexedSearchQueryResultSetModelCollectionGenerated
    {
    }

    /// <summary />
    [Serializable]
    public class BatchInputProcessIndexedSearchQueryResultSetModelValueNodeCollectionValueNode : BatchInputProcessIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary />
    [Serializable]
    public class BatchInputProcessIndexedSearchQueryResultSetModelValidator : BatchInputProcessIndexedSearchQueryResultSetModelValidatorGenerated
    {
    }
}
