/*
 * The generated base for a value node collection. Its two type arguments fix the item node type,
 * IndustrialClassificationRefDataModelValueNode, and the entry type that each item wraps. It adds
 * nothing to MVCEntityModelValueNodeCollectionBase beyond those two type arguments.
 */
namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated {
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [System.Serializable()]
    public abstract class IndustrialClassificationRefDataModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<IndustrialClassificationRefDataModelValueNode, IndustrialClassificationRefDataModel> {
        /// <summary>
        /// Initialises a new instance of <see cref="IndustrialClassificationRefDataModelValueNodeCollectionValueNode"/>.
        /// </summary>
        public IndustrialClassificationRefDataModelValueNodeCollectionValueNodeGenerated() : 
                base() {
        }
    }
}
