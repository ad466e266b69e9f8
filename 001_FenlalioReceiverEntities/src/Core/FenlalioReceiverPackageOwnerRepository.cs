/*
 * Concrete package-owner repository that adds no behavior over its generated base's stored
 * procedures and lookups.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using System.Data.Common;
using Fenlalio.Receiver.Entities;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.Receiver.Entities.Core
{
    public class FenlalioReceiverPackageOwnerRepository
        : FenlalioReceiverPackageOwnerRepositoryGenerated
    {
        /// <summary>
        /// The owner entity's Repository getter creates one, then calls Initialize.
        /// </summary>
        public FenlalioReceiverPackageOwnerRepository(String databaseName)
            : base(databaseName)
        { }
    }
}
