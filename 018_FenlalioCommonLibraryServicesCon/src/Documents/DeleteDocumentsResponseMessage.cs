/*
 * WCF delete response reporting outcome via the inherited Success flag, which stays false unless
 * set.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [MessageContract]
    public class DeleteDocumentsResponseMessage : DeleteDocumentsResponseMessageGenerated
    {
    }
}
