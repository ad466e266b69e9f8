using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Receiver.Entities.Certificatekb
{
    /// <summary>
    /// A repository for entity <see cref="RecognizedCertificateIssuers"/> handling CRUD operations for it.
    /// </summary>
    public class RecognizedCertificateIssuersRepository : RecognizedCertificateIssuersRepositoryGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RecognizedCertificateIssuersRepository"/> class.
        /// </summary>
        public RecognizedCertificateIssuersRepository(string databaseName) : base(databaseName)
        {
        }
    }
}
