using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Receiver.Entities.Certificatekb
{
    /// <summary>
    /// A repository for entity <see cref="CertificateValidationRules"/> handling CRUD operations for it.
    /// </summary>
    public class CertificateValidationRulesRepository : CertificateValidationRulesRepositoryGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CertificateValidationRulesRepository"/> class.
        /// </summary>
        public CertificateValidationRulesRepository(string databaseName) : base(databaseName)
        {
        }
    }
}
