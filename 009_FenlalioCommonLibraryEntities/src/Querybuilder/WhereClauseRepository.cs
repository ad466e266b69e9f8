/*
 * WhereClauseRepository only forwards the database name to WhereClauseRepositoryGenerated, which
 * maps WhereClause to its dbo stored procedures for insert, update, delete, lookups and bulk load.
 */
using System.CodeDom.Compiler;
using System.Data.Common;
using System.Xml.Serialization;


using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities.Querybuilder;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
    public class WhereClauseRepository : WhereClauseRepositoryGenerated
    {
        public WhereClauseRepository(string databaseName) : base(databaseName) { }
    }
}
