using Common.Utilities.Extensions;
using Common.Utilities.Logging;
using Microsoft.SqlServer.Server;
using System.Data.Common;
using System.Data.SqlClient;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.Interfaces.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.CommonLibrary.DataAccess.Replication;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Masterdata;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver.Mapping;
using Fenlalio.CommonLibrary.Entities.Masterdata.Mapping;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    /// <summary>
    /// Concrete repository for envelopes; all stored procedure names and parameter binding come
    /// from the generated base class, so custom behaviour belongs here.
    /// </summary>
    public class EnvelopeRepository : EnvelopeRepositoryGenerated
    {
        public EnvelopeRepository(string databaseName)
            : base(databaseName)
        {
        }
    }
}
