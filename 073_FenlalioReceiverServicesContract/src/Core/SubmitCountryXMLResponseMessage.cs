/*
 * Public country-XML response type. Success and the extension data come entirely from its base
 * class.
 */
using Fenlalio.Receiver.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.Data.SqlClient;
using System.ServiceModel;

namespace Fenlalio.Receiver.Services.Contracts.Core
{
    [MessageContract]
    public class SubmitCountryXMLResponseMessage : SubmitCountryXMLResponseMessageGenerated
    {
    }
}
