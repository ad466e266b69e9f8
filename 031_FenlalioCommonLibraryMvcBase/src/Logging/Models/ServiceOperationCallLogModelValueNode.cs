using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// Model ServiceOperationCallLogModelValueNode
    /// <br />More info on Fluent-GUI.guientities.Models.ServiceOperationCallLogModel.xml
    /// </summary>
    [Serializable]
    public class ServiceOperationCallLogModelValueNode : Generated.ServiceOperationCallLogModelValueNodeGenerated
    {
        #region Constructors + Initialization

        /// <summary>
        /// Default constructor
        /// </summary>
        public ServiceOperationCallLogModelValueNode()
        {
        }

        /// <summary>
        /// Wraps an existing call log model in an entity value node so it can take part in a model
        /// tree.
        /// </summary>
        public ServiceOperationCallLogModelValueNode(ServiceOperationCallLogModel value)
            : base(value)
        {
        }

        #endregion
    }
}
