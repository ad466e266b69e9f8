namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models {
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System;
    
    /// <summary>
    /// Validation rule for the BatchInputProcessModel node class.
    /// </summary>
    [Serializable()]
    public class BatchInputProcessModelValidator : Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated.BatchInputProcessModelValidatorGenerated {
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessModelValidator class.
        /// </summary>
        public BatchInputProcessModelValidator() : 
                base() {
        }
    }
}
