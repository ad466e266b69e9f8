using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// Validator Class for ServiceOperationCallLogModel
    /// <br />More info on Fluent-GUI.guientities.Models.ServiceOperationCallLogModel.xml
    /// </summary>
    [Serializable()]
    public class ServiceOperationCallLogModelValidator : Generated.ServiceOperationCallLogModelValidatorGenerated
    {
        /// <summary>
        /// Default constructor for ServiceOperationCallLogModel Adapter class
        /// </summary>
        public ServiceOperationCallLogModelValidator() : base() { }
    }
}
