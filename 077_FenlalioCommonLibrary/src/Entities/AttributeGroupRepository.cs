/*
 * Writes attribute-group entities through stored procedures, either one entity per call with
 * Update or every dirty entity of a list at once with Save, which sends them as a table-valued
 * parameter. Both paths run inside a Required TransactionScope and add audit metadata taken from
 * the current BusinessTransaction. They time the call with a Stopwatch unless a debugger is
 * attached and report it through AddStoredProcLog. Subclasses supply the procedure names, the
 * Database and the update table, and hook in through the virtual parameter, return and
 * child-update methods. Save can also queue NIE logs on the transaction and bulk-save
 * multi-language resources; the two-type subclass adds an Update for a main entity through the
 * same UpdateProc.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Transactions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Exceptions;


namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Attrubite Grup mimarisine ait repository
    /// </summary>
    /// <typeparam name="AttGrp"></typeparam>
    public abstract class AttributeGroupRepository<AttGrp> : Repository
        where AttGrp : PersistableAttributeGroup
    {
        #region Abstract methods

        /// <summary>
        /// Veritabanındaki işlemleri toplu yapabilmemiz için update tablosunu oluşturulmasını sağlar
        /// </summary>
        /// <returns></returns>
        protected abstract AttGrpUpdateTable<AttGrp> CreateUpdateTable();

        #endregion Abstract methods

        #region Protected properties
        /// <summary>
        /// Save Islemi icin kullanılan veritabanındaki proc
        /// </summary>
        protected string UpdateProc { get; set; }

        /// <summary>
        /// Save Islemi icin kullanılan veritabanındaki toplu update proc
        /// </summary>
        protected string BulkUpdateProcedureName { get; set; }

        /// <summary>
        /// Veritabanı
        /// </summary>
        protected Database Database { get; set; }

        /// <summary>
        /// NIELog olusturmak icin
        /// </summary>
        protected bool ShouldCreateNIELog { get; set; }

        /// <summary>
        /// NIEData index etmek icin
        /// </summary>
        protected bool ShouldIndexNIEData { get; set; }

        /// <summary>
        /// Entity çoklu dil desteği destekliyor mu?
        /// </summary>
        protected bool EntityHasMultiLanguageAttributes { get; set; }

        /// <summary>
        /// Entity Multilanguage varsa tableName bilgisi
        /// </summary>
        protected string EntityResourcesTableName { get; set; }

        #endregion Protected properties

        #region Protected methods

        /// <summary>
        /// Add Parameter yapar parametleri de set eder
        /// </summary>
        /// <param name="command"></param>
        /// <param name="entity"></param>
        protected virtual void AddCommonParameters(DbCommand command, AttGrp entity)
        {
        }

        /// <summary>
        /// Add parameter yapar parametreleri de set eder
        /// </summary>
        /// <param name="command"></param>
        /// <param name="entity"></param>
        protected virtual void AddUpdateParameters(DbCommand command, AttGrp entity)
        {
            // Id is added before anything else. AddCommonParameters, which is empty by default,
            // lets subclasses append their field parameters after it.
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            AddCommonParameters(command, entity);
        }



        /// <summary>
        /// Veri tabanına update yapmak için gerekli parametreleri set eder
        /// </summary>
        /// <param name="command"></param>
        /// <param name="entity"></param>
        [Obsolete]
        protected void FillMetadataToUpdate(DbCommand command, AttGrp entity)
        {
            // The entity argument is ignored. This overload only forwards, so both overloads add
            // the same Version* parameters.
            FillMetadataToUpdate(command);
        }

        /// <summary>
        /// Veri tabanına update yapmak için gerekli parametreleri set eder
        /// </summary>
        /// <param name="command"></param>
        protected void FillMetadataToUpdate(DbCommand command)
        {
            // CurrentContext is read here without a HasCurrentContext check. Both Update methods
            // call ValidateBusinessTransactionContext before they reach this point.
            BusinessTransaction ctx = BusinessTransaction.CurrentContext;

            // AuditIsVisible is sent as true on every single-entity update, the same as the bulk
            // path sends it.
            Database.AddInParameter(command, "AuditIsVisible", DbType.Boolean, GetDbValue(true));

            // Version creation mode
            Database.AddInParameter(command, "VersionAuthor", DbType.String, ctx.ResponsibleUser);
            // Author, company, substitute, app name and transaction id all come from one context,
            // so every row written in one business transaction carries the same audit values.
            Database.AddInParameter(command, "VersionCompanyCode", DbType.String, ctx.GetCompanyCode());
            // VersionDate is converted to UTC here, the same way the bulk path sends CreateDate.
            Database.AddInParameter(command, "VersionDate", DbType.DateTime2, ctx.ClientApplicationDateTime.ToUniversalTime());
            Database.AddInParameter(command, "VersionSubstitute", DbType.String, ctx.RepresentativeUser);
            // LoginUserRole is nullable. When set, it is narrowed to short but declared as
            // DbType.Int32. When null, DBNull is sent, so the procedure always receives the
            // parameter.
            if (ctx.LoginUserRole != null)
            {
                Database.AddInParameter(command, "VersionSubstituteRole", DbType.Int32, (short)ctx.LoginUserRole);
            }
            else
            {
                Database.AddInParameter(command, "VersionSubstituteRole", DbType.Int32,  DBNull.Value);
            }
            Database.AddInParameter(command, "VersionAppName", DbType.String, ctx.ClientApplicationName);
            // EntityLoader keys its logger by this same UniqueId, so loads and updates made in one
            // transaction share the id.
            Database.AddInParameter(command, "VersionTransactionId", DbType.Guid, ctx.UniqueId);
        }

        /// <summary>
        /// SQL command объектине метадата добавляет.
        /// </summary>
        /// <param name="sqlCommand">SqlCommand объект для метадата</param>
        /// <param name="ctx">текущий контекст выполняемой процедуры(транзакции)</param>
        protected void FillMetadataToBulkUpdate(SqlCommand sqlCommand, BusinessTransaction ctx)
        {
            // Carries the same metadata as FillMetadataToUpdate, but under Create* names and
            // through SqlParameterCollection, because the bulk command is handled as a SqlCommand.
            // The names must match the bulk procedure's parameters.
            sqlCommand.Parameters.AddWithValue("@AuditIsVisible", true);
            sqlCommand.Parameters.AddWithValue("@CreateAuthor", ctx.ResponsibleUser);
            sqlCommand.Parameters.AddWithValue("@CreateCompanyCode", ctx.GetCompanyCode());
            // Built as an explicit SqlParameter so that its type is pinned to DateTime2.
            // AddWithValue would infer SqlDbType.DateTime from a DateTime value.
            sqlCommand.Parameters.Add(new SqlParameter() { ParameterName = "@CreateDate", Value = ctx.ClientApplicationDateTime.ToUniversalTime(), SqlDbType = SqlDbType.DateTime2});
            sqlCommand.Parameters.AddWithValue("@CreateSubstitute", ctx.RepresentativeUser);
            if (ctx.LoginUserRole != null)
            {
                sqlCommand.Parameters.AddWithValue("@CreateSubstituteRole", (short)ctx.LoginUserRole);
            }
            else
            {               
                // A null role becomes DBNull, as in the single-entity path.
                sqlCommand.Parameters.AddWithValue("@CreateSubstituteRole", DBNull.Value);
            }
            sqlCommand.Parameters.AddWithValue("@CreateAppName", ctx.ClientApplicationName);
            sqlCommand.Parameters.AddWithValue("@CreateTransactionId", ctx.UniqueId);
        }

        /// <summary>
        /// NIE update icin nie log nesnesi olusturur
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="bIndexData"></param>
        /// <param name="isRoot"></param>
        /// <returns></returns>
        private NIELog CreateNewNIELogForUpdate(AttGrp entity, bool bIndexData, bool isRoot)
        {
            // IndexState is Pending only when bIndexData is true, and Disabled otherwise.
            // VersionNumber is the entity's value before the update, because Save builds these
            // logs before the bulk procedure returns the new version.
            var nieLog = new NIELog
            {
                Action = NIEActionEnum.Update,
                NIEId = entity.Id,
                NIEVersionNumber = entity.VersionNumber,
                NIEClassName = entity.ClassName,
                IndexState = bIndexData ? NIELogIndexStateEnum.Pending : NIELogIndexStateEnum.Disabled,
                NIENickname = entity.NickName,
                IsRoot = isRoot,
                IsVisibleToUser = entity.IsVisibleToUser,
                NIEEntityUniqueCode = entity.EntityUniqueCode
            };

            return nieLog;
        }

        /// <summary>
        /// Toplu update işlemlerimizi gerçekleştirmek için kullanılan metodtur.
        /// </summary>
        /// <param name="attGrpEntities"></param>
        public void Save(CustomList<AttGrp> attGrpEntities)
        {
            // A null list is rejected. An empty list passes both checks and returns without
            // opening a transaction.
            if (attGrpEntities == null)
            {
                throw new ArgumentNullException(nameof(attGrpEntities));
            }
            // This check must come before any entity is handled, because the metadata and the NIE
            // logs below read CurrentContext.
            if (!BusinessTransaction.HasCurrentContext)
            {
                throw new InvalidOperationException("There is no BusinessTransactionContext set!");
            }

            BusinessTransaction ctx = BusinessTransaction.CurrentContext;

            if (attGrpEntities.Count != 0)
            {
                // isRoot is computed once per batch, so every NIE log from one call gets the same
                // IsRoot value.
                bool isRoot = !ctx.AlreadyHasRoot;
                AttGrpUpdateTable<AttGrp> UpdateValues = null;

                // Update
                foreach (AttGrp entity in attGrpEntities)
                {
                    // A single new entity anywhere in the list aborts the whole call. Entities
                    // before it may already have run OnBeforeUpdate and queued NIE logs, but the
                    // bulk procedure has not run yet.
                    if (entity.IsNew)
                    {
                        throw new Exception("Only update operations are supported in attribute groups.");
                    }

                    // Clean entities are skipped entirely: they get no hook call, no log and no
                    // row. If no entity is dirty, UpdateValues stays null and the bulk call is
                    // skipped, but the scope below still opens and completes.
                    if (entity.IsDirty)
                    {
                        // Only Ids of zero or above reach the update table.
                        if (entity.Id < 0)
                        {
                            throw new Exception("Trying to update a register with negative id!");
                        }

                        if (UpdateValues == null)
                        {
                            // The subclass creates the table lazily, so a batch with no dirty rows
                            // never builds one.
                            UpdateValues = this.CreateUpdateTable();
                        }

                        // The hook runs before the entity is queued, so a subclass can adjust the
                        // entity before its row is sent.
                        OnBeforeUpdate(entity);
                        UpdateValues.Add(entity);

                        // NIE
                        if (this.ShouldCreateNIELog)
                        {
                            // The log is queued on the context before the database call, so a
                            // failure in the procedure does not remove it from the processed list.
                            NIELog nieLog = CreateNewNIELogForUpdate(entity, this.ShouldIndexNIEData, isRoot);
                            ctx.AddEntityToProcessedList(nieLog);
                        }
                    }
                }

                // Required joins an ambient transaction when one exists, so the bulk update and
                // the resource save commit or roll back together. Any exception skips ts.Complete.
                using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
                {
                    //
                    // Eslemeleri kaydet
                    //

                    // Update
                    if (UpdateValues != null)
                    {
                        Stopwatch s = null;

                        // With a debugger attached, s stays null and 0 ms is logged.
                        if (!Debugger.IsAttached)
                        {
                            s = new Stopwatch();
                            s.Start();
                        }

                        StoredProcedureResultSetLog rsLog = null;
                        List<StoredProcedureResultSetLog> rsLogs = null;

                        // The command is cast to SqlCommand below, and that cast throws
                        // InvalidCastException for any other provider's command.
                        using (DbCommand command = Database.GetStoredProcCommand(this.BulkUpdateProcedureName))
                        {
                            CommonSettings.TotalDatabaseHit++;

                            SqlCommand sqlCommand = (SqlCommand)command;
                            // The whole update table goes as one structured parameter. Its columns
                            // must match the procedure's table type.
                            SqlParameter pUpdate = sqlCommand.Parameters.AddWithValue("@ValuesU", UpdateValues);
                            pUpdate.SqlDbType = SqlDbType.Structured;
                            FillMetadataToBulkUpdate(sqlCommand , ctx);

                            using (IDataReader dr = Database.ExecuteReader(command))
                            {
                                if (UpdateValues != null)
                                {
                                    rsLog = new StoredProcedureResultSetLog();
                                    // ColumnsReturned comes from the reader. RowsReturned is the
                                    // number of rows sent, not a count of rows read.
                                    rsLog.ColumnsReturned = dr.FieldCount;
                                    rsLog.RowsReturned = UpdateValues.Count;


                                    if (rsLogs == null)
                                    {
                                        rsLogs = new List<StoredProcedureResultSetLog>(1);
                                    }
                                    rsLogs.Add(rsLog);

                                    // Results are matched to entities by position: one row per
                                    // entity, in the same order, with the Id in column 0 and the
                                    // new version in column 1. For example, sending Ids 10 then 11
                                    // expects (10, v) then (11, v). An order of 11 then 10 throws
                                    // NotSupportedException, and the scope is not completed.
                                    foreach (AttGrp entity in UpdateValues)
                                    {
                                        dr.Read();

                                        var currId = dr.GetInt64(0);

                                        if (entity.Id != currId)
                                        {
                                            throw new NotSupportedException("It should be the same Id");
                                        }

                                        // The entity takes the returned version and is marked
                                        // clean only after its Id has matched.
                                        entity.VersionNumber = dr.GetInt32(1);
                                        entity.IsDirty = false;
                                    }
                                }
                            }
                        }

                        if (!Debugger.IsAttached)
                        {
                            s.Stop();
                        }

                        // rsLogs holds the single result-set entry built above.
                        AddStoredProcLog(this.BulkUpdateProcedureName, s == null ? 0 : Convert.ToInt32(s.ElapsedMilliseconds), rsLogs);
                    }

                    #region MultiLanguage
                    // MultiLanguageAttribute destegi var ise
                    if (this.EntityHasMultiLanguageAttributes)
                    {
                        // EntityResourcesTableName varsa, onu da bulk kaydet
                        RepositoryContext rctx = RepositoryContext.Current;

                        // Resources are saved only when the type is multi-language and at least
                        // one dirty row was sent. The entries of all rows are joined into one
                        // list.
                        if (UpdateValues != null && UpdateValues.Count > 0)
                        {
                            var mleUpd = new List<MultiLanguageEntry>();
                            foreach (AttGrp att in UpdateValues)
                            {
                                mleUpd.AddRange(att.GetMultiLanguageEntries());
                            }
                            // This call runs inside the outer scope, and its own Required scope
                            // joins that scope rather than committing separately.
                            this.EntityResourcesBulkCUD(this.EntityResourcesTableName, mleUpd);
                        }
                    }
                    #endregion

                    // Reached only when the bulk update and the resource save both succeed.
                    ts.Complete();
                }
            }
        }


        /// <summary>
        /// EntityResources Bulk Cud islemi gerceklestirir
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="entries"></param>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="InvalidOperationException"></exception>
        private void EntityResourcesBulkCUD(string tableName, List<MultiLanguageEntry> entries)
        {
            // The table name is required because the procedure name is built from it.
            if (string.IsNullOrWhiteSpace(tableName))
            {
                throw new ArgumentNullException(nameof(tableName));
            }
            if (entries == null)
            {
                throw new ArgumentNullException(nameof(entries));
            }
            if (!BusinessTransaction.HasCurrentContext)
            {
                throw new InvalidOperationException("There is no BusinessTransactionContext set!");
            }

            BusinessTransaction ctx = BusinessTransaction.CurrentContext;

            if (entries.Count != 0)
            {
                // For example, a table name of "X" calls the procedure "XBulkCUD".
                var storedProcName = tableName + "BulkCUD";

                MultiLanguageEntryInsertUpdateTable InsertUpdateValues = new MultiLanguageEntryInsertUpdateTable();
                DeleteTable DeleteValues = null;

                // isRoot and ctx are computed here, but nothing below reads them.
                bool isRoot = !ctx.AlreadyHasRoot;
                int i = 0;

                foreach (var entry in entries)
                {
                    // PersistOrder numbers the entries 0, 1, 2 and so on in list order, across all
                    // entities of the batch.
                    entry.PersistOrder = i++;

                    InsertUpdateValues.Add(entry);
                }

                // Bos geldiyse sorun olmasin
                if (InsertUpdateValues.Count == 0) InsertUpdateValues = null;

                using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
                {
                    // Because entries is non-empty here, InsertUpdateValues is non-null, so the
                    // procedure call is made.
                    if (InsertUpdateValues != null || DeleteValues != null)
                    {
                        Stopwatch s = null;

                        if (!Debugger.IsAttached)
                        {
                            s = new Stopwatch();
                            s.Start();
                        }

                        // Update
                        using (DbCommand command = Database.GetStoredProcCommand(storedProcName))
                        {
                            CommonSettings.TotalDatabaseHit++;

                            SqlCommand sqlCommand = (SqlCommand)command;

                            // Both table parameters are always added and typed as Structured,
                            // including @ValuesD while it is null.
                            SqlParameter pUpdate = sqlCommand.Parameters.AddWithValue("@ValuesCU", InsertUpdateValues);
                            SqlParameter pDelete = sqlCommand.Parameters.AddWithValue("@ValuesD", DeleteValues);

                            pUpdate.SqlDbType = SqlDbType.Structured;
                            pDelete.SqlDbType = SqlDbType.Structured;

                            using (IDataReader dr = Database.ExecuteReader(command))
                            {
                                if (InsertUpdateValues != null)
                                {
                                    // One row is read per entry to step through the result set.
                                    // Nothing is copied back to the entries.
                                    for (int j = 0, anz = InsertUpdateValues.Count; j < anz; j++)
                                    {
                                        MultiLanguageEntry entry = InsertUpdateValues[j];

                                        dr.Read();
                                    }
                                }
                            }
                        }

                        if (!Debugger.IsAttached)
                        {
                            s.Stop();
                        }
                    }

                    ts.Complete();
                }
            }
        }

        /// <summary>
        ///Update yapılmadan önce çağrılan metod
        /// </summary>
        /// <param name="entity"></param>
        public virtual void OnBeforeUpdate(AttGrp entity)
        {
        }

        /// <summary>
        /// Update işlemi sonrası diğer child tablolarında update gerekiyorsa bu metotun  override edilmesi gerekmektedir. 
        /// </summary>
        /// <param name="entity"></param>
        public virtual void UpdateChildren(AttGrp entity)
        {
        }

        /// <summary>
        /// Varsa elimizde diğer dillerde bunun update edilmesini sağlayan metodtur
        /// </summary>
        /// <param name="entity"></param>
        public virtual void RefreshResources(AttGrp entity)
        {
        }

        /// <summary>
        /// Save Process return islemini yapar
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="dr"></param>
        protected virtual void UpdateReturn(AttGrp entity, IDataReader dr)
        {
            // VersionNumber is copied only when it is non-null. If the column is missing,
            // GetOrdinal throws IndexOutOfRangeException. IsDirty is cleared in both cases.
            if (!dr.IsDBNull(dr.GetOrdinal("VersionNumber")))
            {
                entity.VersionNumber = BaseEntity.GetInt32(dr, "VersionNumber");
            }

            entity.IsDirty = false;
        }

        public void Update(AttGrp attGrpEntityToSave)
        {
            if (attGrpEntityToSave == null)
            {
				// Unlike Save, this method does not check IsNew or IsDirty, and it always runs
				// UpdateProc for the given entity.
				throw new ArgumentNullException(nameof(attGrpEntityToSave));
			}

            this.ValidateBusinessTransactionContext();

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Stopwatch s = null;

                if (!Debugger.IsAttached)
                {
                    s = new Stopwatch();
                    s.Start();
                }

                using (DbCommand command = Database.GetStoredProcCommand(this.UpdateProc))
                {
                    CommonSettings.TotalDatabaseHit++;
                    // Key and field parameters go first, then the Version* metadata through the
                    // obsolete forwarding overload.
                    this.AddUpdateParameters(command, attGrpEntityToSave);
                    this.FillMetadataToUpdate(command, attGrpEntityToSave);

                    using (IDataReader dr = Database.ExecuteReader(command))
                    {
                        try
                        {
                            // If no row comes back, the entity keeps its old version and stays
                            // dirty, and the call is still logged and committed.
                            if (dr.Read())
                            {
                                int numOfFields = dr.FieldCount;
                                this.UpdateReturn(attGrpEntityToSave, dr);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Messages that contain this marker become ConcurrentUpdateException,
                            // carrying the transaction's ConcurrentSavingBehaviour. Other errors
                            // are rethrown unchanged. Only errors from reading are caught here;
                            // errors thrown by ExecuteReader itself pass through unwrapped.
                            if (ex.Message != null && ex.Message.IndexOf("***ERROR234") > -1)
                            {
                                throw new ConcurrentUpdateException(null, null, null, ex, BusinessTransaction.CurrentContext.ConcurrentSavingBehaviour);
                            }
                            else
                            {
                                throw;
                            }
                        }
                    }
                }

                if (!Debugger.IsAttached)
                {
                    s.Stop();
                }


                
                this.AddStoredProcLog(UpdateProc, s != null ? Convert.ToInt32(s.ElapsedMilliseconds) : 0, 1, 1);

                // Children are updated inside the same scope, so a failure there rolls back the
                // main update as well.
                if (attGrpEntityToSave.ShouldUpdateChildren)
                {
                    this.UpdateChildren(attGrpEntityToSave);
                }

                // RefreshResources runs on every call, after any child update. It does nothing
                // unless a subclass overrides it.
                this.RefreshResources(attGrpEntityToSave);

                ts.Complete();
            }
        }

        #endregion Protected methods
    }

    /// <summary>
    /// Attribute grupların yanında ana entity üzerinden de güncelleme yapılabilmesini sağlayan repository
    /// </summary>
    /// <typeparam name="AttGrp"></typeparam>
    /// <typeparam name="MainType"></typeparam>
    public abstract class AttributeGroupRepository<AttGrp, MainType> : AttributeGroupRepository<AttGrp>
        where AttGrp : PersistableAttributeGroup
        where MainType : BaseEntity
    {
        #region Protected methods

        /// <summary>
        /// This overload is chosen when a MainType is passed. It uses the same UpdateProc as the
        /// attribute-group Update, so that procedure must accept parameters built from the main
        /// entity.
        /// </summary>
        protected virtual void AddUpdateParameters(DbCommand command, MainType mainEntity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(mainEntity.Id));
            // This call binds to the MainType overload below, not the AttGrp one, so subclasses
            // override that overload for main-entity fields.
            AddCommonParameters(command, mainEntity);
        }

        protected virtual void AddCommonParameters(DbCommand command, MainType entity)
        {
        }

        /// <summary>
        /// Follows the same rule as the attribute-group UpdateReturn: copy VersionNumber when
        /// non-null, then clear IsDirty.
        /// </summary>
        protected virtual void UpdateReturn(MainType entity, IDataReader dr)
        {
            if (!dr.IsDBNull(dr.GetOrdinal("VersionNumber")))
            {
                entity.VersionNumber = BaseEntity.GetInt32(dr, "VersionNumber");
            }

            entity.IsDirty = false;
        }

        /// <summary>
        /// Mirrors the attribute-group Update, but never calls UpdateChildren or RefreshResources,
        /// and uses the command-only metadata method.
        /// </summary>
        public void Update(MainType mainEntity)
        {
            if (mainEntity == null)
            {
                throw new ArgumentNullException(nameof(mainEntity));
            }

            this.ValidateBusinessTransactionContext();

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Stopwatch s = null;

                if (!Debugger.IsAttached)
                {
                    s = new Stopwatch();
                    s.Start();
                }

                using (DbCommand command = Database.GetStoredProcCommand(this.UpdateProc))
                {
                    CommonSettings.TotalDatabaseHit++;
                    this.AddUpdateParameters(command, mainEntity);
                    this.FillMetadataToUpdate(command);

                    using (IDataReader dr = Database.ExecuteReader(command))
                    {
                        try
                        {
                            if (dr.Read())
                            {
                                int numOfFields = dr.FieldCount;
                                this.UpdateReturn(mainEntity, dr);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Maps the same marker to ConcurrentUpdateException as the
                            // attribute-group Update does. Other exceptions are rethrown as they
                            // are.
                            if (ex.Message != null && ex.Message.IndexOf("***ERROR234") > -1)
                            {
                                throw new ConcurrentUpdateException(null, null, null, ex, BusinessTransaction.CurrentContext.ConcurrentSavingBehaviour);
                            }
                            else
                            {
                                throw;
                            }
                        }
                    }
                }

                if (!Debugger.IsAttached)
                {
                    s.Stop();
                }

                // The call is logged before the scope completes, with 0 ms when a debugger was
                // attached.
                this.AddStoredProcLog(UpdateProc, s != null ? Convert.ToInt32(s.ElapsedMilliseconds) : 0, 1, 1);

                ts.Complete();
            }
        }

        #endregion  Protected methods

    }

}
