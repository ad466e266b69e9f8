/*
 * Concrete repository that only forwards the database name to
 * ApplicationProfileOwnerRepositoryGenerated, which supplies the procedure names, parameters and
 * query methods.
 */
using System.Data.SqlClient;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Transactions;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.SqlServer.Server;


using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
 public class ApplicationProfileOwnerRepository : ApplicationProfileOwnerRepositoryGenerated
 {
  public ApplicationProfileOwnerRepository(string databaseName) : base(databaseName) {}

 }
}
