/*
 * Defines the named get-by-id request, which adds no members and only repeats the base
 * constructors, because C# does not inherit them.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class OutboxItemGetByIdRequestMessage : Generated.OutboxItemGetByIdRequestMessageGenerated
    {
        
        protected OutboxItemGetByIdRequestMessage() : 
                base()
        {
        }
        
        /// <summary>
        /// The constructor forwards reqCaller unchanged to the base.
        /// </summary>
        public OutboxItemGetByIdRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public OutboxItemGetByIdRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
