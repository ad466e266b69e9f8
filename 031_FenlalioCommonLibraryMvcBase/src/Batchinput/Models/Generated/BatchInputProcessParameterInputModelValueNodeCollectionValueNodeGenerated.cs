namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated {
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Collections;
    using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
    
    /// <summary>
    /// Value node for Fenlalio.CommonLibrary.Batchinput.Models.BatchInputProcessParameterModel.
    /// </summary>
    [Serializable()]
    public abstract class BatchInputProcessParameterInputModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BatchInputProcessParameterInputModelValueNode, BatchInputProcessParameterInputModel> {
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessParameterInputModelValueNodeCollection node class.
        /// </summary>
        protected BatchInputProcessParameterInputModelValueNodeCollectionValueNodeGenerated() : 
                base() {
        }
    }
}
