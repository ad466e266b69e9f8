using System;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    /// <summary>
    /// Validator Class for ServiceOperationCallLogModel
    /// <br />More info on Fluent-GUI.guientities.Models.ServiceOperationCallLogModel.xml
    /// </summary>
    [Serializable()]
    public abstract class ServiceOperationCallLogModelValidatorGenerated : NodeValidator<ServiceOperationCallLogModel>
    {
        /// <summary>
        /// Default constructor for ServiceOperationCallLogModel Adapter class
        /// </summary>
        protected ServiceOperationCallLogModelValidatorGenerated() { }

        #region NodeValidator Implementation
        
        /// <summary>
        /// Implement on sub-classes to validate the node
        /// </summary>
        /// <param name="node">Node to be validated</param>
        /// <returns>True if its valid, false otherwise</returns>
        protected override bool OnValidate(ServiceOperationCallLogModel node)
        {
            // No checks are made yet, so every call log model passes validation. Rules belong in a
            // subclass override.
            bool validationCheck = true;
            return validationCheck;
        }

        #endregion
    }
}
