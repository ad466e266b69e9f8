using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models
{
    
    /// <summary>
    /// Parameter model
    /// </summary>
    [Serializable]
    public partial class JobReportSearchQueryQueryParametersModel : JobReportSearchQueryQueryParametersModelGenerated
    {
    }

    /// <summary>
    /// Value Node for JobReportSearchQueryQueryParametersModel
    /// </summary>
    [Serializable]
    public partial class JobReportSearchQueryQueryParametersModelValueNode : JobReportSearchQueryQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Value Node for JobReportSearchQueryQueryParametersModel
        /// </summary>
        public JobReportSearchQueryQueryParametersModelValueNode()
        {
        }

        /// <summary>
        /// Value Node for JobReportSearchQueryQueryParametersModel
        /// </summary>
        /// <param name="value">
        /// Primitive value for the value-node
        /// </param>
        public JobReportSearchQueryQueryParametersModelValueNode(JobReportSearchQueryQueryParametersModel value) :
                base(value)
        {
        }
    }
    
    /// <summary>
    /// Parameter model
    /// </summary>
    [Serializable]
    public partial class JobReportSearchQueryQueryParametersModelCollection : JobReportSearchQueryQueryParametersModelCollectionGenerated
    {
    }

    /// <summary>
    /// Value Node for JobReportSearchQueryQueryParametersModelValueNodeCollection
    /// </summary>
    [Serializable]
    public partial class JobReportSearchQueryQueryParametersModelValueNodeCollectionValueNode : JobReportSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
    /// <summary>
    /// Validator to validate JobReportSearchQueryQueryParametersModel
    /// </summary>
    [Serializable]
    public partial class JobReportSearchQueryQueryParametersModelValidator : JobReportSearchQueryQueryParametersModelValidatorGenerated
    {

    }

}
