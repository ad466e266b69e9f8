/*
 * Generated abstract base that types NodeBase to DocumentSearchQueryResultSetModel and adds no
 * members.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
    
    
    [Serializable]
    public abstract class DocumentSearchQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentSearchQueryResultSetModel>
    {
    }
}
