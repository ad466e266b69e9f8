/*
 * Response message contract that adds nothing to its base, where the created and updated lists are
 * declared.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [System.ServiceModel.MessageContract()]
    public class CUDMessageResponseMessage :
        Generated.CUDMessageResponseMessageGenerated
    {
    }
}
