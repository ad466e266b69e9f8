/*
 * Concrete value node carrying one message-box-address query parameters model; both constructors
 * only call the generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    
    
    [System.SerializableAttribute()]
    public partial class GetMessagesByMessageBoxAddressQueryParametersModelValueNode : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryParametersModelValueNodeGenerated
    {
        
        public GetMessagesByMessageBoxAddressQueryParametersModelValueNode()
        {
        }
        
        /// <summary>
        /// Forwards the model unchanged through the generated base to MVCModelValueNodeBase.
        /// </summary>
        public GetMessagesByMessageBoxAddressQueryParametersModelValueNode(GetMessagesByMessageBoxAddressQueryParametersModel value) : 
                base(value)
        {
        }
    }
}
