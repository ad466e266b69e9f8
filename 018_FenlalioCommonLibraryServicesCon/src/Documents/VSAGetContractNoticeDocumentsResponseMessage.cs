/*
 * Concrete response message for the contract-notice documents query, with no members beyond the
 * generated base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [MessageContract]
    public class VSAGetContractNoticeDocumentsResponseMessage : Generated.VSAGetContractNoticeDocumentsResponseMessageGenerated { }
}
