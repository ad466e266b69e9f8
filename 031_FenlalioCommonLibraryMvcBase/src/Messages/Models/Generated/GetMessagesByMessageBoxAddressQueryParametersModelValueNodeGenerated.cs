/*
 * Generated base for a value node that carries one message-box-address query parameters model,
 * passing it to MVCModelValueNodeBase.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    [System.SerializableAttribute()]
    public abstract partial class GetMessagesByMessageBoxAddressQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryParametersModel>
    {
        
        public GetMessagesByMessageBoxAddressQueryParametersModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Forwards the model to the base constructor as given, with no null or range check.
        /// </summary>
        public GetMessagesByMessageBoxAddressQueryParametersModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryParametersModel value) : 
                base(value)
        {
        }
    }
}
