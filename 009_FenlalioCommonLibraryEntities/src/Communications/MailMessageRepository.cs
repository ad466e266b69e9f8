using System;
using System.Linq;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Fenlalio.CommonLibrary;
using System.Data.Common;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
  /// <summary>
  /// The MailMessageRepository config class (the partner of the MailMessageRepositoryGenerated class).<br/>
  /// Is meant to provide common database interaction methods + utilities for MailMessageRepository. <br/>
  /// The core of the repositories are the GetById and the GetAll methods, which enable us to retrieve one or many entities from different data storage Sources (could be Database, Service or Memory entity).<br/>
  /// </summary>
  public class MailMessageRepository : MailMessageRepositoryGenerated
  {
    /// <summary>
    /// This class adds nothing and only passes the database name on to the generated base, so
    /// custom queries can be added here without touching the generated code.
    /// </summary>
    public MailMessageRepository(String databaseName) : base(databaseName) { }
  }
}
