/*
 * Repository subclass whose only member passes the database name straight to the generated base
 * constructor.
 */
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    public class FenlalioPackageLotRepository : FenlalioPackageLotRepositoryGenerated
    {
		public FenlalioPackageLotRepository(string databaseName) : base(databaseName)
		{
		}
	}
}
