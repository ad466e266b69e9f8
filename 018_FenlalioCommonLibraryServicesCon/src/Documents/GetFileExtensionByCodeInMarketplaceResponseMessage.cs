/*
 * Public response message for the file-extension lookup, taking its result list unchanged from the
 * generated base.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
[MessageContract]
public class GetFileExtensionByCodeInMarketplaceResponseMessage: GetFileExtensionByCodeInMarketplaceResponseMessageGenerated
{ 
    public GetFileExtensionByCodeInMarketplaceResponseMessage() { }
}
}
