/*
 * Public response message for the owner lookup, with every member inherited from the generated
 * base.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
[MessageContract]
public class GetOwnersByFileHashNameResponseMessage: GetOwnersByFileHashNameResponseMessageGenerated
{ 
    public GetOwnersByFileHashNameResponseMessage() { }
}
}
