/*
 * Abstract base of a value node that wraps a ServiceOperationCallLogModel. It builds on the
 * entity-model value node base rather than the plain model base used for SendReportModel. Both
 * constructors pass straight through, one with no value and one with an initial model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    /// <summary>
    /// Model ServiceOperationCallLogModelValueNodeGenerated
	/// <br />More info on Fluent-GUI.guientities.Models.ServiceOperationCallLogModel.xml
	/// </summary>
	[Serializable()]
    public abstract partial class ServiceOperationCallLogModelValueNodeGenerated : MVCEntityModelValueNodeBase<ServiceOperationCallLogModel>
    {
        #region Constructors + Initialization + Destructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public ServiceOperationCallLogModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Hands the given model to the base constructor as the wrapped value.
        /// </summary>
        public ServiceOperationCallLogModelValueNodeGenerated(ServiceOperationCallLogModel value) : base(value)
        {
        }

        #endregion

    }
}
