/*
 * Concrete request message over the generated base. It re-declares the three constructors so
 * callers build it with an IRequestCaller or a RequestMessageInfo.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract()]
    public partial class PlatformResourceMetaActionGetByCompanyCodeRequestMessage : Generated.PlatformResourceMetaActionGetByCompanyCodeRequestMessageGenerated
    {
		/// <summary>
		/// Protected, so only derived code can create an empty instance.
		/// </summary>
		protected PlatformResourceMetaActionGetByCompanyCodeRequestMessage() { }
		
		public PlatformResourceMetaActionGetByCompanyCodeRequestMessage(IRequestCaller reqCaller)
         : base(reqCaller)
        {}
        
        public PlatformResourceMetaActionGetByCompanyCodeRequestMessage(RequestMessageInfo reqInfo)
         : base(reqInfo) 
        {}
    }
}
