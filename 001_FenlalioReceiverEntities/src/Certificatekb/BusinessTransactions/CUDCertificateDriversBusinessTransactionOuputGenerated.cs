using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    /// <summary>Output of transaction.</summary>
    public class CUDCertificateDriversBusinessTransactionOuputGenerated: BusinessTransactionOutput
    {
        /// <summary>Json example: CreatedEntities</summary>
        public CustomList<CertificateDrivers> CreatedEntities { get; set; }
        /// <summary>Json example: UpdatedEntities</summary>
        public CustomList<CertificateDrivers> UpdatedEntities { get; set; }
    }
}
