/*
 * Wraps one DocumentSearchQueryParametersModel as a value node. Both constructors only forward to
 * the generated base: the parameterless one sets no value itself, and the other passes the given
 * model up unchanged.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
    
    
    [Serializable]
    public class DocumentSearchQueryParametersModelValueNode : DocumentSearchQueryParametersModelValueNodeGenerated
    {
        
        public DocumentSearchQueryParametersModelValueNode()
        {
        }
        
        public DocumentSearchQueryParametersModelValueNode(DocumentSearchQueryParametersModel value) : 
                base(value)
        {
        }
    }
}
