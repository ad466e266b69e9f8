using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models
{
    
    /// <summary>
    /// Information about the job with last event.
    /// </summary>
    [Serializable]
    public partial class JobReportSearch4MVCMANQueryResultSetModel : JobReportSearch4MVCMANQueryResultSetModelGenerated
    {
    }

    /// <summary>
    /// Value Node for JobReportSearch4MVCMANQueryResultSetModel
    /// </summary>
    [Serializable]
    public partial class JobReportSearch4MVCMANQueryResultSetModelValueNode : JobReportSearch4MVCMANQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Value Node for JobReportSearch4MVCMANQueryResultSetModel
        /// </summary>
        public JobReportSearch4MVCMANQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Value Node for JobReportSearch4MVCMANQueryResultSetModel
        /// </summary>
        /// <param name="value">
        /// Primitive value for the value-node
        /// </param>
        public JobReportSearch4MVCMANQueryResultSetModelValueNode(JobReportSearch4MVCMANQueryResultSetModel value) :
                base(value)
        {
        }
    }
    
    /// <summary>
    /// Information about the job with last event.
    /// </summary>
    [Serializable]
    public partial class JobReportSearch4MVCMANQueryResultSetModelCollection : JobReportSearch4MVCMANQueryResultSetModelCollectionGenerated
    {
    }

    /// <summary>
    /// Value Node for JobReportSearch4MVCMANQueryResultSetModelValueNodeCollection
    /// </summary>
    [Serializable]
    public partial class JobReportSearch4MVCMANQueryResultSetModelValueNodeCollectionValueNode : JobReportSearch4MVCMANQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
    /// <summary>
    /// Validator to validate JobReportSearch4MVCMANQueryResultSetModel
    /// </summary>
    [Serializable]
    public partial class JobReportSearch4MVCMANQueryResultSetModelValidator : JobReportSearch4MVCMANQueryResultSetModelValidatorGenerated
    {

    }

}
