/*
 * WCF decryption response returning DocumentDataContract entries through the inherited
 * EncryptedDocumentList member.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [MessageContract]
    public class DecryptDocumentsResponseMessage : DecryptDocumentsResponseMessageGenerated
    {
    }
}
