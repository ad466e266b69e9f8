/*
 * Exposes the generated CUD meta object context response as a WCF message contract, unchanged.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [MessageContract]
    public class CUDMetaObjectContextResponseMessage : CUDMetaObjectContextResponseMessageGenerated
    {
    }
}
