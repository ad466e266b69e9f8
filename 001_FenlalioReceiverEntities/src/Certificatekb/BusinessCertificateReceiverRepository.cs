using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Certificatekb
{
    /// <summary>
    /// A repository for entity <see cref="BusinessCertificateReceiver"/> handling CRUD operations for it.
    /// </summary>
    public class BusinessCertificateReceiverRepository : BusinessCertificateReceiverRepositoryGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BusinessCertificateReceiverRepository"/> class.
        /// </summary>
        public BusinessCertificateReceiverRepository(string databaseName) : base(databaseName)
        {
        }

    }
}
