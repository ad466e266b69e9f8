/*
 * Concrete package repository that adds no behavior; its generated base names the insert, update
 * and delete procedures and does the lookups.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using System.Data.Common;
using Fenlalio.Receiver.Entities;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.Receiver.Entities.Core
{
    public class FenlalioReceiverPackageRepository
        : FenlalioReceiverPackageRepositoryGenerated
    {
        public FenlalioReceiverPackageRepository(String databaseName)
            : base(databaseName)
        { }
    }
}
