/*
 * Concrete request type for the receipt event operation. It adds no members and redeclares the
 * three constructors of the generated base, which C# does not inherit, forwarding each argument
 * unchanged.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Events.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Events
{
    /// <summary>
    /// Defines the request message of the Process Receipt Event operation.
    /// </summary>
    [MessageContract]
    public class ProcessReceiptEventRequestMessage : ProcessReceiptEventRequestMessageGenerated
	{
	    #region Constructors
		protected ProcessReceiptEventRequestMessage() { }
		public ProcessReceiptEventRequestMessage(IRequestCaller reqCaller)				: base (reqCaller) { }
		public ProcessReceiptEventRequestMessage(RequestMessageInfo reqInfo) : base (reqInfo) { }
		#endregion
	}
}
