using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Receiver.Entities.Certificatekb
{
    /// <summary>
    /// A repository for entity <see cref="CertificateInfo"/> handling CRUD operations for it.
    /// </summary>
    public class CertificateInfoRepository : CertificateInfoRepositoryGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CertificateInfoRepository"/> class.
        /// </summary>
        public CertificateInfoRepository(string databaseName) : base(databaseName)
        {
        }
    }
}
