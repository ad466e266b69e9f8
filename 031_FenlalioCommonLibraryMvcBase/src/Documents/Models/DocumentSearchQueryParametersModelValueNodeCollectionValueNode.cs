/*
 * Concrete collection-of-value-nodes type that pairs DocumentSearchQueryParametersModelValueNode
 * with its model through the generated MVCModelValueNodeCollectionBase. It declares only a
 * parameterless constructor.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
    
    
    [Serializable]
    public class DocumentSearchQueryParametersModelValueNodeCollectionValueNode : DocumentSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        
        public DocumentSearchQueryParametersModelValueNodeCollectionValueNode()
        {
        }
    }
}
