/*
 * Validator for BatchInputProcessParameterInputModel that defines no rules, so validation always
 * succeeds.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated {
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
    
    /// <summary>
    /// Validation rule for the BatchInputProcessParameterInputModel node class.
    /// </summary>
    [Serializable()]
    public abstract class BatchInputProcessParameterInputModelValidatorGenerated : NodeValidator<BatchInputProcessParameterInputModel> {
        
        /// <summary>
        /// No fields are checked, so this returns true for every node, including one with an empty
        /// Parameters collection.
        /// </summary>
        protected override bool OnValidate(BatchInputProcessParameterInputModel node) {
            bool status = true;
            return status;
        }
    }
}
