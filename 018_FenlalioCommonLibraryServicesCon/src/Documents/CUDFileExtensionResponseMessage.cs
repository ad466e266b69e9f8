/*
 * WCF response returning created and updated file extensions through
 * CUDFileExtensionResponseMessageGenerated's members.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [MessageContract]
    public class CUDFileExtensionResponseMessage : CUDFileExtensionResponseMessageGenerated
    {
    }
}
