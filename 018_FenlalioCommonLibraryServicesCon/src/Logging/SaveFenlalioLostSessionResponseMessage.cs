/*
 * Public response message for saving lost-session records. It adds no members.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    [MessageContract]
    public class SaveFenlalioLostSessionResponseMessage : Generated.SaveFenlalioLostSessionResponseMessageGenerated
    {
    }
}
