/*
 * Concrete request message over the generated base. Its three constructors pass their argument
 * straight to the generated constructors.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract()]
    public partial class PointActivityDetailSearchCurrentMonthRequestMessage : Generated.PointActivityDetailSearchCurrentMonthRequestMessageGenerated
    {
		/// <summary>
		/// Protected; outside code must supply a caller or request info.
		/// </summary>
		protected PointActivityDetailSearchCurrentMonthRequestMessage() { }
		
		public PointActivityDetailSearchCurrentMonthRequestMessage(IRequestCaller reqCaller)
         : base(reqCaller)
        {}
        
        public PointActivityDetailSearchCurrentMonthRequestMessage(RequestMessageInfo reqInfo)
         : base(reqInfo) 
        {}
    }
}
