/*
 * WCF response returning created and updated files through CUDFileResponseMessageGenerated's
 * inherited members.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [MessageContract]
    public class CUDFileResponseMessage : CUDFileResponseMessageGenerated
    {
    }
}
