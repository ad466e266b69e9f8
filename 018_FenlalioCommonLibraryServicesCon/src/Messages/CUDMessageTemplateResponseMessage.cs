/*
 * Response message contract for template changes; every member, including both returned lists, is
 * inherited from its base.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [System.ServiceModel.MessageContract()]
    public class CUDMessageTemplateResponseMessage :
        Generated.CUDMessageTemplateResponseMessageGenerated
    {
    }
}
