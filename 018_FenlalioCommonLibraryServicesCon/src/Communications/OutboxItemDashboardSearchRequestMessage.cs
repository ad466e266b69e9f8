/*
 * Defines the named dashboard search request, which adds no members of its own and only repeats
 * the base constructors, because C# does not inherit constructors.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class OutboxItemDashboardSearchRequestMessage : Generated.OutboxItemDashboardSearchRequestMessageGenerated
    {
        
        /// <summary>
        /// This constructor stays protected, the same as the base constructor it calls.
        /// </summary>
        protected OutboxItemDashboardSearchRequestMessage() : 
                base()
        {
        }
        
        public OutboxItemDashboardSearchRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public OutboxItemDashboardSearchRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
