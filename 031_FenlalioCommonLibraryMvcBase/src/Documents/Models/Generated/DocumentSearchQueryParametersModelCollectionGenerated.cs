/*
 * Generated abstract base that types NodeBase to DocumentSearchQueryParametersModel and adds no
 * members.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
    
    
    [Serializable]
    public abstract class DocumentSearchQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentSearchQueryParametersModel>
    {
    }
}
