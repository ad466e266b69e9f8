using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Receiver.Entities.Certificatekb
{
    /// <summary>
    /// A repository for entity <see cref="RecognizedCertificate"/> handling CRUD operations for it.
    /// </summary>
    public class RecognizedCertificateRepository : RecognizedCertificateRepositoryGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RecognizedCertificateRepository"/> class.
        /// </summary>
        public RecognizedCertificateRepository(string databaseName) : base(databaseName)
        {
        }
    }
}
