using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    /// <summary>Input of transaction.</summary>
    public class CUDCertificateInfoBusinessTransactionInputGenerated
    {
        /// <summary>Serialized as EntitiesToCreate</summary>
        public CustomList<CertificateInfo> EntitiesToCreate { get; set; }
        /// <summary>Serialized as EntitiesToUpdate</summary>
        public CustomList<CertificateInfo> EntitiesToUpdate { get; set; }
        /// <summary>Serialized as EntitiesToDelete</summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }
}
