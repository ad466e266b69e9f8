namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated {
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    /// <summary>
    /// Value node wrapper that lets a single reference data model sit as a value inside a larger
    /// tree.
    /// </summary>
    [System.Serializable()]
    public abstract class IndustrialClassificationRefDataModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<IndustrialClassificationRefDataModel> {
        /// <summary>
        /// Initializes a new instance of the <see cref="IndustrialClassificationRefDataModelValueNode"/> class.
        /// </summary>
        public IndustrialClassificationRefDataModelValueNodeGenerated() : 
                base() {
            }
        /// <summary>
        /// Initializes a new instance of the <see cref="IndustrialClassificationRefDataModelValueNode"/> class.
        /// </summary>
        /// <param name="value">
        /// The value to be contained by the value node
        /// </param>
        public IndustrialClassificationRefDataModelValueNodeGenerated(IndustrialClassificationRefDataModel value) : 
                base(value) {
        }
    }
}
