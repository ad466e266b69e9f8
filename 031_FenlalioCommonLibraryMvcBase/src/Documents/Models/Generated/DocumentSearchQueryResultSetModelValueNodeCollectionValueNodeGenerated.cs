/*
 * Generated abstract base that binds MVCModelValueNodeCollectionBase to the result-set value-node
 * type and its model type. It adds no members.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
    
    
    [Serializable]
    public abstract class DocumentSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<DocumentSearchQueryResultSetModelValueNode, DocumentSearchQueryResultSetModel>
    {
    }
}
