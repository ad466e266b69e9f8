/*
 * WCF response returning created and updated signatures through
 * CUDSignatureResponseMessageGenerated's inherited members.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [MessageContract]
    public class CUDSignatureResponseMessage : CUDSignatureResponseMessageGenerated
    {
    }
}
