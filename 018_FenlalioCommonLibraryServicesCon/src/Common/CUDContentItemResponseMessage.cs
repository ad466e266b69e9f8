/*
 * Exposes the generated CUD content item response as a WCF message contract, adding no members.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [MessageContract]
    public class CUDContentItemResponseMessage : CUDContentItemResponseMessageGenerated
    {
    }
}
