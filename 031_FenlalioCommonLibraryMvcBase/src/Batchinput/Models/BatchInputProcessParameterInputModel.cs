namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models {
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.SOA;
    
    /// <summary>
    /// Model class for the Process input data interface.
    /// </summary>
    [Serializable()]
    public class BatchInputProcessParameterInputModel : Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated.BatchInputProcessParameterInputModelGenerated {
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessParameterInputModel node class.
        /// </summary>
        public BatchInputProcessParameterInputModel(BatchInputProcessParameterInputInitActionEnum? initAction, BatchInputProcessParameterInputPerspectiveEnum? initPerspective) : 
                base(initAction, initPerspective) {
        }
    }
}
