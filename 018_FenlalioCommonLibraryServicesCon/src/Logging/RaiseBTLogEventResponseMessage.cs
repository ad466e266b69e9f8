/*
 * Public response message for raising BT log events. It has no members of its own.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    [MessageContract]
    public class RaiseBTLogEventResponseMessage : Generated.RaiseBTLogEventResponseMessageGenerated
    {
    }
}
