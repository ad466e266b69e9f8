using System;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    /// <summary />
    [Serializable]
    public class BatchInputProcessIndexedSearchQueryParametersModel : BatchInputProcessIndexedSearchQueryParametersModelGenerated
    {
    }

    /// <summary />
    [Serializable]
    public class BatchInputProcessIndexedSearchQueryParametersModelValueNode : BatchInputProcessIndexedSearchQueryParametersModelValueNodeGenerated
    {
        /// <summary />
        public BatchInputProcessIndexedSearchQueryParametersModelValueNode()
        {
        }

        /// <summary />
        public BatchInputProcessIndexedSearchQueryParametersModelValueNode(BatchInputProcessIndexedSearchQueryParametersModel value) : base(value)
        {
        }
    }

    /// <summary />
    [Serializable]
    public class BatchInputProcessIndexedSearchQueryParametersModelCollection : BatchInputProcessIndexedSearchQueryParametersModelCollectionGenerated
    {
    }

    /// <summary />
    [Serializable]
    public class BatchInputProcessIndexedSearchQueryParametersModelValueNodeCollectionValueNode : BatchInputProcessIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary />
    [Serializable]
    public class BatchInputProcessIndexedSearchQueryParametersModelValidator : BatchInputProcessIndexedSearchQueryParametersModelValidatorGenerated
    {
    }
}
