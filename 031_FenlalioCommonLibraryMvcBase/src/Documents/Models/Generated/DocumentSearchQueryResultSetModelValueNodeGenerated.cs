/*
 * Generated abstract value node that holds a DocumentSearchQueryResultSetModel through
 * MVCModelValueNodeBase. The parameterless constructor adds nothing; the other hands the given
 * model straight to the base constructor, so any storage or null handling happens there.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System;
    
    
    [Serializable]
    public abstract class DocumentSearchQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<DocumentSearchQueryResultSetModel>
    {
        
        public DocumentSearchQueryResultSetModelValueNodeGenerated()
        {
        }
        
        public DocumentSearchQueryResultSetModelValueNodeGenerated(DocumentSearchQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
