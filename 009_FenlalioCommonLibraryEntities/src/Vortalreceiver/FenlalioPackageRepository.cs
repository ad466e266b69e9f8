/*
 * Concrete package repository that passes a database name to the generated base, which holds the
 * stored-procedure calls.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;





namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    public class FenlalioPackageRepository : FenlalioPackageRepositoryGenerated
    {
        public FenlalioPackageRepository(string databaseName) :
            base(databaseName)
        { }
    }

}
