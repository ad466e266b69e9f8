namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated {
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
    using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
    
    /// <summary>
    /// Node for Fenlalio.CommonLibrary.Batchinput.Models.BatchInputProcessParameterModel.
    /// </summary>
    [Serializable()]
    public abstract class BatchInputProcessParameterInputModelCollectionGenerated : NodeBase<BatchInputProcessParameterInputModel> {
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessParameterInputModelCollection node class.
        /// </summary>
        protected BatchInputProcessParameterInputModelCollectionGenerated() : 
                base() {
        }
    }
}
