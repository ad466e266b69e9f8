namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated {
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Collections;
    using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
    
    /// <summary>
    /// Model class for Fenlalio.CommonLibrary.Batchinput.Models.BatchInputProcessModel.
    /// </summary>
    [Serializable()]
    public abstract class BatchInputProcessModelValueNodeGenerated : MVCEntityModelValueNodeBase<BatchInputProcessModel> {
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessModelValueNode node class.
        /// </summary>
        public BatchInputProcessModelValueNodeGenerated() : 
                base() {
        }
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessModelValueNode node class.
        /// </summary>
        public BatchInputProcessModelValueNodeGenerated(BatchInputProcessModel value) : 
                base(value) {
        }
    }
}
