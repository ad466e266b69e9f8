/*
 * Public response message for the file lookup, adding nothing to the generated base it extends.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
[MessageContract]
public class GetFileByFileHashNameResponseMessage: GetFileByFileHashNameResponseMessageGenerated
{ 
    public GetFileByFileHashNameResponseMessage() { }
}
}
