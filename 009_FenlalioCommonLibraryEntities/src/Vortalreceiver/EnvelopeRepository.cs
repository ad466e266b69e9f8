/*
 * Concrete envelope repository that inherits all of its procedure names, parameter mapping and
 * child handling from EnvelopeRepositoryGenerated, and only forwards the database name.
 */
using Microsoft.SqlServer.Server;
using System.Data.Common;
using System.Data.SqlClient;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    public class EnvelopeRepository : EnvelopeRepositoryGenerated
    {
        public EnvelopeRepository(string databaseName)
            : base(databaseName)
        {
        }
    }
}
