/*
 * Concrete request type for the generic receipt event. It adds no members and repeats the three
 * constructors, since C# does not inherit constructors, passing each argument unchanged to the
 * generated base.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Events.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Events
{
    /// <summary>
    /// Defines the request message of the Process Generic Receipt Event operation.
    /// </summary>
    [MessageContract]
    public class ProcessGenericReceiptEventRequestMessage : ProcessGenericReceiptEventRequestMessageGenerated
	{
	    #region Constructors
		protected ProcessGenericReceiptEventRequestMessage() { }
		public ProcessGenericReceiptEventRequestMessage(IRequestCaller reqCaller)				: base (reqCaller) { }
		public ProcessGenericReceiptEventRequestMessage(RequestMessageInfo reqInfo) : base (reqInfo) { }
		#endregion
	}
}
