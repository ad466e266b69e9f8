using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Receiver.Entities.Certificatekb
{
    /// <summary>
    /// A repository for entity <see cref="CertificateDrivers"/> handling CRUD operations for it.
    /// </summary>
    public class CertificateDriversRepository : CertificateDriversRepositoryGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CertificateDriversRepository"/> class.
        /// </summary>
        public CertificateDriversRepository(string databaseName) : base(databaseName)
        {
        }
    }
}
