using System;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    /// <summary>
    /// Validator Class for SendReportModel
    /// <br />More info on Fluent-GUI.guientities.Models.SendReportModel.xml
    /// </summary>
    [Serializable()]
    public abstract class SendReportModelValidatorGenerated : NodeValidator<SendReportModel>
    {
        /// <summary>
        /// Default constructor for SendReportModel Adapter class
        /// </summary>
        protected SendReportModelValidatorGenerated() { }

        #region NodeValidator Implementation
        
        /// <summary>
        /// Implement on sub-classes to validate the node
        /// </summary>
        /// <param name="node">Node to be validated</param>
        /// <returns>True if its valid, false otherwise</returns>
        // Override this method if needed
        protected override bool OnValidate(SendReportModel node)
        {
            // No checks are made yet, so every send report model passes validation. Rules belong
            // in a subclass override.
            bool validationCheck = true;
            return validationCheck;
        }

        #endregion
    }
}
