using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using System.Data.Common;
using System.Transactions;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Fenlalio.Receiver.Entities.Core
{
	/// <summary>
	/// The database table mapped class that represents the repository for the FenlalioReceiver_PackageDestination entity in the database. 
	/// </summary>
    public class FenlalioReceiverPackageDestinationRepository : FenlalioReceiverPackageDestinationRepositoryGenerated
    {
        /// <summary>
        /// Public constructor that has the databaseName of the repository.
        /// </summary>
        public FenlalioReceiverPackageDestinationRepository(string databaseName) : base(databaseName)
        {
        }
    }
}
