using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Events.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Events
{
    /// <summary>
    /// Defines the response message of the Process Receipt Event operation.
    /// </summary>
    [MessageContract]
    public class ProcessReceiptEventResponseMessage : ProcessReceiptEventResponseMessageGenerated
	{
	}
}
