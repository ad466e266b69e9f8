namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated {
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Collections;
    using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
    
    /// <summary>
    /// Model class for Fenlalio.CommonLibrary.Batchinput.Models.BatchInputProcessParameterModel.
    /// </summary>
    [Serializable()]
    public abstract class BatchInputProcessParameterInputModelValueNodeGenerated : MVCModelValueNodeBase<BatchInputProcessParameterInputModel> {
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessParameterInputModelValueNode node class.
        /// </summary>
        public BatchInputProcessParameterInputModelValueNodeGenerated() : 
                base() {
        }
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessParameterInputModelValueNode node class.
        /// </summary>
        public BatchInputProcessParameterInputModelValueNodeGenerated(BatchInputProcessParameterInputModel value) : 
                base(value) {
        }
    }
}
