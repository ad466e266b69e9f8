namespace Fenlalio.CommonLibrary.Entities
{
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Data.Common;
  using System.Linq;
  using System.Transactions;
  using Fenlalio.CommonLibrary.BusinessTransactions;
  using Fenlalio.CommonLibrary.Attributes;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.Entities.Logging;
  using Fenlalio.CommonLibrary.Exceptions;
  using Fenlalio.CommonLibrary.LatePersist;
  using Fenlalio.CommonLibrary.Serialization;

  using Microsoft.Practices.EnterpriseLibrary.Data;
  using System.Data.SqlClient;

  /// <summary>
  /// Base Repository class used to perform general database interaction for all the domain entities. Should be derived properly and not extended, because the access points to database functionality are depending on the entity types. The repository classes should be in the pattern EntityName + "Repository"
  /// </summary>
  public abstract class Repository
  {
    public virtual bool ShouldCreateStoredProcedureLogs
    {
      get { return true; }
    }

    #region Repository events
    public static event RepositoryEventHandler RepositoryEvent;
    public static void OnRepositoryEvent(RepositoryEventArgs args)
    {
      if (RepositoryEvent != null)
        RepositoryEvent(args);
    }
    #endregion

    /// <summary>
    /// Saves the given entities, all of this repository's entity type; entity repositories
    /// override it, other repositories cannot save.
    /// </summary>
    public virtual void Save(IEnumerable<BaseEntity> ents)
    {
      throw new NotSupportedException(GetType().Name + " cannot save entities.");
    }

    #region Base ADO.NET Operations

    /// <summary>
    /// Read the data using a data reader executed over the database stored procedure
    /// </summary>
    /// <param name="spName">The name of the stored procedure</param>
    /// <param name="processDr">ADO.NET data reader </param>
    public static void ExecuteReader(string databaseName, string procedureName, Action<IDataReader> processDr)
    {
      ExecuteReader(databaseName, procedureName, null, processDr);
    }

    public static void ExecuteReader(string databaseName, string procedureName, RepositoryParameterCollection prms, Action<IDataReader> processDr)
    {
      ExecuteReader(databaseName, procedureName, prms, null, processDr);
    }

    /// <summary>
    /// Validates that a businesstransaction exists
    /// </summary>
    protected void ValidateBusinessTransactionContext()
    {
      if (!BusinessTransaction.HasCurrentContext)
        throw new InvalidOperationException("There is no BusinessTransaction set.");
    }

    /// <summary>
    ///  Read the data using a data reader executed over the database stored procedure
    /// </summary>
    /// <param name="databaseName">Name of the database which should be used to execute the command</param>
    /// <param name="procedureName">Name of the procedure which will be called for this data bulk operation(e.g. Load, Insert, etc</param>
    /// <param name="parameters">Parameters that should be added to the created command</param>
    /// <param name="processCmd">Delegate, gets called after the current command is created. Contains the actual reference to the command. Used to extend/restrict functionality regrding command in the repository classes</param>
    /// <param name="processDr">Delegate, gets called after the database hit has been executed so the data reader has been retrieved</param>
    public static void ExecuteReader(string databaseName, string procedureName, RepositoryParameterCollection prms, Action<DbCommand> processCmd, Action<IDataReader> processDr)
    {
      // A new Database and a new connection are made on every call. Pooling is left to the
      // provider.
      Database db = DatabaseFactory.CreateDatabase(databaseName);
      using (DbCommand cmd = db.GetStoredProcCommand(procedureName))
      {
        // add the database hit to the counter for statistics
        CommonSettings.TotalDatabaseHit++;

        if (prms != null && prms.Count > 0)
        {
          AddRepositoryParameters(db, prms, cmd);
        }
		
        if (processCmd != null)
          processCmd(cmd);

        // The connection is opened only after the parameters and the processCmd callback have run,
        // so processCmd can change the command but sees no open connection.
        using (DbConnection conn = db.CreateConnection())
        {
          cmd.Connection = conn;
          conn.Open();
          using (IDataReader dr = cmd.ExecuteReader())
          {
            // processDr must finish reading before it returns, because the reader and the
            // connection are disposed right after.
            processDr(dr);
          }
        }
      }
    }
    /// <summary>
    ///  Read the data using a data reader executed over the database stored procedure
    /// </summary>
    /// <param name="databaseName">Name of the database which should be used to execute the command</param>
    /// <param name="query">Query that should be executed against the database</param>
    /// <param name="parameters">Parameters that should be added to the created query/command</param>
    /// <param name="processDr">Delegate, gets called after the database hit has been executed so the data reader has been retrieved</param>
    public static void ExecuteQueryReader(string databaseName, string query, RepositoryParameterCollection prms, Action<IDataReader> processDr)
    {
      Database db = DatabaseFactory.CreateDatabase(databaseName);
      // Unlike ExecuteReader, this path does not add to CommonSettings.TotalDatabaseHit and has no
      // command callback.
      using (DbCommand cmd = db.GetSqlStringCommand(query))
      {
        if (prms != null && prms.Count > 0)
        {
          AddRepositoryParameters(db, prms, cmd);
        }

        using (DbConnection conn = db.CreateConnection())
        {
          cmd.Connection = conn;
          conn.Open();
          using (IDataReader dr = cmd.ExecuteReader())
          {
            processDr(dr);
          }
        }
      }
    }

    protected static void AddRepositoryParameters(Database db, RepositoryParameterCollection parameters, DbCommand command)
    {
      if (parameters != null && parameters.Count > 0)
      {
        foreach (RepositoryParameter param in parameters)
        {
          // DbType.Object marks a table-valued parameter and is sent as SqlDbType.Structured. Only
          // Value and Direction are copied; size and source settings are ignored.
          if (param.DbType == DbType.Object)
          {
            SqlParameter prm = new SqlParameter();
            prm.ParameterName = param.ParameterName;
            prm.SqlDbType = SqlDbType.Structured;

            prm.Value = param.Value;
            prm.SourceVersion = DataRowVersion.Default;
            prm.Direction = param.Direction;
            command.Parameters.Add(prm);
          }
          else
          {
            SqlParameter prm = new SqlParameter();
            prm.ParameterName = param.ParameterName;

            // Setting DbType first lets SqlParameter infer its SqlDbType. The VarBinary override
            // below has to come after this, or setting DbType would undo it.
            prm.DbType = param.DbType;


            //Because prm.DbType casts byte[] to 2x lenght string
            //It automatically adds to a sql statement N'blablabla' - dont know why
            //Byte arrays should not use N'blabla' - but no implicit casting
            if (prm.DbType == DbType.Binary && param.IsVarBinaryType)
            {
              prm.SqlDbType = SqlDbType.VarBinary;
            }

            // Ovde sam stavio ovaj value
            // jer se svakako ispod ili ovde ili naknadno menja vrednost
            prm.Value = param.Value;
            prm.SourceVersion = param.SourceVersion;
            prm.SourceColumn = param.SourceColumn;
            prm.Direction = param.Direction;
            // Size is always copied, even when it is 0. With size 0 the provider infers the size
            // from Value.
            prm.Size = param.Size;
            command.Parameters.Add(prm);
          }
        }
      }
    }

    #endregion    

    #region Stored Proc Log methods

    protected void AddStoredProcLog(string procName, int execTime)
    {
      // A derived repository can turn off all stored procedure logs by overriding
      // ShouldCreateStoredProcedureLogs. Otherwise a log is written when instrumentation is on
      // globally or the current business transaction asks for logging.
      if (ShouldCreateStoredProcedureLogs)
      {
        if (CommonSettings.InstrumentationEnabled || (BusinessTransaction.CurrentContext != null && BusinessTransaction.CurrentContext.ActivateLogging))
        {
          StoredProcedureLog procLog = CreateStoredProcedureLog(procName, execTime);
          // The log is queued asynchronously, so a failure to save it does not show up in the
          // caller.
          Persister.Instance.AddAsync(procLog);
        }
      }
    }

    protected void AddStoredProcLog(string procName, int execTime, int columns, int rows)
    {
      if (ShouldCreateStoredProcedureLogs)
      {
        if (CommonSettings.InstrumentationEnabled || (BusinessTransaction.CurrentContext != null && BusinessTransaction.CurrentContext.ActivateLogging))
        {
          StoredProcedureLog procLog = CreateStoredProcedureLog(procName, execTime);
          StoredProcedureResultSetLog resultSet = new StoredProcedureResultSetLog();
          resultSet.ColumnsReturned = columns;
          resultSet.RowsReturned = rows;
          procLog.ResultSets.Add(resultSet);

          Persister.Instance.AddAsync(procLog);
        }
      }
    }

    protected void AddStoredProcLog(string procName, int execTime, IEnumerable<StoredProcedureResultSetLog> resultSets)
    {
      if (ShouldCreateStoredProcedureLogs)
      {
        if (CommonSettings.InstrumentationEnabled || (BusinessTransaction.CurrentContext != null && BusinessTransaction.CurrentContext.ActivateLogging))
        {
          StoredProcedureLog procLog = CreateStoredProcedureLog(procName, execTime);
          if (resultSets != null)
            procLog.ResultSets.AddRange(resultSets);

          Persister.Instance.AddAsync(procLog);
        }
      }
    }

    private StoredProcedureLog CreateStoredProcedureLog(string procName, int execTime)
    {
      StoredProcedureLog procLog = new StoredProcedureLog();
      procLog.ExecutionTime = execTime;
      procLog.Name = procName;
      procLog.UniqueId = Guid.NewGuid();

      // Without an execution context every log gets its own random id, so logs from one execution
      // cannot be grouped together.
      if (ExecutionContext.HasContext)
        procLog.ExecutionUniqueId = ExecutionContext.CurrentContext.UniqueId;
      else
        procLog.ExecutionUniqueId = Guid.NewGuid();

      // Ako je ovde prazan user, onda se ne loguje ovo?
      if (BusinessTransaction.HasCurrentContext)
      {
        procLog.CompanyCode = BusinessTransaction.CurrentContext.GetCompanyCode();
        procLog.UserCode = BusinessTransaction.CurrentContext.GetUserCode();
      }

      return procLog;

    }

    #endregion

    #region Base repository methods

    protected object GetDbValue(object value)
    {
      return GetDbValue(value, false);
    }

    protected object GetDbValue(object value, bool addJokerCharToTextFields)
    {
      object dbValue = value;
      if (value != null)
      {
        // A multi-language value is replaced by its DefaultValue, or by DBNull when that is null.
        // The DateTime and string checks below still test the original value, so they never match
        // this case.
        if (value is IMultiLanguageAttribute)
        {
          //defaultnuo ide ako je satelit ovde
          if (((IMultiLanguageAttribute)value).DefaultValue != null)
          {
            dbValue = ((IMultiLanguageAttribute)value).DefaultValue;
          }
          else
          {
            dbValue = DBNull.Value;
          }
        }

        if (value is DateTime)
        {
          // The UTC conversion is written back to dbValue.
          DateTime dbDateTime = (DateTime)dbValue;
          // Pass this only to date-time fields
          //Convert to UTC before writing in DB
          dbDateTime = dbDateTime.ToUniversalTime();
          dbValue = dbDateTime;
        }
        //if the type of that property is a string, add the like jokers
        if (value is string && addJokerCharToTextFields)
        {
          // Wraps the text for LIKE matching, for example "abc" becomes "%abc%". The wildcards
          // inside the value are not escaped.
          dbValue = string.Format("%{0}%",value);
        }
      }
      else
        dbValue = DBNull.Value;

      return dbValue;
    }

    protected object GetDbValueForFullTextSearch(object value)
    {
      return GetDbValueForFullTextSearch(value, false);
    }

    protected object GetDbValueForFullTextSearch(object value, bool addJokerCharToTextFields)
    {
      string splitPattern = @"([']|[;]|[@]|[|]|[!]|[""]|[#]|[$]|[%]|[&]|[(]|[)]|[=]|[?]|[»]|[«]|[~]|[\\]|[\]|[\^]|[ ]|[*]|[+]|[.]|[,]|[:]|[§]|[{]|[[]|[]]|[}])";
      // The cast throws InvalidCastException for any value that is not a string.
      string valueString = (string)value;

      if (valueString == null)
        return DBNull.Value;
      // The pattern has a capture group, so Regex.Split keeps the separators in the result.
      // Joining the pieces later rebuilds the text with its punctuation.
      string[] splits = System.Text.RegularExpressions.Regex.Split(valueString, splitPattern);
      DateTime dt;
      for (int i = 0; i < splits.Length; i++)
      {
        // Every all-digit token gets "nn" in front, for example "2019" becomes "nn2019". A
        // date-like token that TryParse accepts keeps its digits; otherwise its parts split on "/"
        // or "-" are prefixed one by one, so "12-34x" becomes "nn12-34x".
        if (!string.IsNullOrWhiteSpace(splits[i]) && splits[i].All(char.IsDigit))
          splits[i] = "nn" + splits[i];
        else if (!DateTime.TryParse(splits[i], System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dt))
        {
          string[] splitValue = System.Text.RegularExpressions.Regex.Split(splits[i], "([/]|[-])");
          for (int j = 0; j < splitValue.Length; j++)
          {
            if (!string.IsNullOrWhiteSpace(splitValue[j]) && splitValue[j].All(Char.IsDigit))
              splitValue[j] = "nn" + splitValue[j];
          }

          splits[i] = string.Join("", splitValue);
        }
      }

      string fullTextSearchString = string.Join("", splits);

      // Produces a quoted prefix term, for example ab 12 becomes "ab nn12*". With
      // addJokerCharToTextFields it is also wrapped in %...%.
      return GetDbValue(string.Format("\"{0}*\"", fullTextSearchString), addJokerCharToTextFields);
    }

    #endregion
  }
}
