/*
 * Generated abstract base that binds MVCModelValueNodeCollectionBase to the parameters value-node
 * type and its model type. It adds no members.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
    
    
    [Serializable]
    public abstract class DocumentSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<DocumentSearchQueryParametersModelValueNode, DocumentSearchQueryParametersModel>
    {
    }
}
